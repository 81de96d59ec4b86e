namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// One hotel where a coupon may be used.
/// </summary>
public class LimitUseHotelDto
{
    public int HotelId { get; set; }
}
