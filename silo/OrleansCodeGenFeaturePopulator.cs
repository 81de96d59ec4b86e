/*
 * Adds the five grain classes to Orleans' grain class feature; the assembly attribute points
 * Orleans at this populator, so any class left out here is not registered by it.
 */
using Orleans.Metadata;

[assembly: FeaturePopulator(typeof(TORVEREL._SOLRENIA.Coupons.Grains.OrleansCodeGenFeaturePopulator))]

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// Registers the program's grain classes with Orleans, as its code generator would.
/// </summary>
internal sealed class OrleansCodeGenFeaturePopulator : IFeaturePopulator<GrainClassFeature>
{
    public void Populate(GrainClassFeature feature)
    {
        feature.Classes.Add(new GrainClassMetadata(typeof(CouponUseGrain)));
        feature.Classes.Add(new GrainClassMetadata(typeof(MemberCouponReceiveStatGrain)));
        feature.Classes.Add(new GrainClassMetadata(typeof(MemberCouponGrain)));
        feature.Classes.Add(new GrainClassMetadata(typeof(MemberCouponStatelessWorkerGrain)));
        feature.Classes.Add(new GrainClassMetadata(typeof(ReceiveCouponGrain)));
    }
}
