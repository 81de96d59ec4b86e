using Microsoft.EntityFrameworkCore;
using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// A member's use of its coupons on orders, keyed by the member id. The ids it takes are the
/// member's coupon ids; the coupons they come from are kept in a cache until RemoveCacheAsync.
/// </summary>
public class CouponUseGrain : Grain, ICouponUseGrain
{
    private readonly IDbContextFactory<CouponDbContext> _dbContextFactory;
    private readonly Dictionary<string, CouponDto?> _coupons = new();

    public CouponUseGrain(IDbContextFactory<CouponDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task<bool> IsAvailableAsync(List<Guid> myCouponIds, UseCouponOrderInfo[] useCouponOrderInfo)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        return (await MatchAsync(db, myCouponIds, useCouponOrderInfo)).All(x => x.Line != null);
    }

    public async Task<CouponUseResult> CouponApplyAsync(List<Guid> myCouponIds, UseCouponOrderInfo[] useCouponOrderInfo)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var matches = await MatchAsync(db, myCouponIds, useCouponOrderInfo);
        var unusable = matches.FirstOrDefault(x => x.Line == null);
        if (unusable != null)
        {
            return new CouponUseResult { Result = false, Message = $"优惠券{unusable.MyCoupon?.Name ?? unusable.Id.ToString()}不可用" };
        }

        foreach (var match in matches)
        {
            match.MyCoupon!.Use(match.Line!.OrderId);
            // Told before the save: a stat grain that activates now reads the use count without it.
            await GrainFactory.GetGrain<IMemberCouponReceiveStatGrain>($"{match.MyCoupon.MemberId}:{match.MyCoupon.CouponId}").AddCouponUseCountAsync();
        }
        await db.SaveChangesAsync();
        return new CouponUseResult { Result = true };
    }

    public async Task CouponRecallOrFailureAsync(List<Guid> myCouponIds, string orderId, string reason, int turnover, bool isCoercionReturn)
    {
        var memberId = this.GetPrimaryKeyString();
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var usedOnOrder = await db.MemberCoupons
            .Where(x => x.MemberId == memberId && myCouponIds.Contains(x.Id) && x.Status == ConponUseStatus.Used && x.OrderId == orderId)
            .ToListAsync();
        foreach (var myCoupon in usedOnOrder)
        {
            if (myCoupon.IsRefund || isCoercionReturn)
            {
                myCoupon.SetRefund();
            }
            else
            {
                myCoupon.SetExpired();
            }
        }
        await db.SaveChangesAsync();
    }

    public async Task<int> GetCouponFavouredPriceAsync(List<Guid> myCouponIds, UseCouponOrderInfo[] useCouponOrderInfo)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var matches = await MatchAsync(db, myCouponIds, useCouponOrderInfo);
        return matches.Where(x => x.Line != null).Sum(x => GetDiscount(x.MyCoupon!, x.Line!));
    }

    public Task RemoveCacheAsync()
    {
        _coupons.Clear();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Cash: DiscountMoney off, no more than the amount. Discount: the member pays DiscountMoney
    /// percent, and what is taken off is no more than LimitMoney where that is set.
    /// </summary>
    private static int GetDiscount(MyCouponDto myCoupon, UseCouponOrderInfo line)
    {
        switch (myCoupon.FunctionType)
        {
            case FunctionType.Cash:
                return Math.Min(myCoupon.DiscountMoney, line.Amount);
            case FunctionType.Discount:
                var discount = line.Amount * (100 - myCoupon.DiscountMoney) / 100;
                return myCoupon.LimitMoney > 0 ? Math.Min(discount, myCoupon.LimitMoney) : discount;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Each id with the member's coupon of that id (null where the member has none) and the first
    /// order line it can be used on (null where none).
    /// </summary>
    private async Task<List<CouponMatch>> MatchAsync(CouponDbContext db, List<Guid> myCouponIds, IEnumerable<UseCouponOrderInfo> orders)
    {
        var memberId = this.GetPrimaryKeyString();
        var now = DateTime.Now;
        var myCoupons = await db.MemberCoupons.Where(x => x.MemberId == memberId && myCouponIds.Contains(x.Id)).ToListAsync();
        var matches = new List<CouponMatch>();
        foreach (var id in myCouponIds)
        {
            var myCoupon = myCoupons.SingleOrDefault(x => x.Id == id);
            var line = myCoupon == null ? null : CouponRule.FirstUsableLine(await GetCouponAsync(db, myCoupon.CouponId), myCoupon, orders, now);
            matches.Add(new CouponMatch(id, myCoupon, line));
        }
        return matches;
    }

    private async Task<CouponDto?> GetCouponAsync(CouponDbContext db, string couponId)
    {
        if (!_coupons.TryGetValue(couponId, out var coupon))
        {
            coupon = await db.Coupons.AsNoTracking().SingleOrDefaultAsync(x => x.Id == couponId);
            _coupons[couponId] = coupon;
        }
        return coupon;
    }

    private record CouponMatch(Guid Id, MyCouponDto? MyCoupon, UseCouponOrderInfo? Line);
}
