using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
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
        Assert.False((await grain.GetCouponStatAsync()).IsDelete);
    }
}
