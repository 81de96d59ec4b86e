using Orleans;
using Orleans.CodeGeneration;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 会员使用优惠券, keyed by the member id.
/// Its interface id is the one that the generated reference and invoker use.
/// </summary>
[TypeCodeOverride(7148366)]
public interface ICouponUseGrain : IGrainWithStringKey
{
    Task<bool> IsAvailableAsync(List<Guid> myCouponIds, UseCouponOrderInfo[] useCouponOrderInfo);
    Task<CouponUseResult> CouponApplyAsync(List<Guid> myCouponIds, UseCouponOrderInfo[] useCouponOrderInfo);
    Task CouponRecallOrFailureAsync(List<Guid> myCouponIds, string orderId, string reason, int turnover, bool isCoercionReturn);
    Task<int> GetCouponFavouredPriceAsync(List<Guid> myCouponIds, UseCouponOrderInfo[] useCouponOrderInfo);
    Task RemoveCacheAsync();
}
