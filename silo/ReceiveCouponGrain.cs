/*
 * Lets a member receive one coupon, with the coupon id taken from the grain key. Both calls load
 * the coupon and run the same checks in order, and the first one that fails gives the refusal
 * message. ReceiveCoupon then adds an unused member coupon whose validity comes from the coupon,
 * saves it, and raises the member's received count in the stat grain. The per-member limit is read
 * from that stat grain's in-memory count.
 */
using Microsoft.EntityFrameworkCore;
using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// Receiving one coupon, keyed by the coupon id. One activation serves the coupon, so its calls
/// run one at a time and two members cannot both take the last one.
/// </summary>
public class ReceiveCouponGrain : Grain, IReceiveCouponGrain
{
    private readonly IDbContextFactory<CouponDbContext> _dbContextFactory;

    public ReceiveCouponGrain(IDbContextFactory<CouponDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task<RecevieCouponResult> IsCouponReceived(string memberId)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        // Looks up by primary key; a null coupon reaches the checks and is refused there.
        var coupon = await db.Coupons.FindAsync(this.GetPrimaryKeyString());
        return await CheckAsync(db, coupon, memberId);
    }

    public async Task<RecevieCouponResult> ReceiveCoupon(string memberId, string nickname, string telephone)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync();
        var coupon = await db.Coupons.FindAsync(this.GetPrimaryKeyString());
        var result = await CheckAsync(db, coupon, memberId);
        if (!result.Result)
        {
            return result;
        }

        var now = DateTime.Now;
        // Fixed days start now, so 7 days received at noon ends at noon seven days later. Fixed
        // dates copy the coupon's dates, and any other type leaves both open, which
        // FirstUsableLine treats as no limit.
        var (validityStartTime, validityEndTime) = coupon!.Validity switch
        {
            ValidityType.FixedDays => (now, now.AddDays(coupon.ValidityDay)),
            ValidityType.FixedDates => (coupon.ValidityStartTime, coupon.ValidityEndTime),
            _ => ((DateTime?)null, (DateTime?)null)
        };
        // The casts on the money fields cut off any fractional part.
        db.MemberCoupons.Add(new MyCouponDto
        {
            Id = Guid.NewGuid(),
            CouponId = coupon.Id,
            Name = coupon.Name,
            MemberId = memberId,
            Nickname = nickname,
            Telephone = telephone,
            FunctionType = coupon.FunctionType,
            Condition = coupon.Condition,
            DiscountMoney = (int)coupon.DiscountMoney,
            LimitMoney = (int)coupon.LimitMoney,
            LimitNumber = coupon.LimitNumber,
            IsUseSpecialRoom = coupon.IsUseSpecialRoom,
            IsRefund = coupon.IsRefund,
            IsPrivileges = coupon.IsPrivileges,
            Validity = coupon.Validity,
            ValidityStartTime = validityStartTime,
            ValidityEndTime = validityEndTime,
            ExpiredTime = validityEndTime,
            Instructions = coupon.Instructions,
            Status = ConponUseStatus.Unused,
            CreationTime = now
        });
        await db.SaveChangesAsync();
        // Raised only after the save succeeds.
        await GrainFactory.GetGrain<IMemberCouponReceiveStatGrain>($"{memberId}:{coupon.Id}").AddCouponReceiveCountAsync();
        return result;
    }

    /// <summary>
    /// Whether the member may receive the coupon now, and why not.
    /// </summary>
    private async Task<RecevieCouponResult> CheckAsync(CouponDbContext db, CouponDto? coupon, string memberId)
    {
        var message = await GetRefusalAsync(db, coupon, memberId);
        return new RecevieCouponResult { Result = message == null, Message = message };
    }

    private async Task<string?> GetRefusalAsync(CouponDbContext db, CouponDto? coupon, string memberId)
    {
        var now = DateTime.Now;
        if (coupon == null)
        {
            return "优惠券不存在";
        }
        if (coupon.Status != ConponStatus.Online)
        {
            return "优惠券未在投放中";
        }
        if (coupon.GrantTime > now)
        {
            return "优惠券未到发放时间";
        }
        if (CouponRule.IsExpired(coupon, now))
        {
            return "优惠券已过期";
        }
        // Counts receipts by all members: GrantCount 100 with 100 rows gives 0, which refuses.
        if (coupon.GrantCount - await db.MemberCoupons.CountAsync(x => x.CouponId == coupon.Id) <= 0)
        {
            return "优惠券已领完";
        }
        var stat = await GrainFactory.GetGrain<IMemberCouponReceiveStatGrain>($"{memberId}:{coupon.Id}").GetCouponStatAsync();
        if (stat.ReceiveCount >= coupon.ReceiveCount)
        {
            return "已达到单人可领取数量";
        }
        // A missing or empty member list lets any member receive the coupon.
        if (coupon.LimitMember is { Count: > 0 } && coupon.LimitMember.All(x => x.MemberId != memberId))
        {
            return "不在优惠券指定会员名单内";
        }
        return null;
    }
}
