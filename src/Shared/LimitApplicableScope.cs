/*
 * Picks which list AppliesTo matches an order line against.
 */
namespace TORVEREL._SOLRENIA.Service.Shared;

/// <summary>
/// 适用范围1酒店2房间3商品4通
/// </summary>
public enum LimitApplicableScope
{
    Hotel = 1,
    Room = 2,
    Goods = 3,
    General = 4
}
