namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 领取方式1手动领取2自动发放
/// </summary>
public enum ReceiveMode
{
    Manual = 1,
    Automatic = 2
}
