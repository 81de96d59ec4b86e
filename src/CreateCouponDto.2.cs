using TORVEREL._SOLRENIA.Service.Shared;
using System;
using System.Collections.Generic;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

/// <summary>
/// Settings for creating a coupon, sent between Orleans service components. The counters and the
/// status sit beside the rules, so one object carries both. Nothing here checks that the values
/// agree, for example that SurplusCount plus ReceivedTotalCount equals GrantCount.
/// </summary>
[Serializable]
public class CreateCouponDto
{
    /// <summary>
    /// 实际使用总数
    /// </summary>
    public int ActualUseTotalCount { get; set; }
    /// <summary>
    /// 可领取规则
    /// </summary>
    public int Condition { get; set; }
    //创建人Id
    public Guid? CreatorId { get; set; }
    //创建人姓名
    public string CreatorName { get; set; }
    //折扣
    public decimal DiscountMoney { get; set; }
    /// <summary>
    /// 过期日期提前提醒
    /// </summary>
    public int ExpirationCount { get; set; }
    /// <summary>
    /// 优惠券功能类型
    /// </summary>
    public FunctionType FunctionType { get; set; }
    /// <summary>
    /// 商品的id集合
    /// </summary>
    public List<string> GoodIds { get; set; }
    /// <summary>
    /// 发放总数
    /// </summary>
    public int GrantCount { get; set; }
    /// <summary>
    /// 发放时间
    /// </summary>
    public DateTime GrantTime { get; set; }
    /// <summary>
    /// 限制酒店集合
    /// </summary>
    public List<int> HotelIds { get; set; }
    /// <summary>
    /// 使用说明
    /// </summary>
    public string Instructions { get; set; }
    /// <summary>
    /// 是否核销自动下架
    /// </summary>
    public bool IsAutoOff { get; set; }
    /// <summary>
    /// 是否允许使用优惠券权益
    /// </summary>
    public bool IsPrivileges { get; set; }
    /// <summary>
    /// 是否介许退款
    /// </summary>
    public bool IsRefund { get; set; }
    /// <summary>
    /// 是否是专属通道
    /// </summary>
    public bool IsSpecificPath { get; set; }
    /// <summary>
    /// 是否使用专属房
    /// </summary>
    public bool IsUseSpecialRoom { get; set; }
    /// <summary>
    /// 最小使用金额
    /// </summary>
    public decimal LimitMoney { get; set; }
    /// <summary>
    /// 限制个数
    /// </summary>
    public int LimitNumber { get; set; }
    /// <summary>
    /// 限制适用范围
    /// </summary>
    public LimitApplicableScope LimitScope { get; set; }
    /// <summary>
    /// 限制类型
    /// </summary>
    public LimitType LimitType { get; set; }
    /// <summary>
    /// 时间限定
    /// </summary>
    public List<LimitUseTimeDto> LimitUseTimeDto { get; set; }
    /// <summary>
    /// 优惠券名称
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 会员限领次数
    /// </summary>
    public int ReceiveCount { get; set; }
    /// <summary>
    /// 领取方式
    /// </summary>
    public ReceiveMode ReceiveMode { get; set; }
    /// <summary>
    /// 已经领取总数
    /// </summary>
    public int ReceivedTotalCount { get; set; }
    /// <summary>
    /// Room ids are strings while HotelIds are ints, so the two lists cannot be mixed or compared
    /// without converting one of them.
    /// </summary>
    public List<string> RoomIds { get; set; }
    /// <summary>
    /// 应用范围
    /// </summary>
    public int ScopeType { get; set; }
    /// <summary>
    /// 专用渠道活动小程下的URL链接
    /// </summary>
    public string SpecificChannelAppletUrlLink { get; set; }
    /// <summary>
    /// 专属渠道Id
    /// </summary>
    public string SpecificChannelId { get; set; }
    /// <summary>
    /// These two are plain strings with no check on their format.
    /// </summary>
    public string SpecificChannelQrCodeUrl { get; set; }
    /// <summary>
    /// Despite the Dto suffix, this is a string and not a nested object.
    /// </summary>
    public string SpecificPathQrDto { get; set; }
    /// <summary>
    /// 优惠券状态
    /// </summary>
    public ConponStatus Status { get; set; }
    /// <summary>
    /// 限制类别
    /// </summary>
    public ApplicableSubject Subject { get; set; }
    /// <summary>
    /// 剩余总数
    /// </summary>
    public int SurplusCount { get; set; }
    /// <summary>
    /// 推广渠道 1 小程序 2 企业微信
    /// </summary>
    public int TouchPath { get; set; }
    /// <summary>
    /// 时间类型
    /// </summary>
    public LimitUseTimeType UseTimeType { get; set; }
    /// <summary>
    /// 限制用户类型
    /// </summary>
    public LimitUserScope UserScope { get; set; }
    /// <summary>
    /// 用户发放规则
    /// </summary>
    public UserScopeCondition UserScopeCondition { get; set; }
    /// <summary>
    /// 有效类型
    /// </summary>
    public ValidityType Validity { get; set; }
    /// <summary>
    /// 有限期天数
    /// </summary>
    public int ValidityDay { get; set; }
    /// <summary>
    /// 有效时间结束
    /// </summary>
    public DateTime? ValidityEndTime { get; set; }
    /// <summary>
    /// 有效时间开始
    /// </summary>
    public DateTime? ValidityStartTime { get; set; }
}
