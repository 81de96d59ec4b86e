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
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchCouponDtoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchCouponDtoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto();
            context.RecordCopy(original, result);
            result.FunctionType = input.FunctionType;
            result.Id = input.Id;
            result.IsLoadMaxLimit = input.IsLoadMaxLimit;
            result.MaxResultCount = input.MaxResultCount;
            result.Mode = input.Mode;
            result.Name = input.Name;
            result.SkipCount = input.SkipCount;
            result.SpecificId = input.SpecificId;
            result.Status = input.Status;
            result.TouchPath = input.TouchPath;
            result.UseCouponInfo = (global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo>)(object)context.DeepCopyInner((object)input.UseCouponInfo);
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto)untypedInput;
            context.SerializeInner(input.FunctionType, typeof(global::TORVEREL._SOLRENIA.Service.Shared.FunctionType));
            context.SerializeInner(input.Id, typeof(string));
            context.SerializeInner(input.IsLoadMaxLimit, typeof(bool));
            context.SerializeInner(input.MaxResultCount, typeof(int));
            context.SerializeInner(input.Mode, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ReceiveMode));
            context.SerializeInner(input.Name, typeof(string));
            context.SerializeInner(input.SkipCount, typeof(int));
            context.SerializeInner(input.SpecificId, typeof(string));
            context.SerializeInner(input.Status, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponStatus));
            context.SerializeInner(input.TouchPath, typeof(global::System.Nullable<int>));
            context.SerializeInner(input.UseCouponInfo, typeof(global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo>));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchCouponDto();
            context.RecordObject(result);
            result.FunctionType = (global::TORVEREL._SOLRENIA.Service.Shared.FunctionType)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.FunctionType));
            result.Id = (string)context.DeserializeInner(typeof(string));
            result.IsLoadMaxLimit = (bool)context.DeserializeInner(typeof(bool));
            result.MaxResultCount = (int)context.DeserializeInner(typeof(int));
            result.Mode = (global::TORVEREL._SOLRENIA.Service.Shared.ReceiveMode)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ReceiveMode));
            result.Name = (string)context.DeserializeInner(typeof(string));
            result.SkipCount = (int)context.DeserializeInner(typeof(int));
            result.SpecificId = (string)context.DeserializeInner(typeof(string));
            result.Status = (global::TORVEREL._SOLRENIA.Service.Shared.ConponStatus)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponStatus));
            result.TouchPath = (global::System.Nullable<int>)context.DeserializeInner(typeof(global::System.Nullable<int>));
            result.UseCouponInfo = (global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo>)context.DeserializeInner(typeof(global::System.Collections.Generic.List<global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo>));
            return result;
        }
    }
}
