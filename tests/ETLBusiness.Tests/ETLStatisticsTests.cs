using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.ZalroLio.Business;
using GALREVAN.ZalroLio.DB;
using GALREVAN.ZalroLio.ETLBusiness;
using GALREVAN.ZalroLio.ETLBusiness.ETLStatistics;
using Xunit;

public class ETLStatisticsTests
{
    private readonly SqlServerStandIn _standIn = new();
    private readonly ServiceProvider _provider;

    public ETLStatisticsTests()
    {
        var services = new ServiceCollection();
        services.AddDbContext<ZalroLioDbContext>(o => o.UseSqlServer("Server=localhost;Database=ZalroLio").AddInterceptors(_standIn));
        services.RegisterZalroLioETLServiceComponents(new ConfigurationBuilder().Build());
        // ValidateScopes rejects scoped services resolved from the root, and ValidateOnBuild
        // checks up front that every registration can be built.
        _provider = services.BuildServiceProvider(new ServiceProviderOptions { ValidateScopes = true, ValidateOnBuild = true });
    }

    [Fact]
    public void RegistersScopedServiceAndRepository()
    {
        using var first = _provider.CreateScope();
        using var second = _provider.CreateScope();
        Assert.IsType<ETLStatisticsService>(first.ServiceProvider.GetRequiredService<IETLStatisticsService>());
        var repository = first.ServiceProvider.GetRequiredService<IETLStatisticsRepository>();
        // The same instance within one scope and a different one in another scope show that the
        // repository is scoped.
        Assert.Same(repository, first.ServiceProvider.GetRequiredService<IETLStatisticsRepository>());
        Assert.NotSame(repository, second.ServiceProvider.GetRequiredService<IETLStatisticsRepository>());
    }

    [Fact]
    public async Task RunsProcedureForFirstDayOfMonth()
    {
        using var scope = _provider.CreateScope();
        await scope.ServiceProvider.GetRequiredService<IETLStatisticsService>().SaveETLTongHopCuoc_012015(new DateTime(2015, 1, 17, 14, 30, 0));
        // Day and time are dropped: 2015-01-17 14:30 must give exactly one command, whose
        // parameter is 2015-01-01.
        Assert.Equal(["EXEC sp_Insert_ETLTongHopCuoc_012015 @Thang = @p0 @p0='2015-01-01'"], _standIn.Commands);
    }
}
