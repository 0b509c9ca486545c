using System;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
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

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            var entityTypes = typeof(GTNExpertContext).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericType && typeof(DomainObject).IsAssignableFrom(t) && !t.Name.EndsWith("View"));
            foreach (Type type in entityTypes)
            {
                modelBuilder.RegisterEntityType(type);
            }
            // Strings are kept as utf8mb4 text columns of the database's own character set.
            modelBuilder.Properties<String>().Configure(p => p.HasColumnType("longtext"));
        }
    }
}
