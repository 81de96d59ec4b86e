using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Orleans.Serialization;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    [ExcludeFromCodeCoverageAttribute]
    [GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseRoomScopeDtoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseRoomScopeDtoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto();
            context.RecordCopy(original, result);
            result.RoomId = input.RoomId;
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto)untypedInput;
            context.SerializeInner(input.RoomId, typeof(string));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseRoomScopeDto();
            context.RecordObject(result);
            result.RoomId = (string)context.DeserializeInner(typeof(string));
            return result;
        }
    }
}
