namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 订单类型
/// </summary>
public enum LimitType
{
}
