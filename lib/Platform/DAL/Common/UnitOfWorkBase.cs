using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// One unit of work: an Entity Framework context of its own.
    /// </summary>
    public class UnitOfWorkBase : IDisposable
    {
        /// <summary>
        /// The database every unit of work connects to; the start sets it from App.config.
        /// </summary>
        public static String ConnectionString { get; set; }

        static UnitOfWorkBase()
        {
            // MariaDB names the columns that Entity Framework keeps as nvarchar utf8mb3, which this
            // client does not know: it is the same character set as its utf8.
            Type charSetMap = typeof(MySqlConnection).Assembly.GetType("MySql.Data.MySqlClient.CharSetMap");
            charSetMap.GetMethod("InitializeMapping", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
            IDictionary mapping = (IDictionary)charSetMap.GetField("mapping", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            if (!mapping.Contains("utf8mb3"))
                mapping["utf8mb3"] = mapping["utf8"];
            System.Data.Entity.Infrastructure.Interception.DbInterception.Add(new LikeParameterInterceptor());
        }

        public UnitOfWorkBase(Boolean readOnly)
        {
            ReadOnly = readOnly;
            Context = new GTNExpertContext(new MySqlConnection(ConnectionString));
        }

        public Boolean ReadOnly { get; private set; }

        public DbContext Context { get; private set; }

        public DbSet<T> DbSet<T>() where T : class
        {
            return Context.Set<T>();
        }

        /// <summary>
        /// Saves with Entity Framework's validation of the entities.
        /// </summary>
        /// <summary>
        /// Rows of a query the caller writes, its values ({0}, {1}...) passed as parameters.
        /// </summary>
        public IEnumerable<T> ExecuteQuery<T>(String sql, params Object[] parameters)
        {
            return Context.Database.SqlQuery<T>(sql, parameters).ToList();
        }

        public void SaveChanges()
        {
            Context.Configuration.ValidateOnSaveEnabled = true;
            Context.SaveChanges();
        }

        /// <summary>
        /// Saves without validating the entities first.
        /// </summary>
        public void SaveChangesWithoutCheck()
        {
            Context.Configuration.ValidateOnSaveEnabled = false;
            try
            {
                Context.SaveChanges();
            }
            finally
            {
                Context.Configuration.ValidateOnSaveEnabled = true;
            }
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
