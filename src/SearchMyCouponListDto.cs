/*
 * Searches member coupons by optional coupon id or name and a use status, paged by SkipCount and
 * MaxResultCount.
 */
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
public class SearchMyCouponListDto
{
    public string? CouponId { get; set; }
    public string? CouponName { get; set; }
    public ConponUseStatus Status { get; set; }

    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; }
}
