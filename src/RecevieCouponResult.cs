namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// 领取优惠券结果
/// </summary>
[Serializable]
public class RecevieCouponResult
{
    /// <summary>
    /// 是否可领取优惠券
    /// </summary>
    public bool Result { get; set; }
    /// <summary>
    /// 提示消息
    /// </summary>
    public string? Message { get; set; }
}
