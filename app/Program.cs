using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.Start
{
    /// <summary>
    /// The start: reads App.config, makes the database and its seed, signs in the configured user
    /// and opens the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A failing menu item or command is shown, and the program goes on.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            Start(ConfigurationManager.ConnectionStrings["EPGU"].ConnectionString,
                Int64.Parse(ConfigurationManager.AppSettings["RegionCode"]),
                ConfigurationManager.AppSettings["UserLogin"]);
            Application.Run(new MainWinForm());
        }

        /// <summary>
        /// Sets the Russian culture, makes the schema and loads the seed when the database is empty,
        /// then signs the user in.
        /// </summary>
        public static void Start(String connectionString, Int64 regionCode, String login)
        {
            // The desk is Russian: dates and the months of the printed blanks follow ru-RU.
            CultureInfo russian = CultureInfo.GetCultureInfo("ru-RU");
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = russian;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = russian;
            UnitOfWorkBase.ConnectionString = connectionString;
            using (UnitOfWork context = new UnitOfWork(false))
            {
                // A database made by an earlier version of the program holds only its seed: it is
                // made again for this version's schema.
                if (context.Context.Database.Exists() && !context.Context.Database.CompatibleWithModel(false))
                    context.Context.Database.Delete();
                if (context.Context.Database.CreateIfNotExists() || !context.DbSet<Inspectorate>().Any())
                    SeedData.Load(context, regionCode);
            }
            SignIn(regionCode, login);
        }

        /// <summary>
        /// A plain stand-in for the platform's sign-in: the inspector of that login, his
        /// inspectorate and rights, and the region of the setting.
        /// </summary>
        public static void SignIn(Int64 regionCode, String login)
        {
            using (UnitOfWork context = new UnitOfWork(false))
            {
                Inspector inspector = context.DbSet<Inspector>().Include("Inspectorate").SingleOrDefault(x => x.Login == login);
                if (inspector == null)
                    throw new InvalidOperationException("Нет инспектора с логином " + login);
                Current.Inspector = inspector;
                Current.Inspectorate = inspector.Inspectorate;
                Current.RegionCode = regionCode;
                // The stand-in sign-in grants the rights the module's commands ask for: IN (add and
                // change applications) and UP (redirect them).
                Current.UserRights = new System.Collections.Generic.List<String> { "IN", "UP" };
            }
        }
    }
}
