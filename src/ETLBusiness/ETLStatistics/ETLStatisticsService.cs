/*
 * Passes the month unchanged to the injected repository and awaits it, adding no logic of its own,
 * so callers of the service reach the stored procedure through the repository.
 */
using GALREVAN.ZalroLio.Business;

namespace GALREVAN.ZalroLio.ETLBusiness.ETLStatistics
{
    public class ETLStatisticsService : IETLStatisticsService
    {
        private readonly IETLStatisticsRepository _etlStatisticsRepository;

        public ETLStatisticsService(IETLStatisticsRepository etlStatisticsRepository)
        {
            _etlStatisticsRepository = etlStatisticsRepository;
        }

        public async Task SaveETLTongHopCuoc_012015(DateTime thang)
        {
            await _etlStatisticsRepository.SaveETLTongHopCuoc_012015(thang);
        }
    }
}
