using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

/// <summary>
/// 会员优惠券, keyed by the member id
/// </summary>
public interface IMemberCouponGrain : IGrainWithStringKey
{
    Task<PageList<MyCouponDto>> GetMyListPageAsync(SearchMyCouponDto input);
    Task<int> GetMyListCountAsync(ConponUseStatus status);
    Task<MyCouponDto> GetMyCouponAsync(Guid memberCouponId);
    Task<List<MyCouponDto>> GetMyUsableCouponAsync(List<UseCouponOrderInfo> useCouponOrderInfo);
    Task<List<MyCouponDto>> GetMyNotUsableCouponAsync(List<UseCouponOrderInfo> useCouponOrderInfo);
    Task<PageList<CouponDto>> GetListPageAsync(SearchCouponDto input);
}
