/*
 * Builds and runs a generic host with a SQLite context factory and an Orleans silo that uses
 * localhost clustering. The connection string is the Coupons entry in configuration, read with the
 * content root set to the app's base directory. The schema service creates the tables at start,
 * and both the contract assembly and the grain assembly are added as application parts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Orleans;
using Orleans.Hosting;
using TORVEREL._SOLRENIA.Coupons.Grains.Contracts.Coupons;

namespace TORVEREL._SOLRENIA.Coupons.Grains;

/// <summary>
/// Starts the coupon silo: localhost clustering, the coupon grains and their SQLite file.
/// </summary>
public class Program
{
    public static async Task Main(string[] args)
    {
        await CreateHostBuilder(args).Build().RunAsync();
    }

    public static IHostBuilder CreateHostBuilder(string[] args) =>
        Host.CreateDefaultBuilder(args)
            .UseContentRoot(AppContext.BaseDirectory)
            .ConfigureServices((context, services) =>
            {
                services.AddDbContextFactory<CouponDbContext>(options => options.UseSqlite(context.Configuration.GetConnectionString("Coupons")));
                services.AddHostedService<CouponSchema>();
            })
            .UseOrleans(silo => silo
                .UseLocalhostClustering()
                .ConfigureApplicationParts(parts => parts
                    .AddApplicationPart(typeof(ICouponUseGrain).Assembly)
                    .AddApplicationPart(typeof(Program).Assembly)));
}
