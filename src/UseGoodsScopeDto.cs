/*
 * Names one goods item, by string id, that a coupon covers.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

public class UseGoodsScopeDto
{
    public string GoodId { get; set; }
}
