using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Orleans.Serialization;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    [ExcludeFromCodeCoverageAttribute]
    [GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseGoodsScopeDtoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseGoodsScopeDtoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto();
            context.RecordCopy(original, result);
            result.GoodId = input.GoodId;
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto)untypedInput;
            context.SerializeInner(input.GoodId, typeof(string));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseGoodsScopeDto();
            context.RecordObject(result);
            result.GoodId = (string)context.DeserializeInner(typeof(string));
            return result;
        }
    }
}
