namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 优惠券的状态
/// </summary>
public enum ConponStatus
{
    /// <summary>
    /// 投放中: on offer, so members may receive it
    /// </summary>
    Online = 1
}
