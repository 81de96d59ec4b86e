using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
/// <summary>
/// Input for creating a coupon; scope, hotels, rooms and goods come as plain id lists instead of
/// the nested lists CouponDto uses.
/// </summary>
[Serializable]
public class CreateCouponDto
{
    /// <summary>
    /// No initializer, so Name is null unless the caller sets it.
    /// </summary>
    public string Name { get; set; }
    public ApplicableSubject Subject { get; set; }
    public LimitType LimitType { get; set; }
    /// <summary>
    /// Read together with LimitType, as in CouponDto.
    /// </summary>
    public int LimitNumber { get; set; }
    public FunctionType FunctionType { get; set; }
    /// <summary>
    /// 使用条件
    /// </summary>
    public int Condition { get; set; }
    /// <summary>
    /// 优惠金额
    /// </summary>
    public decimal DiscountMoney { get; set; }
    /// <summary>
    /// 折扣上限
    /// </summary>
    public decimal LimitMoney { get; set; }
    /// <summary>
    /// 特权权益
    /// </summary>
    public bool IsPrivileges { get; set; }
    /// <summary>
    /// 适用范围1酒店2房间3商品4通
    /// </summary>
    public LimitApplicableScope LimitScope { get; set; }
    /// <summary>
    /// 范围类型1具体范围2品牌3全酒店
    /// </summary>
    public int ScopeType { get; set; }
    /// <summary>
    /// 适用酒店集
    /// </summary>
    public virtual List<int>? HotelIds { get; set; }
    /// <summary>
    /// 适用房间集
    /// </summary>
    public virtual List<string>? RoomIds { get; set; }
    /// <summary>
    /// 适用商品集
    /// </summary>
    public virtual List<string>? GoodIds { get; set; }
    /// <summary>
    /// 领取方式1手动领取2自动发放
    /// </summary>
    public ReceiveMode ReceiveMode { get; set; }
    /// <summary>
    /// 转化路径
    /// </summary>
    public int TouchPath { get; set; }
    /// <summary>
    /// 限制用户范围
    /// </summary>
    public LimitUserScope UserScope { get; set; }
    /// <summary>
    /// Null means no extra user condition; only read together with UserScope.
    /// </summary>
    public UserScopeCondition? UserScopeCondition { get; set; }
    /// <summary>
    /// 发放时间
    /// </summary>
    public DateTime GrantTime { get; set; }
    /// <summary>
    /// 有效期类型1长期有效2固定天数3固定日期
    /// </summary>
    public ValidityType Validity { get; set; }
    /// <summary>
    /// 有效时段开始时间
    /// </summary>
    public DateTime? ValidityStartTime { get; set; }
    /// <summary>
    /// 有效时段结束时间
    /// </summary>
    public DateTime? ValidityEndTime { get; set; }
    /// <summary>
    /// 有效天数
    /// </summary>
    public int ValidityDay { get; set; }
    /// <summary>
    /// 发放数量
    /// </summary>
    public int GrantCount { get; set; }
    /// <summary>
    /// 单人可领取数量
    /// </summary>
    public int ReceiveCount { get; set; }
    /// <summary>
    /// 可用时段类型1全天2定时段
    /// </summary>
    public LimitUseTimeType UseTimeType { get; set; }
    /// <summary>
    /// Named LimitUseTimeDto here, while CouponDto calls the same list LimitUseTime, so mapping
    /// must pair the two names by hand.
    /// </summary>
    public virtual List<LimitUseTimeDto>? LimitUseTimeDto { get; set; }
    /// <summary>
    /// 是否用于特价房
    /// </summary>
    public bool IsUseSpecialRoom { get; set; }
    /// <summary>
    ///  订单退还权益开关
    /// </summary>
    public bool IsRefund { get; set; }
    /// <summary>
    /// 投放结束自动下线
    /// </summary>
    public bool IsAutoOff { get; set; }
    /// <summary>
    /// 是否支持特定渠道扫码领取
    /// </summary>
    public bool IsSpecificPath { get; set; }
    /// <summary>
    /// 特定渠道dto
    /// </summary>
    public virtual string? SpecificPathQrDto { get; set; }
    /// <summary>
    /// 特定渠道二维码ID
    /// </summary>
    public string? SpecificChannelId { get; set; }
    /// <summary>
    /// 特定渠道二维码图片地址
    /// </summary>
    public string? SpecificChannelQrCodeUrl { get; set; }
    /// <summary>
    /// 二维码跳转小程序链接
    /// </summary>
    public string? SpecificChannelAppletUrlLink { get; set; }

    /// <summary>
    /// 已领取总数量（优惠券领取表统计）
    /// </summary>
    public int ReceivedTotalCount { get; set; }
    /// <summary>
    /// 实际使用总数量（用户优惠券表统计）
    /// </summary>
    public int ActualUseTotalCount { get; set; }
    /// <summary>
    /// 已过期数量（当前时间判断）
    /// </summary>
    public int ExpirationCount { get; set; }
    /// <summary>
    /// 剩余可领取数量（总发放数-已领取）
    /// </summary>
    public int SurplusCount { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public ConponStatus Status { get; set; }

    /// <summary>
    /// 创建人Id
    /// </summary>
    public Guid? CreatorId { get; set; }
    /// <summary>
    /// 创建人姓名
    /// </summary>
    public string? CreatorName { get; set; }

    /// <summary>
    /// 发放备注
    /// </summary>
    public string Instructions { get; set; } = string.Empty;
}
