/*
 * Service-level contract for saving the monthly ETL summary for a month.
 */
namespace GALREVAN.ZalroLio.ETLBusiness.ETLStatistics
{
    public interface IETLStatisticsService
    {
        public Task SaveETLTongHopCuoc_012015(DateTime thang);
    }
}
