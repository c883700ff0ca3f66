/*
 * Runs a stored procedure through the EF Core context, binding the month's first day as a
 * parameter through the {0} placeholder.
 */
using Microsoft.EntityFrameworkCore; // required!
using GALREVAN.ZalroLio.Business;
using GALREVAN.ZalroLio.DB;

namespace GALREVAN.ZalroLio.ETLBusiness.ETLStatistics
{
    public class ETLStatisticsRepository : IETLStatisticsRepository
    {
        private readonly ZalroLioDbContext _zalroLioDbContext;

        public ETLStatisticsRepository(ZalroLioDbContext zalroLioDbContext)
        {
            _zalroLioDbContext = zalroLioDbContext;
        }

        public async Task SaveETLTongHopCuoc_012015(DateTime thang)
        {
            // Any day becomes the start of its month, so 2015-01-17 becomes "2015-01-01".
            var firstDayOfMonth = new DateTime(thang.Year, thang.Month, 1).ToString("yyyy-MM-dd");
            string commandText = "EXEC sp_Insert_ETLTongHopCuoc_012015 @Thang = {0}";

            await _zalroLioDbContext.Database.ExecuteSqlRawAsync(commandText, firstDayOfMonth);
        }
    }
}
