/*
 * Contract for starting the ETL summary load for a given month.
 */
namespace GALREVAN.ZalroLio.Business
{
    public interface IETLStatisticsRepository
    {
        Task SaveETLTongHopCuoc_012015(DateTime thang);
    }
}
