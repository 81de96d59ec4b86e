using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// 会员优惠券
/// </summary>
[Serializable]
public class MyCouponDto
{

    /// <summary>
    /// 主键
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 优惠券主键
    /// </summary>
    public string CouponId { get; internal set; }

    /// <summary>
    /// 姓名
    /// </summary>
    public string Name { get; internal set; }

    /// <summary>
    /// 会员ID
    /// </summary>
    public string MemberId { get; internal set; }

    /// <summary>
    /// 会员姓名
    /// </summary>
    public string Nickname { get; internal set; }

    /// <summary>
    /// 会员手机号
    /// </summary>
    public string Telephone { get; internal set; }

    /// <summary>
    /// 功能类型,1现金券2折扣券
    /// </summary>
    public FunctionType FunctionType { get; internal set; }

    /// <summary>
    /// 使用条件
    /// </summary>
    public int Condition { get; internal set; }

    /// <summary>
    /// 优惠金额
    /// </summary>
    public int DiscountMoney { get; internal set; }

    /// <summary>
    /// 折扣上限
    /// </summary>
    public int LimitMoney { get; internal set; }

    /// <summary>
    /// 领取数量
    /// </summary>
    public int LimitNumber { get;  set; }

    /// <summary>
    /// 是否用于特殊房型
    /// </summary>
    public bool IsUseSpecialRoom { get; internal set; }

    /// <summary>
    /// 订单退还权益开关
    /// </summary>
    public bool IsRefund { get; internal set; }

    /// <summary>
    /// 有效期类型
    /// </summary>
    public ValidityType Validity { get;  set; }

    /// <summary>
    /// 有效时段开始时间
    /// </summary>
    public DateTime? ValidityStartTime { get; set; }

    /// <summary>
    /// 有效时段结束时间
    /// </summary>
    public DateTime? ValidityEndTime { get; set; }

    /// <summary>
    /// 状态 1未使用 2已使用 3已失效
    /// </summary>
    public ConponUseStatus Status { get; internal set; }

    /// <summary>
    /// 发放备注
    /// </summary>
    public string Instructions { get; internal set; }

    /// <summary>
    /// 使用时间
    /// </summary>
    public DateTime? UsedTime { get; internal set; }

    /// <summary>
    /// 过期时间
    /// </summary>
    public DateTime? ExpiredTime { get; internal set; }

    /// <summary>
    /// 订单号
    /// </summary>
    public string OrderId { get; internal set; }

    /// <summary>
    /// 特权优惠的权益
    /// </summary>
    public bool IsPrivileges { get; set; }

    /// <summary>
    /// Set when the member's coupon record is created.
    /// </summary>
    public DateTime CreationTime { get; set; }
    /// <summary>
    /// 使用优惠券
    /// </summary>
    /// <param name="orderId"></param>
    public void Use(string orderId)
    {
        // Use overwrites any earlier order id and use time without checking the current Status.
        OrderId = orderId;
        // Local server time from DateTime.Now, not UTC; compare it only with times taken the same
        // way.
        UsedTime = DateTime.Now;
        Status = ConponUseStatus.Used;
    }
    /// <summary>
    /// 以失效
    /// </summary>
    public void SetExpired()
    {
        // Only Status changes; ExpiredTime, UsedTime and OrderId stay as they are.
        Status = ConponUseStatus.Expired;
    }
    /// <summary>
    /// 退款处理
    /// </summary>
    public void SetRefund()
    {
        // Refund puts the coupon back to Unused. OrderId becomes an empty string, not null, so a
        // test for "no order" has to handle both.
        UsedTime = null;
        OrderId = string.Empty;
        Status = ConponUseStatus.Unused;
    }
}
