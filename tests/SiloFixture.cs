using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons.Dtos;
using TORVEREL._SOLRENIA.Service.Shared;
using Xunit;

namespace Coupons.Tests;

/// <summary>
/// One silo, started through the program's own host builder on a temporary SQLite file, and an
/// Orleans client connected to it, shared by all tests.
/// </summary>
public class SiloFixture : IAsyncLifetime
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"coupons-{Guid.NewGuid():N}.db");
    private IHost _host = null!;

    public IClusterClient Client { get; private set; } = null!;

    public CouponDbContext CreateDbContext() => _host.Services.GetRequiredService<IDbContextFactory<CouponDbContext>>().CreateDbContext();

    /// <summary>
    /// Stores a coupon that any member may receive once, changed as the test needs, and returns it.
    /// </summary>
    public async Task<CouponDto> AddCouponAsync(Action<CouponDto>? change = null)
    {
        var coupon = new CouponDto
        {
            Id = Guid.NewGuid().ToString("N"),
            Name = "coupon",
            FunctionType = FunctionType.Cash,
            DiscountMoney = 10,
            LimitScope = LimitApplicableScope.General,
            Validity = ValidityType.LongTerm,
            GrantTime = DateTime.Now.AddDays(-1),
            GrantCount = 10,
            ReceiveCount = 1,
            UseTimeType = LimitUseTimeType.AllDay,
            Status = ConponStatus.Online,
            CreationTime = DateTime.Now
        };
        change?.Invoke(coupon);
        await using var db = CreateDbContext();
        db.Coupons.Add(coupon);
        await db.SaveChangesAsync();
        return coupon;
    }

    /// <summary>
    /// The member receives the coupon through its grain; returns the member coupon's id.
    /// </summary>
    public async Task<Guid> ReceiveAsync(string memberId, CouponDto coupon)
    {
        Assert.True((await Client.GetGrain<IReceiveCouponGrain>(coupon.Id).ReceiveCoupon(memberId, "", "")).Result);
        await using var db = CreateDbContext();
        return (await db.MemberCoupons.SingleAsync(x => x.MemberId == memberId && x.CouponId == coupon.Id)).Id;
    }

    public async Task InitializeAsync()
    {
        _host = Program.CreateHostBuilder(new[] { $"--ConnectionStrings:Coupons=Data Source={_file}" }).Build();
        await _host.StartAsync();
        Client = new ClientBuilder()
            .UseLocalhostClustering()
            .ConfigureApplicationParts(parts => parts.AddApplicationPart(typeof(ICouponUseGrain).Assembly))
            .Build();
        await Client.Connect();
    }

    public async Task DisposeAsync()
    {
        await Client.Close();
        Client.Dispose();
        await _host.StopAsync();
        _host.Dispose();
        File.Delete(_file);
    }
}

[CollectionDefinition(nameof(SiloFixture))]
public class SiloCollection : ICollectionFixture<SiloFixture>
{
}
