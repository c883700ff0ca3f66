/*
 * Runs the monthly ETL statistics procedure once for each command-line date, using a connection
 * that never reaches a server, then prints every captured SQL command with its parameter values.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.ZalroLio.DB;
using GALREVAN.ZalroLio.ETLBusiness;
using GALREVAN.ZalroLio.ETLBusiness.ETLStatistics;

var standIn = new SqlServerStandIn();
var services = new ServiceCollection();
services.AddDbContext<ZalroLioDbContext>(o => o.UseSqlServer("Server=localhost;Database=ZalroLio").AddInterceptors(standIn));
services.RegisterZalroLioETLServiceComponents(new ConfigurationBuilder().Build());
using var provider = services.BuildServiceProvider();

foreach (var arg in args)
{
    // A fresh scope for each date gives each call its own scoped DbContext.
    using var scope = provider.CreateScope();
    await scope.ServiceProvider.GetRequiredService<IETLStatisticsService>().SaveETLTongHopCuoc_012015(DateTime.Parse(arg));
}

standIn.Commands.ForEach(Console.WriteLine);
