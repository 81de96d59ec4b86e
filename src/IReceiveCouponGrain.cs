using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 领取优惠券, keyed by the coupon id
/// </summary>
public interface IReceiveCouponGrain : IGrainWithStringKey
{
    Task<RecevieCouponResult> ReceiveCoupon(string memberId, string nickname, string telephone);
    Task<RecevieCouponResult> IsCouponReceived(string memberId);
}
