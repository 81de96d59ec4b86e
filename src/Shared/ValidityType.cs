/*
 * Selects how a received coupon's validity start and end dates are set.
 */
namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 有效期类型1长期有效2固定天数3固定日期
/// </summary>
public enum ValidityType
{
    LongTerm = 1,
    FixedDays = 2,
    FixedDates = 3
}
