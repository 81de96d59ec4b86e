/*
 * Carries one list of coupons and a match count; Items starts null.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

public class CouponListDto
{
    public List<CouponDto> Items { get; set; }

    public int TotalCount { get; set; }
}
