/*
 * Query filters for coupon searches, paged by SkipCount as offset and MaxResultCount as page size.
 */
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
public class SearchCouponDto
{
    public string Id { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// Mode, FunctionType and Status are non-nullable enums, so each request always carries some
    /// value.
    /// </summary>
    public ReceiveMode Mode { get; set; }
    public FunctionType FunctionType { get; set; }
    public ConponStatus Status { get; set; }

    /// <summary>
    /// Optional order details a search can carry.
    /// </summary>
    public List<UseCouponOrderInfo>? UseCouponInfo { get; set; }

    public int? TouchPath { get; set; }
    public string? SpecificId { get; set; }
    public bool IsLoadMaxLimit { get; set; }
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; }
}
