using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GisGmpService;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.GISGMP.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Charges of an application registered with the payments service, and their payments.
    /// </summary>
    [Collection("Database")]
    public class PaymentTests
    {
        public class Statement : IEPGUStatement, IEPGUStatementForGISGMP
        {
            public String PguId { get; set; }
            public String ServiceCode { get; set; }
            public Boolean IsPhysical { get; set; }
            public String Surname { get; set; }
            public String FirstName { get; set; }
            public String IdentityDocumentSerie { get; set; }
            public String IdentityDocumentNumber { get; set; }
            public Int64? PhysicalPersonGroup { get; set; }
            public String PhysicalSurname { get; set; }
            public String PhysicalFirstname { get; set; }
            public String PhysicalMiddlename { get; set; }
            public Int32? PhysicalIdentityDocumentType { get; set; }
            public String PhysicalIdentityDocumentNumber { get; set; }
            public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }
            public String PhysicalInn { get; set; }
            public String PhysicalOgrn { get; set; }
            public String JuridicalName { get; set; }
            public String JuridicalInn { get; set; }
            public String JuridicalOgrn { get; set; }
        }

        /// <summary>
        /// The payments service's store is made afresh with the database, once a run.
        /// </summary>
        public static readonly String StorePath = Path.Combine(Path.GetTempPath(), "gisgmp-test-" + Guid.NewGuid().ToString("N") + ".xml");

        static PaymentTests()
        {
            GisGmpServer.StorePath = StorePath;
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>
        /// The lists offer charges only to the regions the service licence allows, and it allows none.
        /// </summary>
        [Fact]
        public void ChargeCommandsOfTheListsStayHiddenAsTheServiceLicenceAllowsNoRegion()
        {
            try
            {
                foreach (Int64 region in new Int64[] { 76, 50, 35 })
                {
                    Current.RegionCode = region;
                    foreach (Form form in new Form[] { MainWinForm.OpenCertificateIssueStatements(), MainWinForm.OpenEducationLicenseStatements() })
                    {
                        Assert.NotEmpty(Items(Dialogs.Find<ToolStrip>(form).Items));
                        Assert.DoesNotContain(Items(Dialogs.Find<ToolStrip>(form).Items), i => i.Text.Contains("начислени"));
                        form.Close();
                    }
                }
            }
            finally
            {
                Current.RegionCode = Database.RegionCode;
            }
        }
    }
}
