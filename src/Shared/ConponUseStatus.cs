namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 状态 1未使用 2已使用 3已失效
/// </summary>
public enum ConponUseStatus
{
    Unused = 1,
    Used = 2,
    Expired = 3
}
