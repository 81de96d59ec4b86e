using Orleans;
using Orleans.CodeGeneration;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 会员优惠券领取统计, keyed by "{memberId}:{couponId}".
/// Its interface id is the one that the generated reference and invoker use.
/// </summary>
[TypeCodeOverride(-1758271407)]
public interface IMemberCouponReceiveStatGrain : IGrainWithStringKey
{
    Task<MemberCouponReceiveStatDto> GetCouponStatAsync();
    Task AddCouponReceiveCountAsync();
    Task AddCouponUseCountAsync();
}
