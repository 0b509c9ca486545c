using System;
using IS.GTNExpert.Start;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// A database of the tests' own, made afresh for a run through the program's start, and the
    /// same user signed in.
    /// </summary>
    public class Database
    {
        public const String Server = "server=127.0.0.1;port=3306;uid=epgu;pwd=epgu;charset=utf8mb4";
        public const Int64 RegionCode = 76;

        public Database()
        {
            // A name of this checkout's own, so that several checkouts can test at once.
            String connectionString = Server + ";database=epgu_test_" + (AppDomain.CurrentDomain.BaseDirectory.GetHashCode() & 0xFFFF);
            UnitOfWorkBase.ConnectionString = connectionString;
            using (UnitOfWork context = new UnitOfWork())
                context.Context.Database.Delete();
            Program.Start(connectionString, RegionCode, "inspector");
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
