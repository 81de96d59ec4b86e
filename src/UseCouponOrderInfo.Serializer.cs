using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Orleans.Serialization;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos
{
    [ExcludeFromCodeCoverageAttribute]
    [GeneratedCodeAttribute("OrleansCodeGen", "2.0.0.0")]
    [global::Orleans.CodeGeneration.SerializerAttribute(typeof(global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo))]
    internal sealed class OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseCouponOrderInfoSerializer
    {
        public OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseCouponOrderInfoSerializer(global::Orleans.Serialization.IFieldUtils fieldUtils)
        {
        }

        [global::Orleans.CodeGeneration.CopierMethodAttribute]
        public object DeepCopier(object original, global::Orleans.Serialization.ICopyContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo)original;
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo();
            context.RecordCopy(original, result);
            result.Amount = input.Amount;
            result.GoodsId = input.GoodsId;
            result.HotelId = input.HotelId;
            result.IsUseSpecialRoom = input.IsUseSpecialRoom;
            result.OrderId = input.OrderId;
            result.RoomNumber = input.RoomNumber;
            result.RoomTypeId = input.RoomTypeId;
            result.TotalAmountCount = input.TotalAmountCount;
            return result;
        }

        [global::Orleans.CodeGeneration.SerializerMethodAttribute]
        public void Serializer(object untypedInput, global::Orleans.Serialization.ISerializationContext context, global::System.Type expected)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo input = (global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo)untypedInput;
            context.SerializeInner(input.Amount, typeof(int));
            context.SerializeInner(input.GoodsId, typeof(string));
            context.SerializeInner(input.HotelId, typeof(int));
            context.SerializeInner(input.IsUseSpecialRoom, typeof(bool));
            context.SerializeInner(input.OrderId, typeof(string));
            context.SerializeInner(input.RoomNumber, typeof(string));
            context.SerializeInner(input.RoomTypeId, typeof(string));
            context.SerializeInner(input.TotalAmountCount, typeof(int));
        }

        [global::Orleans.CodeGeneration.DeserializerMethodAttribute]
        public object Deserializer(global::System.Type expected, global::Orleans.Serialization.IDeserializationContext context)
        {
            global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo result = new global::TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos.UseCouponOrderInfo();
            context.RecordObject(result);
            result.Amount = (int)context.DeserializeInner(typeof(int));
            result.GoodsId = (string)context.DeserializeInner(typeof(string));
            result.HotelId = (int)context.DeserializeInner(typeof(int));
            result.IsUseSpecialRoom = (bool)context.DeserializeInner(typeof(bool));
            result.OrderId = (string)context.DeserializeInner(typeof(string));
            result.RoomNumber = (string)context.DeserializeInner(typeof(string));
            result.RoomTypeId = (string)context.DeserializeInner(typeof(string));
            result.TotalAmountCount = (int)context.DeserializeInner(typeof(int));
            return result;
        }
    }
}
