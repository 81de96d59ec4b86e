/*
 * Tests the per-member coupon grain, which lists, counts, finds and splits one member's coupons,
 * and a stateless worker grain that searches coupons of all members. Each test creates coupons and
 * receipts through the fixture, sometimes edits rows directly with a DbContext, then checks
 * paging, totals, usability and filters. The theory table passes one coupon per rule through both
 * the usable and the not-usable list to show each coupon lands in exactly one. Unique member ids
 * or name prefixes keep the shared database's other rows out of the results.
 */
using Microsoft.EntityFrameworkCore;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;
using Xunit;

namespace Coupons.Tests;

[Collection(nameof(SiloFixture))]
public class MemberCouponGrainTests
{
    private readonly SiloFixture _fixture;

    public MemberCouponGrainTests(SiloFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public async Task A_member_lists_counts_and_finds_its_coupons_by_status_expired_by_time()
    {
        var memberId = Guid.NewGuid().ToString("N");
        var ids = new List<Guid>();
        for (var i = 0; i < 3; i++)
        {
            ids.Add(await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync()));
        }
        await using (var db = _fixture.CreateDbContext())
        {
            (await db.MemberCoupons.SingleAsync(x => x.Id == ids[0])).ValidityEndTime = DateTime.Now.AddMinutes(-1);
            await db.SaveChangesAsync();
        }
        var grain = _fixture.Client.GetGrain<IMemberCouponGrain>(memberId);

        // Of the two Unused coupons, skipping one leaves ids[1]. This shows newest first (ids[2],
        // then ids[1]) and that TotalCount counts before paging.
        var unused = await grain.GetMyListPageAsync(new SearchMyCouponDto { Status = ConponUseStatus.Unused, SkipCount = 1, MaxResultCount = 5 });
        var expired = await grain.GetMyListPageAsync(new SearchMyCouponDto { Status = ConponUseStatus.Expired, MaxResultCount = 5 });

        Assert.Equal(2, unused.TotalCount);
        Assert.Equal(ids[1], Assert.Single(unused.Result).Id);
        Assert.Equal(ids[0], Assert.Single(expired.Result).Id);
        Assert.Equal(2, await grain.GetMyListCountAsync(ConponUseStatus.Unused));
        Assert.Equal(1, await grain.GetMyListCountAsync(ConponUseStatus.Expired));
        Assert.Equal(ConponUseStatus.Expired, (await grain.GetMyCouponAsync(ids[0])).Status);
        // Another member's grain gets null for a coupon it does not own.
        Assert.Null(await _fixture.Client.GetGrain<IMemberCouponGrain>("someone else").GetMyCouponAsync(ids[0]));
        await using (var db = _fixture.CreateDbContext())
        {
            Assert.Equal(ConponUseStatus.Expired, (await db.MemberCoupons.SingleAsync(x => x.Id == ids[0])).Status);
        }
    }

    [Fact]
    public async Task A_members_coupons_split_into_usable_and_not_usable_for_an_order()
    {
        var memberId = Guid.NewGuid().ToString("N");
        var general = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync());
        var otherHotel = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(x =>
        {
            x.LimitScope = LimitApplicableScope.Hotel;
            x.LimitUseHotel = new List<LimitUseHotelDto> { new() { HotelId = 7 } };
        }));
        var grain = _fixture.Client.GetGrain<IMemberCouponGrain>(memberId);
        // There is a single order at hotel 8, so the general coupon is usable and the hotel-7
        // coupon is not.
        var orders = new List<UseCouponOrderInfo> { new() { OrderId = "o1", HotelId = 8, TotalAmountCount = 100 } };

        Assert.Equal(general, Assert.Single(await grain.GetMyUsableCouponAsync(orders)).Id);
        Assert.Equal(otherHotel, Assert.Single(await grain.GetMyNotUsableCouponAsync(orders)).Id);
    }

    [Fact]
    public async Task The_coupon_search_filters_pages_and_fills_in_the_counts()
    {
        // The random name prefix isolates these coupons from others in the shared database.
        var name = Guid.NewGuid().ToString("N");
        var general = await _fixture.AddCouponAsync(x => x.Name = $"{name} general");
        var hotel = await _fixture.AddCouponAsync(x =>
        {
            x.Name = $"{name} hotel";
            x.LimitScope = LimitApplicableScope.Hotel;
            x.LimitUseHotel = new List<LimitUseHotelDto> { new() { HotelId = 7 } };
        });
        var ended = await _fixture.AddCouponAsync(x =>
        {
            x.Name = $"{name} ended";
            x.Validity = ValidityType.FixedDates;
            x.ValidityEndTime = DateTime.Now.AddDays(-1);
        });
        await _fixture.AddCouponAsync(x => x.Name = $"{name} cash");
        await _fixture.AddCouponAsync(x => x.Name = "other");
        await _fixture.ReceiveAsync("searcher", general);
        await _fixture.ReceiveAsync("another member", general);
        var grain = _fixture.Client.GetGrain<IMemberCouponGrain>("searcher");

        // The name prefix matches four coupons ("other" lacks it). In newest-first order (cash,
        // ended, hotel, general), skipping 1 and taking 2 gives ended and hotel. The ended coupon
        // is returned and flagged expired, not filtered out.
        var byName = await grain.GetListPageAsync(new SearchCouponDto { Name = name, FunctionType = FunctionType.Cash, Status = ConponStatus.Online, SkipCount = 1, MaxResultCount = 2, IsLoadMaxLimit = true });
        // Order info for hotel 8 drops the coupon limited to hotel 7.
        var forHotel8 = await grain.GetListPageAsync(new SearchCouponDto { Name = name, MaxResultCount = 10, IsLoadMaxLimit = true, UseCouponInfo = new List<UseCouponOrderInfo> { new() { HotelId = 8 } } });
        var byId = await grain.GetListPageAsync(new SearchCouponDto { Id = hotel.Id, MaxResultCount = 10 });

        Assert.Equal(4, byName.TotalCount);
        Assert.Equal(new[] { ended.Id, hotel.Id }, byName.Result.Select(x => x.Id));
        Assert.True(byName.Result[0].IsCouponExpired);
        Assert.False(byName.Result[1].IsCouponExpired);
        var found = Assert.Single(forHotel8.Result, x => x.Id == general.Id);
        Assert.DoesNotContain(forHotel8.Result, x => x.Id == hotel.Id);
        // The general coupon was received twice (by the searcher and another member), with none
        // used or expired and a surplus of 8 left.
        Assert.Equal((2, 0, 0, 8), (found.ReceivedTotalCount, found.ActualUseTotalCount, found.ExpirationCount, found.SurplusCount));
        // With IsLoadMaxLimit set, the searcher, who already holds this coupon, is flagged at the
        // receive limit.
        Assert.True(found.IsMaxReceiveCount);
        Assert.Equal(hotel.Id, Assert.Single(byId.Result).Id);
    }

    [Fact]
    public async Task All_members_coupons_are_searched_by_coupon_name_and_status()
    {
        var name = Guid.NewGuid().ToString("N");
        var first = await _fixture.AddCouponAsync(x => x.Name = $"{name} first");
        var second = await _fixture.AddCouponAsync(x => x.Name = $"{name} second");
        var oldest = await _fixture.ReceiveAsync("member a", first);
        var latest = await _fixture.ReceiveAsync("member b", first);
        var expired = await _fixture.ReceiveAsync("member a", second);
        await using (var db = _fixture.CreateDbContext())
        {
            (await db.MemberCoupons.SingleAsync(x => x.Id == expired)).ValidityEndTime = DateTime.Now.AddMinutes(-1);
            await db.SaveChangesAsync();
        }
        // A stateless worker is keyed by a number, and here 0 is used, since its search is not
        // tied to one member.
        var grain = _fixture.Client.GetGrain<IMemberCouponStatelessWorkerGrain>(0);

        // Three member coupons across two members match the name. Taking one gives the latest
        // receipt, which is the expired one.
        var byName = await grain.GetListAsync(new SearchMyCouponListDto { CouponName = name, MaxResultCount = 1 });
        var byCoupon = await grain.GetListAsync(new SearchMyCouponListDto { CouponId = first.Id, MaxResultCount = 10 });
        // Filtering Unused drops the time-expired receipt and leaves the rest newest first.
        var unused = await grain.GetListAsync(new SearchMyCouponListDto { CouponName = name, Status = ConponUseStatus.Unused, MaxResultCount = 10 });

        Assert.Equal(3, byName.TotalCount);
        Assert.Equal(expired, Assert.Single(byName.Result).Id);
        Assert.Equal(2, byCoupon.TotalCount);
        Assert.Equal(new[] { latest, oldest }, unused.Result.Select(x => x.Id));
    }

    /// <summary>
    /// Each row gives a label, a change to the default coupon, one order line and whether the
    /// coupon should be usable. With hotel 7 listed, ScopeType 0 keeps the list while 3 accepts
    /// hotel 8. A special-room order needs a coupon allowing special rooms.
    /// </summary>
    public static TheoryData<string, Action<CouponDto>, UseCouponOrderInfo, bool> UsableRuleCases => new()
    {
        { "hotel in the list", x => HotelScope(x, 0), new() { HotelId = 7 }, true },
        { "hotel not in the list", x => HotelScope(x, 0), new() { HotelId = 8 }, false },
        { "all hotels", x => HotelScope(x, 3), new() { HotelId = 8 }, true },
        { "room in scope", x => { x.LimitScope = LimitApplicableScope.Room; x.UseRoomScope = new() { new() { RoomId = "r1" } }; }, new() { RoomTypeId = "r1" }, true },
        { "room out of scope", x => { x.LimitScope = LimitApplicableScope.Room; x.UseRoomScope = new() { new() { RoomId = "r1" } }; }, new() { RoomTypeId = "r2" }, false },
        { "goods in scope", x => { x.LimitScope = LimitApplicableScope.Goods; x.UseGoodsScope = new() { new() { GoodId = "g1" } }; }, new() { GoodsId = "g1" }, true },
        { "goods out of scope", x => { x.LimitScope = LimitApplicableScope.Goods; x.UseGoodsScope = new() { new() { GoodId = "g1" } }; }, new() { GoodsId = "g2" }, false },
        { "condition reached", x => x.Condition = 100, new() { TotalAmountCount = 100 }, true },
        { "condition not reached", x => x.Condition = 100, new() { TotalAmountCount = 99 }, false },
        { "special room with a special room coupon", x => x.IsUseSpecialRoom = true, new() { IsUseSpecialRoom = true }, true },
        { "special room with a plain coupon", x => { }, new() { IsUseSpecialRoom = true }, false },
        { "inside a time window", x => TimeWindow(x, -1, 1), new(), true },
        { "outside the time windows", x => TimeWindow(x, -2, -1), new(), false },
        { "validity not started", x => { x.Validity = ValidityType.FixedDates; x.ValidityStartTime = DateTime.Now.AddDays(1); x.ValidityEndTime = DateTime.Now.AddDays(2); }, new(), false }
    };

    [Theory]
    [MemberData(nameof(UsableRuleCases))]
    public async Task The_usable_rule(string rule, Action<CouponDto> change, UseCouponOrderInfo line, bool usable)
    {
        // The rule label in the member id keeps each row's coupons under a separate member.
        var memberId = $"{rule} {Guid.NewGuid():N}";
        var id = await _fixture.ReceiveAsync(memberId, await _fixture.AddCouponAsync(change));
        var grain = _fixture.Client.GetGrain<IMemberCouponGrain>(memberId);
        var orders = new List<UseCouponOrderInfo> { line };

        // Both lists are checked so a coupon is in exactly one of them.
        Assert.Equal(usable, (await grain.GetMyUsableCouponAsync(orders)).Any(x => x.Id == id));
        Assert.Equal(!usable, (await grain.GetMyNotUsableCouponAsync(orders)).Any(x => x.Id == id));
    }

    /// <summary>
    /// Limits a coupon to hotel 7 under the given ScopeType.
    /// </summary>
    private static void HotelScope(CouponDto coupon, int scopeType)
    {
        coupon.LimitScope = LimitApplicableScope.Hotel;
        coupon.ScopeType = scopeType;
        coupon.LimitUseHotel = new List<LimitUseHotelDto> { new() { HotelId = 7 } };
    }

    /// <summary>
    /// Sets one use window relative to now: (-1, 1) spans now, while (-2, -1) ended an hour ago.
    /// </summary>
    private static void TimeWindow(CouponDto coupon, int startHours, int endHours)
    {
        coupon.UseTimeType = LimitUseTimeType.Periods;
        coupon.LimitUseTime = new List<LimitUseTimeDto> { new() { StartTime = DateTime.Now.AddHours(startHours), EndTime = DateTime.Now.AddHours(endHours) } };
    }
}
