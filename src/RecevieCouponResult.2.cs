using System;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Outcome of claiming a coupon. Message carries the text that goes with the result.
/// </summary>
[Serializable]
public class RecevieCouponResult
{
    /// <summary>
    /// 信息
    /// </summary>
    public string Message { get; set; }
    /// <summary>
    /// 结果
    /// </summary>
    public bool Result { get; set; }
}
