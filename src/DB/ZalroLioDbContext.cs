/*
 * An EF Core context with no entity sets, configured only through injected options.
 */
using Microsoft.EntityFrameworkCore;

namespace GALREVAN.ZalroLio.DB
{
    public class ZalroLioDbContext : DbContext
    {
        public ZalroLioDbContext(DbContextOptions<ZalroLioDbContext> options) : base(options)
        {
        }
    }
}
