using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Orleans.Serialization;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    [ExcludeFromCodeCoverageAttribute]
    [GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchMyCouponDtoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchMyCouponDtoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto();
            context.RecordCopy(original, result);
            result.MaxResultCount = input.MaxResultCount;
            result.SkipCount = input.SkipCount;
            result.Status = input.Status;
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto)untypedInput;
            context.SerializeInner(input.MaxResultCount, typeof(int));
            context.SerializeInner(input.SkipCount, typeof(int));
            context.SerializeInner(input.Status, typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.SearchMyCouponDto();
            context.RecordObject(result);
            result.MaxResultCount = (int)context.DeserializeInner(typeof(int));
            result.SkipCount = (int)context.DeserializeInner(typeof(int));
            result.Status = (global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus)context.DeserializeInner(typeof(global::TORVEREL._SOLRENIA.Service.Shared.ConponUseStatus));
            return result;
        }
    }
}
