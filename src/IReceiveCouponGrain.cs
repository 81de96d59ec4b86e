using Orleans;
using Orleans.CodeGeneration;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 领取优惠券, keyed by the coupon id.
/// Its interface id is the one that the generated reference and invoker use.
/// </summary>
[TypeCodeOverride(1927031591)]
public interface IReceiveCouponGrain : IGrainWithStringKey
{
    Task<RecevieCouponResult> ReceiveCoupon(string memberId, string nickname, string telephone);
    Task<RecevieCouponResult> IsCouponReceived(string memberId);
}
