/*
 * Names one hotel, by numeric id, where a coupon may be used.
 */
namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

[Serializable]
public class LimitUseHotelDto
{
    public int HotelId { get; set; }
}
