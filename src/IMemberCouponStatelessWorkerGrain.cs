using Orleans;
using Orleans.CodeGeneration;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 全部会员优惠券查询, called with key 0
/// </summary>
[Version(1)]
public interface IMemberCouponStatelessWorkerGrain : IGrainWithIntegerKey
{
    Task<PageList<MyCouponDto>> GetListAsync(SearchMyCouponListDto searchMyCouponListDto);
}
