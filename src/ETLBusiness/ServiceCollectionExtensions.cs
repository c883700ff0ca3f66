/*
 * Adds scoped registrations so that resolving the service builds it on the repository, which needs
 * a ZalroLioDbContext registered in the same container; returning the collection lets calls be
 * chained.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.ZalroLio.Business;
using GALREVAN.ZalroLio.ETLBusiness.ETLStatistics;

namespace GALREVAN.ZalroLio.ETLBusiness
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection RegisterZalroLioETLServiceComponents(this IServiceCollection services, IConfiguration configuration)
        {
            services.AddScoped<IETLStatisticsService, ETLStatisticsService>();
            services.AddScoped<IETLStatisticsRepository, ETLStatisticsRepository>();
            return services;
        }
    }
}
