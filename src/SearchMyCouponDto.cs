/*
 * Filters a member's coupons by use status, paged by SkipCount and MaxResultCount.
 */
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
public class SearchMyCouponDto
{
    public ConponUseStatus Status { get; set; }
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; }
}
