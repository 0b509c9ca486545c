/*
 * Drives the application lists as a user would: rows are seeded through UnitOfWork, a list form is
 * opened through MainWinForm, a row is made current, and the list view model's charge methods are
 * invoked by reflection. Dialogs.Run takes one handler per window, in the order the windows open
 * (charges form, each charge form, then the closing message box). The static constructor points
 * GisGmpServer at a per-run temporary file before any test uses it, so charges and payments
 * recorded in one test are seen by later calls in the same run. Tests that change
 * Current.RegionCode or a region option put them back in finally blocks, because the Database
 * collection shares that state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GisGmpService;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Start;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Charges of the applications: the lists' charge commands stay hidden behind the service
    /// licence, so the tests begin behind it, calling what those commands run on a row of the list
    /// opened as the start opens it; and the payments service's store the other tests share.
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
            // Runs before the class is first used, so GisGmpServer reads and writes the per-run
            // file before any charge is made or payment recorded.
            GisGmpServer.StorePath = StorePath;
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            // Flattens a tool strip depth first: each item is followed by every item of its
            // drop-down, so a command nested in a menu is found as well as a top-level button. An
            // item without a drop-down contributes an empty array, which ends the recursion.
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>
        /// A certificate application from the portal (its number is the portal's) in the status given.
        /// </summary>
        private static void AddCertificate(String pguId, Int64 statusCode)
        {
            // Each call opens its own unit of work and saves once, so the application and its
            // status are committed together before the list that shows them is opened.
            using (var context = new UnitOfWork())
            {
                context.DbSet<EPGUCertificateIssueStatement>().Add(new EPGUCertificateIssueStatement
                {
                    PguId = pguId, ServiceCode = "CertificateIssueNew", NotFromPortal = false, StatementDate = DateTime.Now.AddHours(-1), IsPhysical = true,
                    Inspectorate = Current.InspectorateCode, PhysicalSurname = "Орлов", PhysicalFirstname = "Пётр", PhysicalMiddlename = "Ильич",
                    PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "4605 112233", PhysicalBirthDate = new DateTime(1990, 1, 2),
                });
                // The status row is linked to the application by the same PguId through Object_Id,
                // not by database id; StatusName and the status assertions later in this class
                // look rows up that way.
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = pguId, StatusCode = statusCode, StatusChangeDate = DateTime.Now, Inspector = Current.Inspector_Id });
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Chooses the application's row in the list, as a user clicks it.
        /// </summary>
        private static IEPGUStatement Choose(Form list, String pguId)
        {
            // Dialogs.Find returns the list's grid; the list is assumed to hold a single
            // DataGridView.
            DataGridView grid = Dialogs.Find<DataGridView>(list);
            // First throws if no row of the list has this PguId, so a seeded application the list
            // does not show fails the test here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((IEPGUStatement)r.DataBoundItem).PguId == pguId);
            // Making a cell of the row current does what a click on the row does.
            grid.CurrentCell = row.Cells[0];
            // The bound item is returned so the caller passes the very object the list holds to
            // the charge commands.
            return (IEPGUStatement)row.DataBoundItem;
        }

        /// <summary>
        /// Runs what a charge command of the list runs (hidden behind the licence) on the list's view model.
        /// </summary>
        private static void Command(Form list, String method, params Object[] args)
        {
            // NonPublic is included because neither the ViewModel property nor the command methods
            // have to be public.
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Object viewModel = list.GetType().GetProperty("ViewModel", flags).GetValue(list, null);
            // The overload is chosen by the runtime types of the arguments, so a null argument
            // throws in GetType; with no arguments, as for LoadGISGMPPaymentByCharge, the
            // parameterless overload is taken.
            viewModel.GetType().GetMethod(method, flags, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(viewModel, args);
        }

        private static void ClickLink(Form form, String name)
        {
            LinkLabel link = Dialogs.Find<LinkLabel>(form, name);
            // Calling the protected OnLinkClicked with the label's first link raises LinkClicked
            // as a user's click does; a label with no links would throw on Links[0].
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new Object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// The control found by name must implement IButtonControl, or the cast throws.
        /// </summary>
        private static void Click(Form form, String name)
        {
            ((IButtonControl)Dialogs.Find<Control>(form, name)).PerformClick();
        }

        /// <summary>
        /// Sends the UINs to the portal and closes the charges form, whatever the sending gives.
        /// </summary>
        private static void Send(Form charges)
        {
            // finally closes the charges form even when the send click throws, so the form does
            // not stay open over the next handler or the next test.
            try
            {
                Click(charges, "btnSendUIN");
            }
            finally
            {
                charges.Close();
            }
        }

        /// <summary>
        /// Returns a handler for one charge form; several handlers built on the same list append
        /// purposes in the order the forms open, and the region 35 test compares that order.
        /// </summary>
        private static Action<Form> SaveCharge(List<String> purposes)
        {
            return charge =>
            {
                // The purpose is read before Save is clicked, while the charge form is still open.
                purposes.Add(Dialogs.Find<TextBox>(charge, "BillBillFor").Text);
                Click(charge, "btnSave");
            };
        }

        private static String StatusName(String pguId)
        {
            // A new unit of work on every call reads the status as the commands last saved it.
            using (var context = new UnitOfWork())
                return new EPGUStatementViewDAO(context).GetByPguId(pguId).StatusName;
        }

        /// <summary>
        /// The lists offer charges only to the regions the service licence allows, and it allows none.
        /// </summary>
        [Fact]
        public void ChargeCommandsOfTheListsStayHiddenAsTheServiceLicenceAllowsNoRegion()
        {
            // finally restores the region even when an assertion fails, since other tests of the
            // collection read Current.RegionCode.
            try
            {
                foreach (Int64 region in new Int64[] { 76, 50, 35 })
                {
                    Current.RegionCode = region;
                    foreach (Form form in new Form[] { MainWinForm.OpenCertificateIssueStatements(), MainWinForm.OpenEducationLicenseStatements() })
                    {
                        // NotEmpty proves the tool strip was found and filled, so the
                        // DoesNotContain below cannot pass on an empty strip.
                        Assert.NotEmpty(Items(Dialogs.Find<ToolStrip>(form).Items));
                        // The substring match catches any command whose text contains the word for
                        // charges, including ones nested in drop-downs through Items.
                        Assert.DoesNotContain(Items(Dialogs.Find<ToolStrip>(form).Items), i => i.Text.Contains("начислени"));
                        form.Close();
                    }
                }
            }
            finally
            {
                // Database.RegionCode is the region the shared database was made for.
                Current.RegionCode = Database.RegionCode;
            }
        }

        [Fact]
        public void ChargeOfAnApplicationIsMadeShownAndItsPaymentsLoadedFromTheList()
        {
            using (var context = new UnitOfWork())
            {
                // An education licence application from the portal, with the juridical applicant
                // whose INN and name the charge form is expected to copy.
                context.DbSet<EPGUEducationLicenseStatement>().Add(new EPGUEducationLicenseStatement
                {
                    PguId = "2800000076", ServiceCode = "EducationLicense", Inspectorate = Current.InspectorateCode, StatementDate = DateTime.Now.AddHours(-1),
                    NotFromPortal = false, JuridicalName = "ООО \"Автошкола\"", JuridicalInn = "7600002876", JuridicalKpp = "760001076",
                });
                context.SaveChanges();
            }
            var form = MainWinForm.OpenEducationLicenseStatements();
            IEPGUStatement statement = Choose(form, "2800000076");

            String payer = null, sum = null, kbk = null;
            // The single handler reads what the charge form filled in from the application before
            // saving it.
            Dialogs.Run(() => Command(form, "CreateCharge", statement), dialog =>
            {
                payer = Dialogs.Find<TextBox>(dialog, "PayerName").Text;
                sum = Dialogs.Find<TextBox>(dialog, "BillTotalAmount").Text;
                kbk = Dialogs.Find<TextBox>(dialog, "KBK").Text;
                Click(dialog, "btnSave");
            });
            // Payer, sum and KBK are compared together so one failure shows all three values.
            Assert.Equal(new[] { "ООО \"Автошкола\"", "7500.00", "18810807081011000110" }, new[] { payer, sum, kbk });
            GISGMPChargeView charge;
            using (var context = new UnitOfWork())
                charge = new GISGMPChargeViewDAO(context).GetByPguId("2800000076").Single();
            Assert.True(charge.IsSended);
            Assert.True(GisGmpServer.IsValidUin(charge.BillSupplierBillID));
            // The payer identifier is 2 followed by the INN: 7600002876 becomes 27600002876.
            Assert.Equal("27600002876", charge.PayerIdentifier);

            // One charge only for this kind: a second one offers to send the waiting-for-payment status again.
            Dialogs.Run(() => Command(form, "CreateCharge", statement), question => question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Да").PerformClick());
            // The second CreateCharge, answered Yes, made no new charge: there is still exactly
            // one.
            using (var context = new UnitOfWork())
                Assert.Single(new GISGMPChargeViewDAO(context).GetByPguId("2800000076"));
            Assert.Equal("Ожидает оплаты", StatusName("2800000076"));

            String shownUin = null;
            // ShowCharge opens the stored charge; the handler reads its UIN and closes it without
            // saving.
            Dialogs.Run(() => Command(form, "ShowCharge", statement), dialog =>
            {
                shownUin = Dialogs.Find<TextBox>(dialog, "BillSupplierBillID").Text;
                dialog.Close();
            });
            Assert.Equal(charge.BillSupplierBillID, shownUin);

            String message = null;
            // Before any payment is recorded, loading by the charge reports that there are none
            // for its UIN.
            Dialogs.Run(() => Command(form, "LoadGISGMPPaymentByCharge"), box => { message = Dialogs.Message(box); box.Close(); });
            Assert.True(message.Contains("Платежи по начислению " + charge.BillSupplierBillID + " отсутствуют"), message);
            // The amount is in kopecks: 750000 is the 7500.00 of the charge, as BillTotalAmount
            // 24000 stands for 240 roubles in the region 50 test.
            new GisGmpServer().RecordPayment(charge.BillSupplierBillID, charge.PayerIdentifier, "ООО Автошкола", 750000, DateTime.Today);
            Dialogs.Run(() => Command(form, "LoadGISGMPPaymentByCharge"), box => { message = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Загружено 1 платежей", message);
            using (var context = new UnitOfWork())
                Assert.Equal("Сквитировано", new GISGMPChargeDAO(context).GetById(charge.Id).QuittanceStatusText);
            form.Close();
        }

        [Fact]
        public void ChargeIsRefusedInAnEndStatusOfTheApplication()
        {
            // Status 79 is an end status for the charge command, which this test expects to
            // refuse.
            AddCertificate("2800000079", 79);
            var form = MainWinForm.OpenCertificateIssueStatements();
            String message = null;
            // The refusal arrives as a message box; it is the only window Dialogs.Run expects.
            Dialogs.Run(() => Command(form, "CreateCharge", Choose(form, "2800000079")), box => { message = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Создание начисления из данного статуса невозможно.", message);
            using (var context = new UnitOfWork())
                Assert.Empty(new GISGMPChargeViewDAO(context).GetByPguId("2800000079"));
            form.Close();
        }

        [Fact]
        public void Region50ExamFeesAreMadeFromTheCertificateListAndTheirUinsSentToThePortal()
        {
            // The application is added before the region changes, so it is saved in the database's
            // own region's inspectorate.
            AddCertificate("2800000050", 793);
            Current.RegionCode = 50;
            try
            {
                var form = MainWinForm.OpenCertificateIssueStatements();
                var purposes = new List<String>();
                String theory = null, message = null;
                // The three links each open a charge form, answered in turn by the three
                // SaveCharge handlers; sending then opens the message box taken by the last
                // handler.
                Dialogs.Run(() => Command(form, "CreateCharge", Choose(form, "2800000050")), charges =>
                {
                    ClickLink(charges, "btnTheoryCreate");
                    ClickLink(charges, "btnPDDCreate");
                    ClickLink(charges, "btnPracticeCreate");
                    theory = Dialogs.Find<Label>(charges, "lbTheory").Text;
                    Send(charges);
                }, SaveCharge(purposes), SaveCharge(purposes), SaveCharge(purposes), box => { message = Dialogs.Message(box); box.Close(); });
                // The theory label shows the charge as added and sent, with its sum in roubles.
                Assert.Equal("Добавлено (отправлено)" + Environment.NewLine + "сумма: 240 руб.", theory);
                // Three distinct purposes show each fee got its own.
                Assert.Equal(3, purposes.Distinct().Count());
                using (var context = new UnitOfWork())
                {
                    var stored = context.DbSet<GISGMPCharge>().Where(x => x.PguId == "2800000050").ToList();
                    // Each stored charge is rendered as service code and amount in kopecks and
                    // sorted, so the order of creation does not matter: 24000 is the 240 roubles
                    // shown on the theory label.
                    Assert.Equal(new[] { "AAAA001bf60000000047:24000", "AAAA001bf60000000048:24000", "AAAA001bf60000000049:30000" },
                        stored.Select(x => x.SrvCode + ":" + x.BillTotalAmount).OrderBy(x => x));
                    // Every charge is marked sent and its UIN appears in the message reporting the
                    // send.
                    Assert.All(stored, x => Assert.True(x.IsSended && message.Contains(x.BillSupplierBillID), message));
                }
                // After the fees are sent, the application waits for payment of the fees.
                Assert.Equal("Ожидает оплаты сборов", StatusName("2800000050"));
                form.Close();
            }
            finally
            {
                Current.RegionCode = Database.RegionCode;
            }
        }

        [Fact]
        public void Region35BothChargesOfACertificateApplicationGetTheirServicesPurposesAndTheUinGoesToThePortal()
        {
            AddCertificate("2800000035", 7);
            Current.RegionCode = 35;
            // The status service's address (region option 76) points at this machine, so the status
            // goes to the service with the charges' UINs and sums instead of being kept locally.
            StatusFormTests.SetOption(76, "http://127.0.0.1:8090/GtnOrderService");
            try
            {
                var form = MainWinForm.OpenCertificateIssueStatements();
                var purposes = new List<String>();
                String message = null;
                // The first charge form gets a sum with kopecks typed in before it is saved; the
                // second is saved as filled.
                Dialogs.Run(() => Command(form, "CreateCharge", Choose(form, "2800000035")), charges =>
                {
                    ClickLink(charges, "btnGostaxCreate");
                    ClickLink(charges, "btnTaxCreate");
                    Send(charges);
                }, charge => { Dialogs.Find<TextBox>(charge, "BillTotalAmount").Text = "2000.50"; SaveCharge(purposes)(charge); },
                    SaveCharge(purposes), box => { message = Dialogs.Message(box); box.Close(); });
                // The purposes come in the order the links were clicked: the state duty first,
                // then the exam fee.
                Assert.Equal(new[] { "Госпошлина за выдачу удостоверения тракториста-машиниста", "Сбор за приём экзамена" }, purposes);
                Assert.Contains("Статус успешно отправлен на портал", message);
                Assert.Equal("Ожидает оплаты", StatusName("2800000035"));
                // The sums go in roubles with their kopecks.
                String sent = System.Xml.Linq.XDocument.Load(IS.GTNExpert.DAL.GISGMP.GtnOrderServiceReference.GtnOrderServiceClient.StorePath).Root.Elements()
                    .Last(x => (String)x.Attribute("applicationId") == "2800000035").Attribute("requestId").Value;
                // 2000.50 typed into the first charge reaches the request with both roubles and
                // kopecks.
                Assert.Contains("&2000.50", sent);
                form.Close();
            }
            finally
            {
                // Restored in finally so later tests keep the local status handling and the
                // database's region.
                StatusFormTests.SetOption(76, "LOCALSTATUS");
                Current.RegionCode = Database.RegionCode;
            }
        }

        /// <summary>
        /// The two-charges form of SMEV 3 is offered to the program that hosts the module: it is
        /// called as its Execute is written, on a row of the certificate list.
        /// </summary>
        [Fact]
        public void TwoChargesFormOfSmev3MakesAndStoresBothChargesAndSendsTheWaitingForPaymentStatus()
        {
            // Status 6 is the status the application is in when the two-charges form is run in
            // this test.
            AddCertificate("2800000003", 6);
            var form = MainWinForm.OpenCertificateIssueStatements();
            var purposes = new List<String>();
            String gostax = null, tax = null, message = null;
            // Execute is given the list's bound item for the row, as the hosting program passes
            // it.
            Dialogs.Run(() => new CreateTwoChargesSMEV3().Execute(Choose(form, "2800000003"), true), charges =>
            {
                ClickLink(charges, "btnGostaxCreate");
                ClickLink(charges, "btnTaxCreate");
                gostax = Dialogs.Find<Label>(charges, "lbGostax").Text;
                tax = Dialogs.Find<Label>(charges, "lbTax").Text;
                Send(charges);
            }, SaveCharge(purposes), SaveCharge(purposes), box => { message = Dialogs.Message(box); box.Close(); });
            // Each label reports its charge as added and sent, with the sum in roubles.
            Assert.Equal("Добавлено (отправлено)" + Environment.NewLine + "сумма: 2000 руб.", gostax);
            Assert.Equal("Добавлено (отправлено)" + Environment.NewLine + "сумма: 300 руб.", tax);
            Assert.Contains("Статус успешно отправлен на портал", message);
            using (var context = new UnitOfWork())
            {
                // Both charges are stored and marked sent.
                Assert.Equal(2, new GISGMPChargeViewDAO(context).GetByPguId("2800000003").Count(x => x.IsSended));
                // The status row with code 8 for this application was stored and marked sent;
                // Single fails if there are none or several.
                Assert.True(context.DbSet<EPGUStatementStatus>().Single(x => x.Object_Id == "2800000003" && x.StatusCode == 8).IsSended);
            }
            form.Close();
        }
    }
}
