using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Orleans.Serialization;
using global::TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    [ExcludeFromCodeCoverageAttribute]
    [GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UpdateCouponDtoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UpdateCouponDtoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto();
            context.RecordCopy(original, result);
            result.ActualUseTotalCount = input.ActualUseTotalCount;
            result.Condition = input.Condition;
            result.CreatorId = input.CreatorId;
            result.CreatorName = input.CreatorName;
            result.DiscountMoney = input.DiscountMoney;
            result.ExpirationCount = input.ExpirationCount;
            result.FunctionType = input.FunctionType;
            result.GoodIds = (global::System.Collections.Generic.List<string>)(object)context.DeepCopyInner((object)input.GoodIds);
            result.GrantCount = input.GrantCount;
            result.GrantTime = input.GrantTime;
            result.HotelIds = (global::System.Collections.Generic.List<int>)(object)context.DeepCopyInner((object)input.HotelIds);
            result.Instructions = input.Instructions;
            result.IsAutoOff = input.IsAutoOff;
            result.IsPrivileges = input.IsPrivileges;
            result.IsRefund = input.IsRefund;
            result.IsSpecificPath = input.IsSpecificPath;
            result.IsUseSpecialRoom = input.IsUseSpecialRoom;
            result.LimitMoney = input.LimitMoney;
            result.LimitNumber = input.LimitNumber;
            result.LimitScope = input.LimitScope;
            result.LimitType = input.LimitType;
            result.LimitUseTimeDto = (global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.LimitUseTimeDto>)(object)context.DeepCopyInner((object)input.LimitUseTimeDto);
            result.Name = input.Name;
            result.ReceiveCount = input.ReceiveCount;
            result.ReceiveMode = input.ReceiveMode;
            result.ReceivedTotalCount = input.ReceivedTotalCount;
            result.RoomIds = (global::System.Collections.Generic.List<string>)(object)context.DeepCopyInner((object)input.RoomIds);
            result.ScopeType = input.ScopeType;
            result.SpecificChannelAppletUrlLink = input.SpecificChannelAppletUrlLink;
            result.SpecificChannelId = input.SpecificChannelId;
            result.SpecificChannelQrCodeUrl = input.SpecificChannelQrCodeUrl;
            result.SpecificPathQrDto = input.SpecificPathQrDto;
            result.Status = input.Status;
            result.Subject = input.Subject;
            result.SurplusCount = input.SurplusCount;
            result.TouchPath = input.TouchPath;
            result.UseTimeType = input.UseTimeType;
            result.UserScope = input.UserScope;
            result.UserScopeCondition = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UserScopeCondition)(object)context.DeepCopyInner((object)input.UserScopeCondition);
            result.Validity = input.Validity;
            result.ValidityDay = input.ValidityDay;
            result.ValidityEndTime = input.ValidityEndTime;
            result.ValidityStartTime = input.ValidityStartTime;
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto)untypedInput;
            context.SerializeInner(input.ActualUseTotalCount, typeof(int));
            context.SerializeInner(input.Condition, typeof(int));
            context.SerializeInner(input.CreatorId, typeof(global::System.Nullable<global::System.Guid>));
            context.SerializeInner(input.CreatorName, typeof(string));
            context.SerializeInner(input.DiscountMoney, typeof(decimal));
            context.SerializeInner(input.ExpirationCount, typeof(int));
            context.SerializeInner(input.FunctionType, typeof(global::TORVEREL._SOLRENIA.Service.Shared.FunctionType));
            context.SerializeInner(input.GoodIds, typeof(global::System.Collections.Generic.List<string>));
            context.SerializeInner(input.GrantCount, typeof(int));
            context.SerializeInner(input.GrantTime, typeof(global::System.DateTime));
            context.SerializeInner(input.HotelIds, typeof(global::System.Collections.Generic.List<int>));
            context.SerializeInner(input.Instructions, typeof(string));
            context.SerializeInner(input.IsAutoOff, typeof(bool));
            context.SerializeInner(input.IsPrivileges, typeof(bool));
            context.SerializeInner(input.IsRefund, typeof(bool));
            context.SerializeInner(input.IsSpecificPath, typeof(bool));
            context.SerializeInner(input.IsUseSpecialRoom, typeof(bool));
            context.SerializeInner(input.LimitMoney, typeof(decimal));
            context.SerializeInner(input.LimitNumber, typeof(int));
            context.SerializeInner(input.LimitScope, typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitApplicableScope));
            context.SerializeInner(input.LimitType, typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitType));
            context.SerializeInner(input.LimitUseTimeDto, typeof(global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.LimitUseTimeDto>));
            context.SerializeInner(input.Name, typeof(string));
            context.SerializeInner(input.ReceiveCount, typeof(int));
            context.SerializeInner(input.ReceiveMode, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ReceiveMode));
            context.SerializeInner(input.ReceivedTotalCount, typeof(int));
            context.SerializeInner(input.RoomIds, typeof(global::System.Collections.Generic.List<string>));
            context.SerializeInner(input.ScopeType, typeof(int));
            context.SerializeInner(input.SpecificChannelAppletUrlLink, typeof(string));
            context.SerializeInner(input.SpecificChannelId, typeof(string));
            context.SerializeInner(input.SpecificChannelQrCodeUrl, typeof(string));
            context.SerializeInner(input.SpecificPathQrDto, typeof(string));
            context.SerializeInner(input.Status, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponStatus));
            context.SerializeInner(input.Subject, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ApplicableSubject));
            context.SerializeInner(input.SurplusCount, typeof(int));
            context.SerializeInner(input.TouchPath, typeof(int));
            context.SerializeInner(input.UseTimeType, typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitUseTimeType));
            context.SerializeInner(input.UserScope, typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitUserScope));
            context.SerializeInner(input.UserScopeCondition, typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UserScopeCondition));
            context.SerializeInner(input.Validity, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ValidityType));
            context.SerializeInner(input.ValidityDay, typeof(int));
            context.SerializeInner(input.ValidityEndTime, typeof(global::System.Nullable<global::System.DateTime>));
            context.SerializeInner(input.ValidityStartTime, typeof(global::System.Nullable<global::System.DateTime>));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UpdateCouponDto();
            context.RecordObject(result);
            result.ActualUseTotalCount = (int)context.DeserializeInner(typeof(int));
            result.Condition = (int)context.DeserializeInner(typeof(int));
            result.CreatorId = (global::System.Nullable<global::System.Guid>)context.DeserializeInner(typeof(global::System.Nullable<global::System.Guid>));
            result.CreatorName = (string)context.DeserializeInner(typeof(string));
            result.DiscountMoney = (decimal)context.DeserializeInner(typeof(decimal));
            result.ExpirationCount = (int)context.DeserializeInner(typeof(int));
            result.FunctionType = (global::TORVEREL._SOLRENIA.Service.Shared.FunctionType)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.FunctionType));
            result.GoodIds = (global::System.Collections.Generic.List<string>)context.DeserializeInner(typeof(global::System.Collections.Generic.List<string>));
            result.GrantCount = (int)context.DeserializeInner(typeof(int));
            result.GrantTime = (global::System.DateTime)context.DeserializeInner(typeof(global::System.DateTime));
            result.HotelIds = (global::System.Collections.Generic.List<int>)context.DeserializeInner(typeof(global::System.Collections.Generic.List<int>));
            result.Instructions = (string)context.DeserializeInner(typeof(string));
            result.IsAutoOff = (bool)context.DeserializeInner(typeof(bool));
            result.IsPrivileges = (bool)context.DeserializeInner(typeof(bool));
            result.IsRefund = (bool)context.DeserializeInner(typeof(bool));
            result.IsSpecificPath = (bool)context.DeserializeInner(typeof(bool));
            result.IsUseSpecialRoom = (bool)context.DeserializeInner(typeof(bool));
            result.LimitMoney = (decimal)context.DeserializeInner(typeof(decimal));
            result.LimitNumber = (int)context.DeserializeInner(typeof(int));
            result.LimitScope = (global::TORVEREL._SOLRENIA.Service.Shared.LimitApplicableScope)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitApplicableScope));
            result.LimitType = (global::TORVEREL._SOLRENIA.Service.Shared.LimitType)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitType));
            result.LimitUseTimeDto = (global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.LimitUseTimeDto>)context.DeserializeInner(typeof(global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.LimitUseTimeDto>));
            result.Name = (string)context.DeserializeInner(typeof(string));
            result.ReceiveCount = (int)context.DeserializeInner(typeof(int));
            result.ReceiveMode = (global::TORVEREL._SOLRENIA.Service.Shared.ReceiveMode)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ReceiveMode));
            result.ReceivedTotalCount = (int)context.DeserializeInner(typeof(int));
            result.RoomIds = (global::System.Collections.Generic.List<string>)context.DeserializeInner(typeof(global::System.Collections.Generic.List<string>));
            result.ScopeType = (int)context.DeserializeInner(typeof(int));
            result.SpecificChannelAppletUrlLink = (string)context.DeserializeInner(typeof(string));
            result.SpecificChannelId = (string)context.DeserializeInner(typeof(string));
            result.SpecificChannelQrCodeUrl = (string)context.DeserializeInner(typeof(string));
            result.SpecificPathQrDto = (string)context.DeserializeInner(typeof(string));
            result.Status = (global::TORVEREL._SOLRENIA.Service.Shared.ConponStatus)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponStatus));
            result.Subject = (global::TORVEREL._SOLRENIA.Service.Shared.ApplicableSubject)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ApplicableSubject));
            result.SurplusCount = (int)context.DeserializeInner(typeof(int));
            result.TouchPath = (int)context.DeserializeInner(typeof(int));
            result.UseTimeType = (global::TORVEREL._SOLRENIA.Service.Shared.LimitUseTimeType)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitUseTimeType));
            result.UserScope = (global::TORVEREL._SOLRENIA.Service.Shared.LimitUserScope)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.LimitUserScope));
            result.UserScopeCondition = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UserScopeCondition)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UserScopeCondition));
            result.Validity = (global::TORVEREL._SOLRENIA.Service.Shared.ValidityType)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ValidityType));
            result.ValidityDay = (int)context.DeserializeInner(typeof(int));
            result.ValidityEndTime = (global::System.Nullable<global::System.DateTime>)context.DeserializeInner(typeof(global::System.Nullable<global::System.DateTime>));
            result.ValidityStartTime = (global::System.Nullable<global::System.DateTime>)context.DeserializeInner(typeof(global::System.Nullable<global::System.DateTime>));
            return result;
        }
    }
}
