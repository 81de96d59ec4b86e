using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

public static class PageListExtensions
{
    /// <summary>
    /// One page of the items, skipCount in, with the count of them all.
    /// </summary>
    public static PageList<T> ToPageList<T>(this IEnumerable<T> items, int skipCount, int maxResultCount) where T : class
    {
        var all = items.ToList();
        return new PageList<T> { TotalCount = all.Count, Result = all.Skip(skipCount).Take(maxResultCount).ToList() };
    }
}
