/*
 * Entity Framework 6 context that passes a connection name, "SqlliteEF6" by default, to DbContext.
 * Its one set, Users, holds BaseApplication rows, mapped by attributes and conventions alone.
 */
namespace LorraLia.Data.PCData
{
    using System.Data.Entity;

    using LorraLia.Data.PCData.Model;

    public class PcDbContext : DbContext
    {
        public PcDbContext(string databaseName = "SqlliteEF6")
            : base(databaseName)
        {
            
        }

        public DbSet<BaseApplication> Users { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }
    }
}
