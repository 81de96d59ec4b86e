using Orleans;
using Orleans.CodeGeneration;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 会员优惠券, keyed by the member id.
/// Its interface id is the one that the generated reference and invoker use.
/// </summary>
[TypeCodeOverride(1067084537)]
public interface IMemberCouponGrain : IGrainWithStringKey
{
    Task<PageList<MyCouponDto>> GetMyListPageAsync(SearchMyCouponDto input);
    Task<int> GetMyListCountAsync(ConponUseStatus status);
    Task<MyCouponDto> GetMyCouponAsync(Guid memberCouponId);
    Task<List<MyCouponDto>> GetMyUsableCouponAsync(List<UseCouponOrderInfo> useCouponOrderInfo);
    Task<List<MyCouponDto>> GetMyNotUsableCouponAsync(List<UseCouponOrderInfo> useCouponOrderInfo);
    Task<PageList<CouponDto>> GetListPageAsync(SearchCouponDto input);
}
