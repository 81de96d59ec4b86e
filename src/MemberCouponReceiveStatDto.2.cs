using System;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Claim and use counts for one member on one coupon. The flag marks deleted coupons.
/// </summary>
[Serializable]
public class MemberCouponReceiveStatDto
{
    public string CouponId { get; set; }
    public bool IsDelete { get; set; }
    public int ReceiveCount { get; set; }
    public int UseCount { get; set; }
}
