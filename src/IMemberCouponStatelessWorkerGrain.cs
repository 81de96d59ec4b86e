using Orleans;
using Orleans.CodeGeneration;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 全部会员优惠券查询, called with key 0.
/// Its interface id is the one that the generated reference and invoker use.
/// </summary>
[TypeCodeOverride(-1042162408)]
[Version(1)]
public interface IMemberCouponStatelessWorkerGrain : IGrainWithIntegerKey
{
    Task<PageList<MyCouponDto>> GetListAsync(SearchMyCouponListDto searchMyCouponListDto);
}
