/*
 * One time window, from start to end, in which a coupon applies.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

[Serializable]
public class LimitUseTimeDto
{
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
}
