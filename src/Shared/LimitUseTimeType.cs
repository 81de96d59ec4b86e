namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 可用时段类型1全天2定时段
/// </summary>
public enum LimitUseTimeType
{
    AllDay = 1,
    Periods = 2
}
