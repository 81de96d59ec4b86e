using TORVEREL._SOLRENIA.Service.Shared;
using System;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// A coupon held by a member. The money fields are int here but decimal on CreateCouponDto, so
/// copying values across drops any fractional part.
/// </summary>
[Serializable]
public class MyCouponDto
{
    public virtual int Condition { get; set; }
    public DateTime CreationTime { get; set; }

    public virtual int DiscountMoney { get; set; }

    /// <summary>
    /// Null when the coupon has no expiry time set.
    /// </summary>
    public DateTime? ExpiredTime { get; set; }
    public virtual FunctionType FunctionType { get; set; }

    public Guid Id { get; set; }
    public virtual string Instructions { get; set; }

    public virtual bool IsPrivileges { get; set; }

    public virtual bool IsRefund { get; set; }

    public virtual bool IsUseSpecialRoom { get; set; }
    public virtual int LimitMoney { get; set; }
    public virtual int LimitNumber { get; set; }
    public string MemberId { get; set; }
    //优惠券名称
    public virtual string Name { get; set; }

    public string Nickname { get; set; }
    //订单号
    public virtual string OrderId { get; set; }

    public virtual ConponUseStatus Status { get; set; }
    public string Telephone { get; set; }

    /// <summary>
    /// Null until the coupon is used.
    /// </summary>
    public DateTime? UsedTime { get; set; }
    //会员有效类型
    public virtual ValidityType Validity { get; set; }
    /// <summary>
    /// Both bounds are nullable, so a coupon may have an open start or an open end.
    /// </summary>
    public DateTime? ValidityEndTime { get; set; }
    // 生效开始时间
    public DateTime? ValidityStartTime { get; set; }
    public string CouponId { get; set; }
}
