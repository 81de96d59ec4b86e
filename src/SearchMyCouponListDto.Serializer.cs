using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Orleans.Serialization;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    [ExcludeFromCodeCoverageAttribute]
    [GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchMyCouponListDtoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchMyCouponListDtoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto();
            context.RecordCopy(original, result);
            result.CouponId = input.CouponId;
            result.CouponName = input.CouponName;
            result.MaxResultCount = input.MaxResultCount;
            result.SkipCount = input.SkipCount;
            result.Status = input.Status;
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto)untypedInput;
            context.SerializeInner(input.CouponId, typeof(string));
            context.SerializeInner(input.CouponName, typeof(string));
            context.SerializeInner(input.MaxResultCount, typeof(int));
            context.SerializeInner(input.SkipCount, typeof(int));
            context.SerializeInner(input.Status, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponListDto();
            context.RecordObject(result);
            result.CouponId = (string)context.DeserializeInner(typeof(string));
            result.CouponName = (string)context.DeserializeInner(typeof(string));
            result.MaxResultCount = (int)context.DeserializeInner(typeof(int));
            result.SkipCount = (int)context.DeserializeInner(typeof(int));
            result.Status = (global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus));
            return result;
        }
    }
}
