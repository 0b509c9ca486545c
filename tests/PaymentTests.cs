using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GisGmpService;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Start;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Charges of the applications: the lists' charge commands, and the payments service's store
    /// the other tests share.
    /// </summary>
    [Collection("Database")]
    public class PaymentTests
    {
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
