namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 优惠券标签
/// </summary>
public enum ApplicableSubject
{
}
