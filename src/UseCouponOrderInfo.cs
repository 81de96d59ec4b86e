namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// 用优惠券下的单信息
/// </summary>
public class UseCouponOrderInfo
{
    /// <summary>
    /// 订单Id
    /// </summary>
    public string OrderId { get; set; }
    /// <summary>
    /// 使用酒店Id
    /// </summary>
    public int HotelId { get; set; }
    /// <summary>
    /// 使用房间Id
    /// </summary>
    public string RoomTypeId { get; set; }
    /// <summary>
    /// 使用商品Id
    /// </summary>
    public string GoodsId { get; set; }

    /// <summary>
    /// 房间号; no initializer, so it may be null.
    /// </summary>
    public string RoomNumber { get; set; }

    /// <summary>
    /// 是否用于特价房
    /// </summary>
    public bool IsUseSpecialRoom { get; set; }
    /// <summary>
    /// 金额
    /// </summary>
    public int Amount { get; set; }
    /// <summary>
    /// 下单的总金额
    /// </summary>
    public int TotalAmountCount { get; set; }
}
