namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    /// <summary>
    /// Usage totals for a coupon; the three counts are set independently and need not add up to any
    /// grant total.
    /// </summary>
    public class CouponStatDto
    {
        /// <summary>
        /// 领取数量
        /// </summary>
        public int ReceiveCount { get; set; }
        /// <summary>
        /// 使用数量
        /// </summary>
        public int UseCount { get; set; }
        /// <summary>
        /// 已失效数量
        /// </summary>
        public int ExpiredCount { get; set; }
    }
}
