namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
/// <summary>
/// 统计数据分析
/// </summary>
public class CouponDataAnalysisDto
{
    /// <summary>
    /// 领取量
    /// </summary>
    public int ReceiveCount { get; set; }

    /// <summary>
    /// 使用量
    /// </summary>
    public int UseCount { get; set; }

    /// <summary>
    /// 成交额
    /// </summary>
    public int Turnover { get; set; }

    /// <summary>
    /// 订单数
    /// </summary>
    public int OrderNumber { get; set; }

    /// <summary>
    /// 客单价
    /// </summary>
    public int PerCustomerTransaction { get; set; }

    /// <summary>
    /// 日期
    /// </summary>
    public DateTime MatchDate { get; set; }
}
