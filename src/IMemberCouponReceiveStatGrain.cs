using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 会员优惠券领取统计, keyed by "{memberId}:{couponId}"
/// </summary>
public interface IMemberCouponReceiveStatGrain : IGrainWithStringKey
{
    Task<MemberCouponReceiveStatDto> GetCouponStatAsync();
    Task AddCouponReceiveCountAsync();
    Task AddCouponUseCountAsync();
}
