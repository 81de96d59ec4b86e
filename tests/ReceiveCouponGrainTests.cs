/*
 * Tests the receive grain keyed by coupon id. A successful receipt copies the coupon's terms and
 * the member's nickname and phone into a new MemberCoupons row and raises the stat grain's receive
 * count, while a repeat past the per-member limit is refused. Each refusal reason comes back as a
 * fixed message from both IsCouponReceived and ReceiveCoupon, with no row written. The theory on
 * validity shows how each ValidityType sets the receipt's dates.
 */
using Microsoft.EntityFrameworkCore;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;
using Xunit;

namespace Coupons.Tests;

[Collection(nameof(SiloFixture))]
public class ReceiveCouponGrainTests
{
    private readonly SiloFixture _fixture;

    public ReceiveCouponGrainTests(SiloFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public async Task A_member_receives_a_coupon_once_where_one_is_allowed()
    {
        var coupon = await _fixture.AddCouponAsync(x =>
        {
            x.Name = "ten off";
            x.Condition = 100;
            x.DiscountMoney = 10;
            x.LimitMoney = 5;
            x.LimitNumber = 2;
            x.IsUseSpecialRoom = true;
            x.IsRefund = true;
            x.IsPrivileges = true;
            x.Instructions = "one per stay";
        });
        var grain = _fixture.Client.GetGrain<IReceiveCouponGrain>(coupon.Id);

        // The same member tries twice, and the second attempt is refused with the per-member limit
        // message.
        var first = await grain.ReceiveCoupon("receiver", "Nick", "13800000000");
        var second = await grain.ReceiveCoupon("receiver", "Nick", "13800000000");
        // IsCouponReceived reports whether another receipt would be allowed, so after the receipt
        // it fails with the same message.
        var afterwards = await grain.IsCouponReceived("receiver");

        Assert.True(first.Result);
        Assert.False(second.Result);
        Assert.Equal("已达到单人可领取数量", second.Message);
        Assert.False(afterwards.Result);
        Assert.Equal(second.Message, afterwards.Message);
        await using var db = _fixture.CreateDbContext();
        var stored = await db.MemberCoupons.SingleAsync(x => x.CouponId == coupon.Id);
        Assert.Equal(("ten off", "receiver", "Nick", "13800000000"), (stored.Name, stored.MemberId, stored.Nickname, stored.Telephone));
        // FunctionType is not set above, so Cash is the fixture's default copied into the receipt.
        Assert.Equal((FunctionType.Cash, 100, 10, 5, 2), (stored.FunctionType, stored.Condition, stored.DiscountMoney, stored.LimitMoney, stored.LimitNumber));
        Assert.True(stored.IsUseSpecialRoom && stored.IsRefund && stored.IsPrivileges);
        Assert.Equal(("one per stay", ConponUseStatus.Unused), (stored.Instructions, stored.Status));
        Assert.Equal(1, (await _fixture.Client.GetGrain<IMemberCouponReceiveStatGrain>($"receiver:{coupon.Id}").GetCouponStatAsync()).ReceiveCount);
    }

    [Theory]
    [InlineData("missing", "优惠券不存在")]
    [InlineData("not on offer", "优惠券未在投放中")]
    [InlineData("not granted yet", "优惠券未到发放时间")]
    [InlineData("fixed dates ended", "优惠券已过期")]
    [InlineData("all received", "优惠券已领完")]
    [InlineData("not on the member list", "不在优惠券指定会员名单内")]
    public async Task A_coupon_is_refused_with_its_reason(string refusal, string message)
    {
        var coupon = await _fixture.AddCouponAsync(x =>
        {
            // A grant of 1 lets one receipt by "listed" exhaust the coupon, and "refused" stays on
            // the member list except in the member-list case.
            x.GrantCount = 1;
            x.LimitMember = new List<LimitMemberDto> { new() { MemberId = "listed" }, new() { MemberId = "refused" } };
            switch (refusal)
            {
                case "not on offer":
                    x.Status = 0;
                    break;
                case "not granted yet":
                    x.GrantTime = DateTime.Now.AddHours(1);
                    break;
                case "fixed dates ended":
                    x.Validity = ValidityType.FixedDates;
                    x.ValidityEndTime = DateTime.Now.AddMinutes(-1);
                    break;
                case "not on the member list":
                    x.LimitMember.RemoveAt(1);
                    break;
            }
        });
        if (refusal == "all received")
        {
            await _fixture.ReceiveAsync("listed", coupon);
        }
        // The "missing" case asks a grain keyed by an id that has no coupon.
        var grain = _fixture.Client.GetGrain<IReceiveCouponGrain>(refusal == "missing" ? "no such coupon" : coupon.Id);

        var check = await grain.IsCouponReceived("refused");
        var receive = await grain.ReceiveCoupon("refused", "", "");

        Assert.Equal((false, message), (check.Result, check.Message));
        Assert.Equal((false, message), (receive.Result, receive.Message));
        await using var db = _fixture.CreateDbContext();
        // No row may exist for the refused member in any case.
        Assert.False(await db.MemberCoupons.AnyAsync(x => x.MemberId == "refused" && x.CouponId == coupon.Id));
    }

    [Theory]
    [InlineData(ValidityType.LongTerm)]
    [InlineData(ValidityType.FixedDays)]
    [InlineData(ValidityType.FixedDates)]
    public async Task A_received_coupon_takes_its_validity_from_the_coupon(ValidityType validity)
    {
        var start = new DateTime(2026, 1, 1);
        // The end is a year ahead so the fixed-dates coupon is still valid when received.
        var end = DateTime.Today.AddYears(1);
        var coupon = await _fixture.AddCouponAsync(x =>
        {
            x.Validity = validity;
            x.ValidityDay = 7;
            x.ValidityStartTime = start;
            x.ValidityEndTime = end;
        });

        var before = DateTime.Now;
        await _fixture.ReceiveAsync("validity", coupon);

        await using var db = _fixture.CreateDbContext();
        var stored = await db.MemberCoupons.SingleAsync(x => x.CouponId == coupon.Id);
        Assert.Equal(validity, stored.Validity);
        // ExpiredTime mirrors ValidityEndTime for every validity type.
        Assert.Equal(stored.ValidityEndTime, stored.ExpiredTime);
        switch (validity)
        {
            case ValidityType.LongTerm:
                // Long-term receipts carry no dates.
                Assert.Null(stored.ValidityStartTime);
                Assert.Null(stored.ValidityEndTime);
                break;
            case ValidityType.FixedDays:
                // Fixed days start at receipt time and end ValidityDay (7) days later.
                Assert.InRange(stored.ValidityStartTime!.Value, before, DateTime.Now);
                Assert.Equal(stored.ValidityStartTime.Value.AddDays(7), stored.ValidityEndTime);
                break;
            case ValidityType.FixedDates:
                // Fixed dates are copied from the coupon.
                Assert.Equal((start, end), (stored.ValidityStartTime, stored.ValidityEndTime));
                break;
        }
    }
}
