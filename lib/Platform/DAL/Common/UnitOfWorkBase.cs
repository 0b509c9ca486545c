using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Reflection;
using System.Text.RegularExpressions;
using IS.GTNExpert.Platform.Core.Data;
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
        /// Rows of a query the caller writes, its values ({0}, {1}...) passed as parameters.
        /// </summary>
        public IEnumerable<T> ExecuteQuery<T>(String sql, params Object[] parameters)
        {
            foreach (KeyValuePair<String, String> view in Views)
                sql = Regex.Replace(sql, @"\b" + view.Key + @"\b", view.Value + " " + view.Key);
            return Context.Database.SqlQuery<T>(Regex.Replace(sql, @"\bISNULL\(", "IFNULL("), parameters).ToList();
        }

        /// <summary>
        /// The registers that the callers' queries name as views of the database (written for one
        /// that has ISNULL(value, default), here IFNULL), read from the tables of the model: the
        /// persons, and the certificates issued to them with their categories.
        /// </summary>
        private static readonly Dictionary<String, String> Views = new Dictionary<String, String>
        {
            { "vwPersonCommon", "(SELECT Id, CONCAT_WS(' ', Surname, Firstname, Middlename) AS Name, BirthDate, Inspectorate_Id FROM PhysicalPersons)" },
            { "vwRegisterCertificate", "(SELECT o.Id, o.CategoriesString AS Categories, CONCAT_WS(' ', p.Surname, p.Firstname, p.Middlename) AS Fullname, p.BirthDate, p.Inspectorate_Id " +
                "FROM CommonCertificateOperations o JOIN PhysicalPersons p ON p.Id = o.Person_Id)" },
        };

        /// <summary>
        /// Saves with Entity Framework's validation of the entities.
        /// </summary>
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

        /// <summary>
        /// The record this unit of work holds under the key of the same record read in another
        /// (read again to see what was stored since): the stored values it has not changed itself
        /// are taken over, its own changes stay to be saved, and its collections go on loading
        /// here. The given record when this unit holds none of that key.
        /// </summary>
        public T Merge<T>(T record) where T : DomainObject
        {
            if (record == null || record.Id == 0)
                return record;
            DbEntityEntry<T> own = Context.ChangeTracker.Entries<T>().FirstOrDefault(e => e.Entity.Id == record.Id && e.State != EntityState.Added);
            if (own == null || ReferenceEquals(own.Entity, record))
                return record;
            foreach (String name in own.OriginalValues.PropertyNames)
            {
                DbPropertyEntry property = own.Property(name);
                Object stored = record.GetType().GetProperty(name).GetValue(record);
                if (property.IsModified || Equals(property.CurrentValue, stored))
                    continue;
                property.OriginalValue = stored;
                own.Entity.GetType().GetProperty(name).SetValue(own.Entity, stored);
            }
            return own.Entity;
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
