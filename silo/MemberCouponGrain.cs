/*
 * Answers one member's coupon questions, with the member id taken from the grain key. Every read
 * of the member's own coupons goes through GetMyCouponsAsync and the context's ageing query, so a
 * call may first save newly expired statuses. A status of 0 means every status. The usable and
 * not-usable lists split the unused coupons by whether CouponRule finds an order line for each.
 * The coupon search filters in SQL, then filters by order lines and pages in memory, and fills the
 * count fields for that page only.
 */
using Microsoft.EntityFrameworkCore;
using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// One member's coupons, keyed by the member id, and the coupon search as that member sees it.
/// </summary>
public class MemberCouponGrain : Grain, IMemberCouponGrain
{
    private readonly IDbContextFactory<CouponDbContext> _dbContextFactory;

    public MemberCouponGrain(IDbContextFactory<CouponDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task<PageList<MyCouponDto>> GetMyListPageAsync(SearchMyCouponDto input)
    {
        var myCoupons = await GetMyCouponsAsync(input.Status);
        return myCoupons.ToPageList(input.SkipCount, input.MaxResultCount);
    }

    public async Task<int> GetMyListCountAsync(ConponUseStatus status)
    {
        return (await GetMyCouponsAsync(status)).Count;
    }

    public async Task<MyCouponDto> GetMyCouponAsync(Guid memberCouponId)
    {
        // Null where the member has no coupon with that id.
        return (await GetMyCouponsAsync(0)).SingleOrDefault(x => x.Id == memberCouponId)!;
    }

    public Task<List<MyCouponDto>> GetMyUsableCouponAsync(List<UseCouponOrderInfo> useCouponOrderInfo)
    {
        // For one set of order lines, each unused coupon falls in this list or the other, judged
        // at the moment of the call.
        return GetUnusedAsync(useCouponOrderInfo, usable: true);
    }

    public Task<List<MyCouponDto>> GetMyNotUsableCouponAsync(List<UseCouponOrderInfo> useCouponOrderInfo)
    {
        return GetUnusedAsync(useCouponOrderInfo, usable: false);
    }

    public async Task<PageList<CouponDto>> GetListPageAsync(SearchCouponDto input)
    {
        var memberId = this.GetPrimaryKeyString();
        var now = DateTime.Now;
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var query = db.Coupons.AsQueryable();
        if (!string.IsNullOrEmpty(input.Id))
        {
            query = query.Where(x => x.Id == input.Id);
        }
        if (!string.IsNullOrEmpty(input.Name))
        {
            query = query.Where(x => x.Name.Contains(input.Name));
        }
        // For these fields 0 means no filter, so a value of 0 cannot be searched for.
        if (input.Mode != 0)
        {
            query = query.Where(x => x.ReceiveMode == input.Mode);
        }
        if (input.FunctionType != 0)
        {
            query = query.Where(x => x.FunctionType == input.FunctionType);
        }
        if (input.Status != 0)
        {
            query = query.Where(x => x.Status == input.Status);
        }
        // TouchPath is nullable, so here null rather than 0 means no filter.
        if (input.TouchPath.HasValue)
        {
            query = query.Where(x => x.TouchPath == input.TouchPath.Value);
        }
        if (!string.IsNullOrEmpty(input.SpecificId))
        {
            query = query.Where(x => x.SpecificChannelId == input.SpecificId);
        }
        var coupons = await query.OrderByDescending(x => x.CreationTime).ToListAsync();
        // AppliesTo is plain C#, so this filter runs in memory; with no lines given every coupon
        // passes, and TotalCount is the count after filtering.
        var page = coupons
            .Where(x => input.UseCouponInfo == null || input.UseCouponInfo.Any(line => CouponRule.AppliesTo(x, line, now)))
            .ToPageList(input.SkipCount, input.MaxResultCount);

        var couponIds = page.Result.Select(x => x.Id).ToList();
        // Loads every member's records for the page's coupons, so the counts below are totals
        // across all members.
        var received = await db.MemberCoupons.Where(x => couponIds.Contains(x.CouponId)).ToListAsync();
        foreach (var coupon in page.Result)
        {
            var receivedOfCoupon = received.Where(x => x.CouponId == coupon.Id).ToList();
            coupon.ReceivedTotalCount = receivedOfCoupon.Count;
            coupon.ActualUseTotalCount = receivedOfCoupon.Count(x => x.Status == ConponUseStatus.Used);
            // Counts the coupons already marked expired as well as unused ones whose end has
            // passed but whose status has not been saved yet.
            coupon.ExpirationCount = receivedOfCoupon.Count(x => x.Status == ConponUseStatus.Expired || CouponRule.HasRunOut(x, now));
            // Example: GrantCount 100 with 30 received leaves 70.
            coupon.SurplusCount = coupon.GrantCount - coupon.ReceivedTotalCount;
            coupon.IsCouponExpired = CouponRule.IsExpired(coupon, now);
            // Only this member's receipts count against ReceiveCount; when IsLoadMaxLimit is
            // false, this stays false.
            coupon.IsMaxReceiveCount = input.IsLoadMaxLimit && receivedOfCoupon.Count(x => x.MemberId == memberId) >= coupon.ReceiveCount;
        }
        return page;
    }

    /// <summary>
    /// The member's coupons in that status (all where it is 0), newest first, expired by time first.
    /// </summary>
    private async Task<List<MyCouponDto>> GetMyCouponsAsync(ConponUseStatus status)
    {
        var memberId = this.GetPrimaryKeyString();
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var myCoupons = await db.GetMemberCouponsAsync(x => x.MemberId == memberId);
        // Filters after the ageing save, so coupons that have just expired drop out of the unused
        // list.
        return myCoupons.Where(x => status == 0 || x.Status == status).ToList();
    }

    /// <summary>
    /// The member's unused coupons that the usable rule keeps for the orders, or those it leaves out.
    /// </summary>
    private async Task<List<MyCouponDto>> GetUnusedAsync(List<UseCouponOrderInfo> orders, bool usable)
    {
        var now = DateTime.Now;
        var myCoupons = await GetMyCouponsAsync(ConponUseStatus.Unused);
        var couponIds = myCoupons.Select(x => x.CouponId).Distinct().ToList();
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        // Loads the coupons in one query; a member coupon whose coupon row is gone gets null,
        // FirstUsableLine returns null, and the coupon counts as not usable.
        var coupons = await db.Coupons.Where(x => couponIds.Contains(x.Id)).ToDictionaryAsync(x => x.Id);
        return myCoupons.Where(x => (CouponRule.FirstUsableLine(coupons.GetValueOrDefault(x.CouponId), x, orders, now) != null) == usable).ToList();
    }
}
