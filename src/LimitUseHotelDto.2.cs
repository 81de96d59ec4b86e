using System;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Limits a coupon to one hotel. The id is an int, the same type as HotelIds on CreateCouponDto.
/// </summary>
[Serializable]
public class LimitUseHotelDto
{
    // 酒店的id
    public virtual int HotelId { get; set; }
}
