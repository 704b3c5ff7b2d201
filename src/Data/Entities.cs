/*
 * Defines the Entity Framework context over PostgreSQL, using the connection string named Entities
 * from the application configuration. It also provides a factory that creates a new context on
 * every call and checks the schema on the first call only.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Gartetix.GartetixX.Data
{
    public class Entities : DbContext
    {
        public DbSet<TemplateHeaderFooter> TemplateHeaderFooter { get; set; }
        public DbSet<ReportCollection> ReportCollections { get; set; }
        public DbSet<ReportCollectionSetting> ReportCollectionSettings { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder aOptionsBuilder)
        {
            aOptionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["Entities"].ConnectionString);
        }
    }

    public static class CurrentState
    {
        private static bool _schemaChecked;

        public static Entities GetDefaultEntities(bool aLazyLoading)
        {
            Entities _en = new Entities();
            _en.ChangeTracker.LazyLoadingEnabled = aLazyLoading;
            // The static flag means EnsureCreated runs once per process. EnsureCreated leaves a
            // database that already has tables untouched, so changed entity classes are not
            // applied to it.
            if (!_schemaChecked)
            {
                _en.Database.EnsureCreated();
                _schemaChecked = true;
            }
            return _en;
        }
    }
}
