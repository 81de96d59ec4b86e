using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Orleans;
using TORVEREL._SOLRENIA.Coupons.Grains;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;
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
