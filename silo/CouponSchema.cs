using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// Creates the SQLite schema at start, before the silo serves any grain, where it is not there.
/// </summary>
public class CouponSchema : IHostedService
{
    private readonly IDbContextFactory<CouponDbContext> _dbContextFactory;

    public CouponSchema(IDbContextFactory<CouponDbContext> dbContextFactory)
    {
        _dbContextFactory = dbContextFactory;
    }

    public async Task StartAsync(CancellationToken cancellationToken)
    {
        await using var db = await _dbContextFactory.CreateDbContextAsync(cancellationToken);
        await db.Database.EnsureCreatedAsync(cancellationToken);
    }

    public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
}
