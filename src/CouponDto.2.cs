using TORVEREL._SOLRENIA.Service.Shared;
using System;
using System.Collections.Generic;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    /// <summary>
    /// Coupon definition passed across the grain contract, with validity, usage limits, scopes and
    /// counters. The list properties start empty rather than null, so callers can add to them
    /// without a null check.
    /// </summary>
    public class CouponDto
    {

        /// <summary>
        /// 获取或设置 Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 优惠券标签
        /// </summary>
        public ApplicableSubject Subject { get; set; }
        /// <summary>
        /// Gets or sets the 优惠券所属门店id
        /// </summary>
        public string? SpecificChannelId { get; set; }
        /// <summary>
        /// Kept as a plain int, so no enum restricts which values are accepted.
        /// </summary>
        public int ScopeType { get; set; }

        /// <summary>
        /// 领取条款
        /// </summary>
        public ReceiveMode ReceiveMode { get; set; }

        /// <summary>
        /// 领取链接
        /// </summary>
        public string? SpecificChannelAppletUrlLink { get; set; }
        /// <summary>
        /// 领取二维码
        /// </summary>
        public string? SpecificChannelQrCodeUrl { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public ValidityType Validity { get; set; }
        /// <summary>
        /// 优惠券类型
        /// </summary>
        public FunctionType FunctionType { get; set; }
        /// <summary>
        /// 优惠券用法用法说明
        /// </summary>
        public string Instructions { get; set; }
        /// <summary>
        /// 有效天数
        /// </summary>
        public int ValidityDay { get; set; }

        /// <summary>
        /// 有效开始时间
        /// </summary>
        public DateTime? ValidityStartTime { get; set; }

        /// <summary>
        /// 有效结束时间
        /// </summary>
        public DateTime? ValidityEndTime { get; set; }
        
        /// <summary>
        /// 可用使用日期
        /// </summary>
        public List<LimitUseTimeDto> LimitUseTime { get; set; } = new List<LimitUseTimeDto>();
        /// <summary>
        /// Flag only; nothing in this type acts on it.
        /// </summary>
        public bool IsAutoOff { get; set; }

        /// <summary>
        /// 限工作日还是节假日
        /// </summary>
        public LimitUseTimeType UseTimeType { get; set; }
        /// <summary>
        /// 使用条件
        /// </summary>
        public int Condition { get; set; }
        /// <summary>
        /// These flags carry no logic here; their meaning rests with the code that reads them.
        /// </summary>
        public bool IsPrivileges { get; set; }
        public bool IsUseSpecialRoom { get; set; }
        public bool IsSpecificPath { get; set; }
        public bool IsRefund { get; set; }

        /// <summary>
        /// Stored separately from ValidityEndTime, so this value and the dates can disagree unless
        /// the writer keeps them in step.
        /// </summary>
        public bool IsCouponExpired { get; set; }
        /// <summary>
        /// 使用场景
        /// </summary>
        public int TouchPath { get; set; }
        /// <summary>
        /// 发放总量
        /// </summary>
        public int GrantCount { get; set; }

        /// <summary>
        /// 已领取总量
        /// </summary>
        public int ReceiveCount { get; set; }
        /// <summary>
        /// 实际领用
        /// </summary>
        public int ActualUseTotalCount { get; set; }
        /// <summary>
        /// 每人领取数量
        /// </summary>
        public int ReceivedTotalCount { get; set; }
        /// <summary>
        /// 是否每人领取张数
        /// </summary>
        public bool IsMaxReceiveCount { get; set; }
        /// <summary>
        /// Counters held as given; this type does not compute them from GrantCount or ReceiveCount
        /// or check them against those totals.
        /// </summary>
        public int ExpirationCount { get; set; }
        public int SurplusCount { get; set; }

        /// <summary>
        /// 优惠券的状态
        /// </summary>
        public ConponStatus Status { get; set; }
        /// <summary>
        ///  优惠金额
        /// </summary>
        public decimal DiscountMoney { get; set; }
        /// <summary>
        /// 起用门槛金额
        /// </summary>
        public decimal LimitMoney { get; set; }

        /// <summary>
        /// Which of LimitUseHotel, UseRoomScope and UseGoodsScope applies is left to the reader of
        /// this scope value.
        /// </summary>
        public LimitApplicableScope LimitScope { get; set; }
        /// <summary>
        /// 订单数
        /// </summary>
        public int LimitNumber { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public TORVEREL._SOLRENIA.Service.Shared.LimitType LimitType { get; set; }
        
        /// <summary>
        /// 用户范围
        /// </summary>
        public LimitUserScope UserScope { get; set; }
        /// <summary>
        /// 创建者 id
        /// </summary>
        public Guid? CreatorId { get; set; }
        /// <summary>
        /// 创建者 名字
        /// </summary>
        public string CreatorName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime GrantTime { get; set; }
        /// <summary>
        /// 限制名单
        /// </summary>
        public List<LimitMemberDto> LimitMember { get; set; } = new List<LimitMemberDto>();

        /// <summary>
        /// 可用酒店范围
        /// </summary>
        public List<LimitUseHotelDto> LimitUseHotel { get; set; } = new List<LimitUseHotelDto> ();

        /// <summary>
        /// 使用产品范围
        /// </summary>
        public List<UseRoomScopeDto> UseRoomScope { get; set; } = new List<UseRoomScopeDto>();
        /// <summary>
        ///  使用商品范围
        /// </summary>
        public List<UseGoodsScopeDto> UseGoodsScope { get; set; } = new List<UseGoodsScopeDto>();
        /// <summary>
        /// 自定义范围
        /// </summary>
        public UserScopeCondition UserScopeCondition { get; set; }
    }
}
