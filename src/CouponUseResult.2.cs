namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    /// <summary>
    /// Outcome of trying to use a coupon. Message may be null, for example when Result is true.
    /// </summary>
    public class CouponUseResult
    {
        /// <summary>
        /// 获取或设置结果
        /// </summary>
        public bool Result { get; set; }
        /// <summary>
        /// 获取或设置原因
        /// </summary>
        public string? Message { get; set; }
    }
}
