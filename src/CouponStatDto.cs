namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// 优惠券统计数据
/// </summary>
[Serializable]
public class CouponStatDto
{
    /// <summary>
    /// 已领取
    /// </summary>
        public int ReceiveCount { get; set; }
    
    /// <summary>
    /// 已使用
    /// </summary>
        public int UseCount { get; set; }
    
    /// <summary>
    /// 已过期
    /// </summary>
        public int ExpiredCount { get; set; }
}
