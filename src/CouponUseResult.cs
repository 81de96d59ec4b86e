namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Result false means the coupon cannot be used, and Message says why.
/// </summary>
public class CouponUseResult
{
    /// <summary>
    /// 是否可使用优惠券
    /// </summary>
    public bool Result { get; set; }
    /// <summary>
    /// 提示消息
    /// </summary>
    public string? Message { get; set; }

}
