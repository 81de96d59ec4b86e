/*
 * Keeps in memory one member's received and used counts for one coupon. They are counted from the
 * table when the grain activates and then raised by calls from the receive and use grains. The
 * counts are never written back; a later activation counts them again. GetCouponStatAsync also
 * reports whether the coupon row still exists.
 */
using Microsoft.EntityFrameworkCore;
using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// One member's counts on one coupon, keyed by "{memberId}:{couponId}"; read from the member
/// coupons when the grain activates.
/// </summary>
public class MemberCouponReceiveStatGrain : Grain, IMemberCouponReceiveStatGrain
{
    private readonly IDbContextFactory<CouponDbContext> _dbContextFactory;
    private string _couponId = string.Empty;
    private int _receiveCount;
    private int _useCount;

    public MemberCouponReceiveStatGrain(IDbContextFactory<CouponDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public override async Task OnActivateAsync()
    {
        var key = this.GetPrimaryKeyString();
        // The key must contain ':'; the member id is everything before the first one and the
        // coupon id everything after it, so "m1:c:9" gives member "m1" and coupon "c:9".
        var separator = key.IndexOf(':');
        var memberId = key[..separator];
        _couponId = key[(separator + 1)..];
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var memberCoupons = db.MemberCoupons.Where(x => x.MemberId == memberId && x.CouponId == _couponId);
        _receiveCount = await memberCoupons.CountAsync();
        _useCount = await memberCoupons.CountAsync(x => x.Status == ConponUseStatus.Used);
    }

    public async Task<MemberCouponReceiveStatDto> GetCouponStatAsync()
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        return new MemberCouponReceiveStatDto
        {
            CouponId = _couponId,
            ReceiveCount = _receiveCount,
            UseCount = _useCount,
            IsDelete = !await db.Coupons.AnyAsync(x => x.Id == _couponId)
        };
    }

    public Task AddCouponReceiveCountAsync()
    {
        _receiveCount++;
        return Task.CompletedTask;
    }

    public Task AddCouponUseCountAsync()
    {
        _useCount++;
        return Task.CompletedTask;
    }
}
