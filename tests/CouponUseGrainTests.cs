/*
 * Runs integration tests of the coupon-use grain against a silo and database shared through
 * SiloFixture. Each test makes a fresh member id, creates coupons and receipts through the
 * fixture, calls the grain keyed by that member, and checks stored rows through a new DbContext.
 * The tests cover applying coupons to orders only once and refusing a whole apply when one coupon
 * belongs to another member. They also cover recall on cancel, the summed favoured price within
 * caps, and a cache that hides coupon edits until RemoveCacheAsync.
 */
using Microsoft.EntityFrameworkCore;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;
using Xunit;

namespace Coupons.Tests;

/// <summary>
/// xUnit gives every class in this collection the same SiloFixture instance and does not run them
/// in parallel with each other.
/// </summary>
[Collection(nameof(SiloFixture))]
public class CouponUseGrainTests
{
    private readonly SiloFixture _fixture;

    public CouponUseGrainTests(SiloFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public async Task Coupons_are_applied_to_an_order_once()
    {
        // A fresh member id keeps this test's rows and grain activations apart from other tests
        // using the same silo and database.
        var memberId = Guid.NewGuid().ToString("N");
        var general = await _fixture.AddCouponAsync();
        // This coupon is limited to hotel 7, so it can only match the second order.
        var hotel = await _fixture.AddCouponAsync(x =>
        {
            x.LimitScope = LimitApplicableScope.Hotel;
            x.LimitUseHotel = new List<LimitUseHotelDto> { new() { HotelId = 7 } };
        });
        var ids = new List<Guid> { await _fixture.ReceiveAsync(memberId, general), await _fixture.ReceiveAsync(memberId, hotel) };
        // The assertions below expect the general coupon recorded against "room order" (hotel 8)
        // and the hotel coupon against "hotel order" (hotel 7).
        var orders = new UseCouponOrderInfo[] { new() { OrderId = "room order", HotelId = 8 }, new() { OrderId = "hotel order", HotelId = 7 } };
        var grain = _fixture.Client.GetGrain<ICouponUseGrain>(memberId);

        // IsAvailableAsync only checks the coupons, while CouponApplyAsync then marks them used.
        Assert.True(await grain.IsAvailableAsync(ids, orders));
        Assert.True((await grain.CouponApplyAsync(ids, orders)).Result);
        // After the apply, even a subset is no longer available and a second apply of the other
        // coupon fails, so each coupon is used once.
        Assert.False(await grain.IsAvailableAsync(ids.GetRange(0, 1), orders));
        Assert.False((await grain.CouponApplyAsync(ids.GetRange(1, 1), orders)).Result);

        // A new context reads what the grain committed, not any tracked state.
        await using var db = _fixture.CreateDbContext();
        var used = await db.MemberCoupons.Where(x => ids.Contains(x.Id)).ToDictionaryAsync(x => x.Id);
        Assert.Equal((ConponUseStatus.Used, "room order"), (used[ids[0]].Status, used[ids[0]].OrderId));
        Assert.Equal((ConponUseStatus.Used, "hotel order"), (used[ids[1]].Status, used[ids[1]].OrderId));
        Assert.NotNull(used[ids[0]].UsedTime);
        // The stat grain keyed "member:coupon" shows one use of the hotel coupon, so the failed
        // second apply added nothing.
        Assert.Equal(1, (await _fixture.Client.GetGrain<IMemberCouponReceiveStatGrain>($"{memberId}:{hotel.Id}").GetCouponStatAsync()).UseCount);
    }

    [Fact]
    public async Task A_coupon_that_is_not_the_members_stops_the_whole_order()
    {
        var memberId = Guid.NewGuid().ToString("N");
        var own = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(x => x.Name = "own"));
        // This coupon is received by a different member, so the list passed below mixes ownership.
        var others = await _fixture.ReceiveAsync("another member", await _fixture.AddCouponAsync(x => x.Name = "others"));
        var ids = new List<Guid> { own, others };
        var orders = new UseCouponOrderInfo[] { new() { OrderId = "order", Amount = 100 } };
        var grain = _fixture.Client.GetGrain<ICouponUseGrain>(memberId);

        // The apply fails as a whole: the message names the foreign coupon, and the member's own
        // coupon also stays Unused (checked at the end).
        var result = await grain.CouponApplyAsync(ids, orders);

        Assert.False(await grain.IsAvailableAsync(ids, orders));
        Assert.False(result.Result);
        Assert.Contains(others.ToString(), result.Message);
        // The price calculation still returns a value here (10 for an amount of 100), although
        // apply refused the same coupons.
        Assert.Equal(10, await grain.GetCouponFavouredPriceAsync(ids, orders));
        await using var db = _fixture.CreateDbContext();
        Assert.All(await db.MemberCoupons.Where(x => ids.Contains(x.Id)).ToListAsync(), x => Assert.Equal(ConponUseStatus.Unused, x.Status));
    }

    [Fact]
    public async Task Recalled_coupons_go_back_where_refundable_or_forced_and_expire_otherwise()
    {
        var memberId = Guid.NewGuid().ToString("N");
        // Only this coupon is refundable, which decides its fate on recall.
        var refundable = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(x => x.IsRefund = true));
        var plain = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync());
        var forced = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync());
        var grain = _fixture.Client.GetGrain<ICouponUseGrain>(memberId);
        Assert.True((await grain.CouponApplyAsync(new List<Guid> { refundable, plain }, new UseCouponOrderInfo[] { new() { OrderId = "recalled" } })).Result);
        Assert.True((await grain.CouponApplyAsync(new List<Guid> { forced }, new UseCouponOrderInfo[] { new() { OrderId = "forced" } })).Result);

        // With the last argument false, the refundable coupon returns to Unused with its order id
        // cleared and UsedTime null. The plain one becomes Expired and keeps order id "recalled".
        await grain.CouponRecallOrFailureAsync(new List<Guid> { refundable, plain, forced }, "recalled", "cancelled", 0, false);
        // With the last argument true, a non-refundable coupon is still returned to Unused.
        await grain.CouponRecallOrFailureAsync(new List<Guid> { forced }, "forced", "cancelled", 0, true);

        await using var db = _fixture.CreateDbContext();
        var recalled = await db.MemberCoupons.Where(x => x.MemberId == memberId).ToDictionaryAsync(x => x.Id);
        Assert.Equal((ConponUseStatus.Unused, "", null), (recalled[refundable].Status, recalled[refundable].OrderId, recalled[refundable].UsedTime));
        Assert.Equal((ConponUseStatus.Expired, "recalled"), (recalled[plain].Status, recalled[plain].OrderId));
        Assert.Equal(ConponUseStatus.Unused, recalled[forced].Status);
    }

    [Fact]
    public async Task The_favoured_price_adds_up_cash_and_discount_coupons_within_their_caps()
    {
        var memberId = Guid.NewGuid().ToString("N");
        var cash = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(x => x.DiscountMoney = 30));
        // DiscountMoney 85 on a discount coupon acts as 85 percent, so on 200 it saves 200 - 170 =
        // 30, which adds to the cash coupon's 30 for 60.
        var discount = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(x =>
        {
            x.FunctionType = FunctionType.Discount;
            x.DiscountMoney = 85;
        }));
        var capped = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(x =>
        {
            x.FunctionType = FunctionType.Discount;
            x.DiscountMoney = 50;
            x.LimitMoney = 20;
        }));
        var grain = _fixture.Client.GetGrain<ICouponUseGrain>(memberId);

        Assert.Equal(30 + 30, await grain.GetCouponFavouredPriceAsync(new List<Guid> { cash, discount }, new UseCouponOrderInfo[] { new() { Amount = 200 } }));
        // The 30 cash coupon on an amount of 20 yields 20, so the saving is capped at the order
        // amount.
        Assert.Equal(20, await grain.GetCouponFavouredPriceAsync(new List<Guid> { cash }, new UseCouponOrderInfo[] { new() { Amount = 20 } }));
        // 50 percent of 200 would save 100, but LimitMoney 20 caps it at 20.
        Assert.Equal(20, await grain.GetCouponFavouredPriceAsync(new List<Guid> { capped }, new UseCouponOrderInfo[] { new() { Amount = 200 } }));
    }

    [Fact]
    public async Task A_changed_coupon_counts_once_the_cache_is_removed()
    {
        var memberId = Guid.NewGuid().ToString("N");
        var coupon = await _fixture.AddCouponAsync();
        var ids = new List<Guid> { await _fixture.ReceiveAsync(memberId, coupon) };
        var orders = new UseCouponOrderInfo[] { new() { HotelId = 8 } };
        var grain = _fixture.Client.GetGrain<ICouponUseGrain>(memberId);
        // This first call loads the coupon into the grain's cache.
        Assert.True(await grain.IsAvailableAsync(ids, orders));

        await using (var db = _fixture.CreateDbContext())
        {
            var stored = await db.Coupons.SingleAsync(x => x.Id == coupon.Id);
            stored.LimitScope = LimitApplicableScope.Hotel;
            stored.LimitUseHotel = new List<LimitUseHotelDto> { new() { HotelId = 7 } };
            await db.SaveChangesAsync();
        }

        // The database now limits the coupon to hotel 7, yet the cached copy still says it is
        // available for hotel 8. Only after RemoveCacheAsync is the change seen.
        Assert.True(await grain.IsAvailableAsync(ids, orders));
        await grain.RemoveCacheAsync();
        Assert.False(await grain.IsAvailableAsync(ids, orders));
    }
}
