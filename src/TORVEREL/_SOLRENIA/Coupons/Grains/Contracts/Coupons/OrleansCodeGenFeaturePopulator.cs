/*
 * Lets Orleans discover the coupon grain contracts through the assembly-level FeaturePopulator
 * attribute. One Populate fills the grain-interface feature, pairing each of five grain interfaces
 * with its reference type, its invoker type and its numeric id. The other Populate fills the
 * serializer feature: it pairs each of seven Dtos with its serializer and records every exported
 * type of this assembly as a known type. The two methods share no state and do not depend on each
 * other's order.
 */
using Orleans.Metadata;
using Orleans.Serialization;
using Orleans.Utilities;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

[assembly: FeaturePopulator(typeof(TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.OrleansCodeGenFeaturePopulator))]

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons
{
    /// <summary>
    /// Registers this assembly's grain interfaces with their references and invokers, its Dto
    /// serializers and its types with Orleans, as its code generator would.
    /// </summary>
    internal sealed class OrleansCodeGenFeaturePopulator : IFeaturePopulator<GrainInterfaceFeature>, IFeaturePopulator<SerializerFeature>
    {
        public void Populate(GrainInterfaceFeature feature)
        {
            // The id here must equal the one the invoker reports and switches on, so the
            // registered metadata and the dispatcher agree.
            feature.Interfaces.Add(new GrainInterfaceMetadata(typeof(ICouponUseGrain), typeof(OrleansCodeGenCouponUseGrainReference), typeof(OrleansCodeGenCouponUseGrainMethodInvoker), 7148366));
            feature.Interfaces.Add(new GrainInterfaceMetadata(typeof(IMemberCouponGrain), typeof(OrleansCodeGenMemberCouponGrainReference), typeof(OrleansCodeGenMemberCouponGrainMethodInvoker), 1067084537));
            feature.Interfaces.Add(new GrainInterfaceMetadata(typeof(IMemberCouponReceiveStatGrain), typeof(OrleansCodeGenMemberCouponReceiveStatGrainReference), typeof(OrleansCodeGenMemberCouponReceiveStatGrainMethodInvoker), -1758271407));
            // A new grain interface in this assembly needs its own line here, with its reference,
            // invoker and id.
            feature.Interfaces.Add(new GrainInterfaceMetadata(typeof(IMemberCouponStatelessWorkerGrain), typeof(OrleansCodeGenMemberCouponStatelessWorkerGrainReference), typeof(OrleansCodeGenMemberCouponStatelessWorkerGrainMethodInvoker), -1042162408));
            feature.Interfaces.Add(new GrainInterfaceMetadata(typeof(IReceiveCouponGrain), typeof(OrleansCodeGenReceiveCouponGrainReference), typeof(OrleansCodeGenReceiveCouponGrainMethodInvoker), 1927031591));
        }

        public void Populate(SerializerFeature feature)
        {
            // A serializer is paired explicitly with each Dto that crosses grain calls, and a new
            // Dto gets a line the same way.
            feature.AddSerializerType(typeof(SearchCouponDto), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchCouponDtoSerializer));
            feature.AddSerializerType(typeof(SearchMyCouponDto), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchMyCouponDtoSerializer));
            feature.AddSerializerType(typeof(SearchMyCouponListDto), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_SearchMyCouponListDtoSerializer));
            feature.AddSerializerType(typeof(UpdateCouponDto), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UpdateCouponDtoSerializer));
            feature.AddSerializerType(typeof(UseCouponOrderInfo), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseCouponOrderInfoSerializer));
            feature.AddSerializerType(typeof(UseGoodsScopeDto), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseGoodsScopeDtoSerializer));
            feature.AddSerializerType(typeof(UseRoomScopeDto), typeof(OrleansCodeGenTORVEREL__SOLRENIA_Coupons_Grains_Contracts_Coupons_Dtos_UseRoomScopeDtoSerializer));
            // GetExportedTypes returns only public types visible outside the assembly, so internal
            // types such as this populator and the invokers are not listed.
            foreach (var type in typeof(OrleansCodeGenFeaturePopulator).Assembly.GetExportedTypes())
            {
                // Each entry is keyed by the name RuntimeTypeNameFormatter produces and holds the
                // CLR full name.
                feature.AddKnownType(RuntimeTypeNameFormatter.Format(type), type.FullName);
            }
        }
    }
}
