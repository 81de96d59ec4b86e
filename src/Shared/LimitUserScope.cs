namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 限制用户范围
/// </summary>
public enum LimitUserScope
{
}
