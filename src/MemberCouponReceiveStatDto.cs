namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Per-coupon claim and use counts for a single member; IsDelete marks coupons that have been
/// deleted.
/// </summary>
[Serializable]
public class MemberCouponReceiveStatDto
{
    /// <summary>
    /// 优惠券Id
    /// </summary>
    public string CouponId { get; set; }
    /// <summary>
    /// 领取数量
    /// </summary>
    public int ReceiveCount { get; set; }
    /// <summary>
    /// 已使用数量
    /// </summary>
    public int UseCount { get; set; }

    /// <summary>
    ///  使用状态（已删除的优惠券）
    /// </summary>
    public bool IsDelete { get; set; }
}
