namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 优惠券的状态
/// </summary>
public enum ConponStatus
{
}
