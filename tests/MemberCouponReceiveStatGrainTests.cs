/*
 * Tests the stat grain keyed "memberId:couponId", whose counters rise with each add call and whose
 * CouponId comes from the key. IsDelete follows whether the coupon row exists, and a new
 * activation rebuilds its counts from the MemberCoupons table.
 */
using Microsoft.EntityFrameworkCore;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;
using Xunit;

namespace Coupons.Tests;

[Collection(nameof(SiloFixture))]
public class MemberCouponReceiveStatGrainTests
{
    private readonly SiloFixture _fixture;

    public MemberCouponReceiveStatGrainTests(SiloFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public async Task Counts_a_members_receipts_and_uses()
    {
        // No coupon row exists for this key yet, so IsDelete starts true.
        var grain = _fixture.Client.GetGrain<IMemberCouponReceiveStatGrain>("stat-member:stat-coupon");
        await grain.AddCouponReceiveCountAsync();
        await grain.AddCouponReceiveCountAsync();
        await grain.AddCouponUseCountAsync();

        var stat = await grain.GetCouponStatAsync();
        Assert.Equal("stat-coupon", stat.CouponId);
        Assert.Equal(2, stat.ReceiveCount);
        Assert.Equal(1, stat.UseCount);
        Assert.True(stat.IsDelete);

        await using (var db = _fixture.CreateDbContext())
        {
            db.Coupons.Add(new CouponDto { Id = "stat-coupon", Name = "stat" });
            await db.SaveChangesAsync();
        }
        // The same activation now reports false, so IsDelete is read on each call and not fixed at
        // activation.
        Assert.False((await grain.GetCouponStatAsync()).IsDelete);
    }

    [Fact]
    public async Task A_new_activation_reads_its_counts_from_the_member_coupons()
    {
        var coupon = await _fixture.AddCouponAsync(x => x.ReceiveCount = 2);
        var received = await _fixture.ReceiveAsync("first holder", coupon);
        // The coupon allows two receipts, so this second one by the same member succeeds.
        Assert.True((await _fixture.Client.GetGrain<IReceiveCouponGrain>(coupon.Id).ReceiveCoupon("first holder", "", "")).Result);
        await using (var db = _fixture.CreateDbContext())
        {
            // Interpolated values are passed as SQL parameters. Moving both rows to a member whose
            // grain was never activated forces it to read them from the table: two receipts, one
            // of them marked Used below.
            await db.Database.ExecuteSqlAsync($"UPDATE MemberCoupons SET MemberId = {"restarted"} WHERE CouponId = {coupon.Id}");
            await db.Database.ExecuteSqlAsync($"UPDATE MemberCoupons SET Status = {(int)ConponUseStatus.Used} WHERE Id = {received}");
        }

        var stat = await _fixture.Client.GetGrain<IMemberCouponReceiveStatGrain>($"restarted:{coupon.Id}").GetCouponStatAsync();

        Assert.Equal((coupon.Id, 2, 1, false), (stat.CouponId, stat.ReceiveCount, stat.UseCount, stat.IsDelete));
    }
}
