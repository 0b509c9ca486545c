using System;
using System.Data.Common;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// The program's Entity Framework context on MariaDB. Every concrete entity (a DomainObject
    /// whose name does not end in View) is a table; ...View lists are built by their ViewDAO.
    /// </summary>
    [DbConfigurationType(typeof(MySql.Data.Entity.MySqlEFConfiguration))]
    public class GTNExpertContext : DbContext
    {
        public GTNExpertContext(DbConnection connection)
            : base(connection, true)
        {
        }

        /// <summary>
        /// The types of the program that load here: under Mono the WPF controls do not (no WPF),
        /// and they are no entities anyway.
        /// </summary>
        private static Type[] LoadableTypes()
        {
            try
            {
                return typeof(GTNExpertContext).Assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            var entityTypes = LoadableTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericType && typeof(DomainObject).IsAssignableFrom(t) && !t.Name.EndsWith("View"));
            foreach (Type type in entityTypes)
            {
                modelBuilder.RegisterEntityType(type);
            }
            // A status type's Id is the status code of the portal: it is given, not generated; the
            // status types of a service are a link table of their own.
            modelBuilder.Entity<EPGUStatementStatusType>().Property(x => x.Id).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<EPGUStatementStatusType>().HasMany(x => x.ServiceTypes).WithMany().Map(m => m.ToTable("EPGUStatementStatusTypeServiceTypes"));
            // Strings are kept as utf8mb4 text columns of the database's own character set.
            modelBuilder.Properties<String>().Configure(p => p.HasColumnType("longtext"));
        }
    }
}
