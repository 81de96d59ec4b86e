using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// When a coupon applies to an order line, and when a member's coupon can be used on an order.
/// </summary>
public static class CouponRule
{
    /// <summary>
    /// 范围类型3全酒店: a hotel coupon of this scope type applies in every hotel.
    /// </summary>
    private const int AllHotelsScopeType = 3;

    public static bool AppliesTo(CouponDto coupon, UseCouponOrderInfo line, DateTime now)
    {
        var inScope = coupon.LimitScope switch
        {
            LimitApplicableScope.Hotel => coupon.ScopeType == AllHotelsScopeType || coupon.LimitUseHotel?.Any(x => x.HotelId == line.HotelId) == true,
            LimitApplicableScope.Room => coupon.UseRoomScope?.Any(x => x.RoomId == line.RoomTypeId) == true,
            LimitApplicableScope.Goods => coupon.UseGoodsScope?.Any(x => x.GoodId == line.GoodsId) == true,
            LimitApplicableScope.General => true,
            _ => false
        };
        return inScope
            && line.TotalAmountCount >= coupon.Condition
            && (!line.IsUseSpecialRoom || coupon.IsUseSpecialRoom)
            && (coupon.UseTimeType != LimitUseTimeType.Periods || coupon.LimitUseTime?.Any(x => x.StartTime <= now && now <= x.EndTime) == true);
    }

    /// <summary>
    /// A coupon with fixed dates whose end has passed.
    /// </summary>
    public static bool IsExpired(CouponDto coupon, DateTime now) =>
        coupon.Validity == ValidityType.FixedDates && coupon.ValidityEndTime < now;

    /// <summary>
    /// A member's coupon still unused whose validity has ended, so it is to be marked expired.
    /// </summary>
    public static bool HasRunOut(MyCouponDto myCoupon, DateTime now) =>
        myCoupon.Status == ConponUseStatus.Unused && myCoupon.ValidityEndTime < now;

    /// <summary>
    /// The first order line that the member's coupon can be used on: the coupon is unused, within
    /// its validity (a missing start or end is open) and applies to the line. Null where none.
    /// </summary>
    public static UseCouponOrderInfo? FirstUsableLine(CouponDto? coupon, MyCouponDto myCoupon, IEnumerable<UseCouponOrderInfo> orders, DateTime now)
    {
        if (coupon == null || myCoupon.Status != ConponUseStatus.Unused || myCoupon.ValidityStartTime > now || myCoupon.ValidityEndTime < now)
        {
            return null;
        }
        return orders.FirstOrDefault(line => AppliesTo(coupon, line, now));
    }
}
