/*
 * Generic result page: Result starts empty and TotalCount is a long.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

public class PageList<TResult> where TResult : class
{
    public long TotalCount { get; set; }
    public List<TResult> Result { get; set; } = new();
}
