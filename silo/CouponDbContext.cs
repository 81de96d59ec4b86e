/*
 * Maps coupons and members' coupons to two tables with Entity Framework Core, and offers one query
 * that ages members' coupons as it reads them. The computed counts on a coupon get no column, and
 * six list-like coupon properties are each stored as one JSON text column. GetMemberCouponsAsync
 * loads rows with the caller's predicate, marks as expired the unused ones whose end has passed,
 * and saves before returning, so every read through it may also write.
 */
using System.Linq.Expressions;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// The coupons and the members' coupons, in the SQLite file named by the settings.
/// </summary>
public class CouponDbContext : DbContext
{
    public CouponDbContext(DbContextOptions<CouponDbContext> options) : base(options)
    {
    }

    public DbSet<CouponDto> Coupons => Set<CouponDto>();

    public DbSet<MyCouponDto> MemberCoupons => Set<MyCouponDto>();

    /// <summary>
    /// The member coupons that match, newest first; those still unused whose validity has ended
    /// are marked expired and saved first.
    /// </summary>
    public async Task<List<MyCouponDto>> GetMemberCouponsAsync(Expression<Func<MyCouponDto, bool>> predicate)
    {
        // One clock reading serves the whole batch, so every coupon is judged against the same
        // instant.
        var now = DateTime.Now;
        var memberCoupons = await MemberCoupons.Where(predicate).OrderByDescending(x => x.CreationTime).ToListAsync();
        foreach (var memberCoupon in memberCoupons.Where(x => CouponRule.HasRunOut(x, now)))
        {
            memberCoupon.SetExpired();
        }
        // The loaded entities are tracked, so this writes the expired statuses and the returned
        // list already shows them.
        await SaveChangesAsync();
        return memberCoupons;
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<CouponDto>(coupon =>
        {
            coupon.ToTable("Coupons");
            // The coupon search fills these counts for each request, so they are never stored.
            coupon.Ignore(x => x.ReceivedTotalCount);
            coupon.Ignore(x => x.ActualUseTotalCount);
            coupon.Ignore(x => x.ExpirationCount);
            coupon.Ignore(x => x.SurplusCount);
            coupon.Ignore(x => x.IsMaxReceiveCount);
            coupon.Ignore(x => x.IsCouponExpired);
            AsJson(coupon.Property(x => x.UserScopeCondition));
            AsJson(coupon.Property(x => x.LimitUseTime));
            AsJson(coupon.Property(x => x.LimitUseHotel));
            AsJson(coupon.Property(x => x.LimitMember));
            AsJson(coupon.Property(x => x.UseRoomScope));
            AsJson(coupon.Property(x => x.UseGoodsScope));
        });
        modelBuilder.Entity<MyCouponDto>(memberCoupon =>
        {
            memberCoupon.ToTable("MemberCoupons");
            // Lets a member's coupon be saved before it is used on any order.
            memberCoupon.Property(x => x.OrderId).IsRequired(false);
        });
    }

    private static void AsJson<T>(PropertyBuilder<T> property)
    {
        // The comparer compares and hashes the serialized JSON and snapshots by a round trip, so
        // change tracking notices edits made inside a list in place, not only a new reference.
        property.HasConversion(
            value => ToJson(value),
            json => FromJson<T>(json),
            new ValueComparer<T>((left, right) => ToJson(left) == ToJson(right), value => ToJson(value).GetHashCode(), value => FromJson<T>(ToJson(value))));
    }

    private static string ToJson<T>(T value) => JsonSerializer.Serialize(value);

    private static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json)!;
}
