namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 功能类型,1现金券2折扣券
/// </summary>
public enum FunctionType
{
    Cash = 1,
    Discount = 2
}
