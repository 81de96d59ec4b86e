/*
 * Lists members' coupons across all members. It filters by coupon id and name in the query and by
 * status after loading, then returns one page. The load goes through the context's ageing query,
 * so listed coupons whose end has passed are saved as expired first.
 */
using Microsoft.EntityFrameworkCore;
using Orleans;
using Orleans.Concurrency;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// Searches all members' coupons; called with key 0.
/// </summary>
[StatelessWorker]
public class MemberCouponStatelessWorkerGrain : Grain, IMemberCouponStatelessWorkerGrain
{
    private readonly IDbContextFactory<CouponDbContext> _dbContextFactory;

    public MemberCouponStatelessWorkerGrain(IDbContextFactory<CouponDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task<PageList<MyCouponDto>> GetListAsync(SearchMyCouponListDto searchMyCouponListDto)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var myCoupons = await db.GetMemberCouponsAsync(x =>
            (string.IsNullOrEmpty(searchMyCouponListDto.CouponId) || x.CouponId == searchMyCouponListDto.CouponId)
            && (string.IsNullOrEmpty(searchMyCouponListDto.CouponName) || x.Name.Contains(searchMyCouponListDto.CouponName)));
        // A status of 0 keeps every status.
        return myCoupons.Where(x => searchMyCouponListDto.Status == 0 || x.Status == searchMyCouponListDto.Status).ToPageList(searchMyCouponListDto.SkipCount, searchMyCouponListDto.MaxResultCount);
    }
}
