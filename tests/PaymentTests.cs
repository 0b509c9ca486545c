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

        private static GISGMPCharge SaveThroughChargeForm(Statement statement, Int64 paymentGroup)
        {
            GISGMPCharge charge;
            using (var context = new UnitOfWork())
                charge = new GISGMPChargeDAO(context).CreateCharge(statement, null, null);
            Dialogs.Run(() => new GISGMPChargeEditWinForm().Execute(ExecuteType.Add, null, null, charge, null, null, paymentGroup),
                dialog => Dialogs.Find<Button>(dialog, "btnSave").PerformClick());
            using (var context = new UnitOfWork())
                return new GISGMPChargeDAO(context).GetById(charge.Id);
        }

        private static void Invoke(Object viewModel, String method, params Object[] args)
        {
            viewModel.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(viewModel, args);
        }

        [Fact]
        public void ApplicationsChargeIsMadeShownAndItsPaymentLoadedFromTheList()
        {
            var form = MainWinForm.OpenEducationLicenseStatements();
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUEducationLicenseStatementView)r.DataBoundItem).PguId == "1000000101");
            grid.CurrentCell = row.Cells[0];
            var statement = (EPGUEducationLicenseStatementView)row.DataBoundItem;
            Object viewModel = typeof(EPGUEducationLicenseStatementDataWinForm).GetProperty("ViewModel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form, null);

            String payer = null, sum = null;
            Dialogs.Run(() => Invoke(viewModel, "CreateCharge", statement), dialog =>
            {
                payer = Dialogs.Find<TextBox>(dialog, "PayerName").Text;
                sum = Dialogs.Find<TextBox>(dialog, "BillTotalAmount").Text;
                Dialogs.Find<Button>(dialog, "btnSave").PerformClick();
            });
            Assert.Equal("ООО \"Учебный центр\"", payer);
            Assert.Equal("7500.00", sum);
            GISGMPChargeView charge;
            using (var context = new UnitOfWork())
                charge = new GISGMPChargeViewDAO(context).GetByPguId("1000000101").Single();
            Assert.True(charge.IsSended);
            Assert.True(GisGmpServer.IsValidUin(charge.BillSupplierBillID));
            Assert.Equal("27600000001", charge.PayerIdentifier);

            // One charge only for this kind: a second one offers to send the waiting-for-payment status again.
            Dialogs.Run(() => Invoke(viewModel, "CreateCharge", statement), question => question.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Да").PerformClick());
            using (var context = new UnitOfWork())
            {
                Assert.Single(new GISGMPChargeViewDAO(context).GetByPguId("1000000101"));
                Assert.Contains(context.DbSet<EPGUStatementStatus>().Where(x => x.Object_Id == "1000000101").ToList(), x => x.StatusCode == 8);
            }

            String shownUin = null;
            Dialogs.Run(() => Invoke(viewModel, "ShowCharge", statement), dialog =>
            {
                shownUin = Dialogs.Find<TextBox>(dialog, "BillSupplierBillID").Text;
                dialog.Close();
            });
            Assert.Equal(charge.BillSupplierBillID, shownUin);

            String message = null;
            Dialogs.Run(() => Invoke(viewModel, "LoadGISGMPPaymentByCharge"), box => { message = Dialogs.Message(box); box.Close(); });
            Assert.True(message.Contains("Платежи по начислению " + charge.BillSupplierBillID + " отсутствуют"), message);
            new GisGmpServer().RecordPayment(charge.BillSupplierBillID, charge.PayerIdentifier, "ООО Учебный центр", 750000, DateTime.Today);
            Dialogs.Run(() => Invoke(viewModel, "LoadGISGMPPaymentByCharge"), box => { message = Dialogs.Message(box); box.Close(); });
            Assert.Contains("Загружено 1 платежей", message);
            using (var context = new UnitOfWork())
                Assert.Equal("Сквитировано", new GISGMPChargeDAO(context).GetById(charge.Id).QuittanceStatusText);
            form.Close();
        }

        [Fact]
        public void RegionsTwoChargeFormMakesTheStateFeeCharge()
        {
            EPGUEducationLicenseStatementView statement;
            using (var context = new UnitOfWork())
            {
                context.DbSet<EPGUEducationLicenseStatement>().Add(new EPGUEducationLicenseStatement
                {
                    PguId = "0200000035", ServiceCode = "EducationLicense", Inspectorate = 2, StatementDate = DateTime.Now.AddHours(-1),
                    NotFromPortal = true, JuridicalName = "ООО \"Школа\"", JuridicalInn = "7600000035", JuridicalKpp = "760001035",
                });
                context.SaveChanges();
                statement = new EPGUEducationLicenseStatementViewDAO(context).Get(DateTime.Today.AddMonths(-1), DateTime.Today.AddDays(1)).Single(x => x.PguId == "0200000035");
            }
            String label = null, link = null;
            Dialogs.Run(() => new CreateGISGMPCharges35().Execute(statement, true), form =>
            {
                LinkLabel create = Dialogs.Find<LinkLabel>(form, "btnGostaxCreate");
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(create, new Object[] { new LinkLabelLinkClickedEventArgs(create.Links[0]) });
                label = Dialogs.Find<Label>(form, "lbGostax").Text;
                link = create.Text;
                form.Close();
            }, charge =>
            {
                Button save = Dialogs.Find<Button>(charge, "btnSave");
                if (save == null)
                {
                    label = Dialogs.Message(charge);
                    charge.Close();
                    return;
                }
                save.PerformClick();
            });
            Assert.Equal("Добавлено (отправлено)" + Environment.NewLine + "сумма: 7500 руб.", label);
            Assert.Equal("открыть", link);
            using (var context = new UnitOfWork())
                Assert.Equal("18810807081011000110", new GISGMPChargeViewDAO(context).GetByPguId("0200000035").Single().KBK);
        }

        [Fact]
        public void Region50ExamFeeChargeIsMadeFromTheCertificateList()
        {
            using (var context = new UnitOfWork())
            {
                context.DbSet<EPGUCertificateIssueStatement>().Add(new EPGUCertificateIssueStatement
                {
                    PguId = "5000000001", ServiceCode = "CertificateIssueNew", NotFromPortal = true, StatementDate = DateTime.Now.AddHours(-1), IsPhysical = true,
                    Inspectorate = Current.InspectorateCode, PhysicalSurname = "Орлов", PhysicalFirstname = "Пётр", PhysicalMiddlename = "Ильич",
                    PhysicalIdentityDocumentType = 21, PhysicalIdentityDocumentNumber = "4605 112233", PhysicalBirthDate = new DateTime(1990, 1, 2),
                });
                context.DbSet<EPGUStatementStatus>().Add(new EPGUStatementStatus { Object_Id = "5000000001", StatusCode = 793, StatusChangeDate = DateTime.Now, Inspector = Current.Inspector_Id });
                context.SaveChanges();
            }
            Current.RegionCode = 50;
            try
            {
                var form = MainWinForm.OpenCertificateIssueStatements();
                DataGridView grid = Dialogs.Find<DataGridView>(form);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUCertificateIssueStatementView)r.DataBoundItem).PguId == "5000000001");
                grid.CurrentCell = row.Cells[0];
                Object viewModel = typeof(EPGUCertificateIssueStatementDataWinForm).GetProperty("ViewModel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form, null);

                String payer = null, sum = null, label = null;
                Dialogs.Run(() => Invoke(viewModel, "CreateCharge", row.DataBoundItem), charges =>
                {
                    LinkLabel create = Dialogs.Find<LinkLabel>(charges, "btnTheoryCreate");
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(create, new Object[] { new LinkLabelLinkClickedEventArgs(create.Links[0]) });
                    label = Dialogs.Find<Label>(charges, "lbTheory").Text;
                    charges.Close();
                }, charge =>
                {
                    payer = Dialogs.Find<TextBox>(charge, "PayerName").Text;
                    sum = Dialogs.Find<TextBox>(charge, "BillTotalAmount").Text;
                    Dialogs.Find<Button>(charge, "btnSave").PerformClick();
                });
                Assert.Equal("Орлов Пётр Ильич", payer);
                Assert.Equal("240.00", sum);
                Assert.Equal("Добавлено (отправлено)" + Environment.NewLine + "сумма: 240 руб.", label);
                using (var context = new UnitOfWork())
                {
                    GISGMPCharge charge = context.DbSet<GISGMPCharge>().Single(x => x.PguId == "5000000001");
                    Assert.Equal("AAAA001bf60000000047", charge.SrvCode);
                    Assert.Equal("18811302991016000130", charge.KBK);
                    Assert.True(GisGmpServer.IsValidUin(charge.BillSupplierBillID));
                    Assert.Equal(charge.BillSupplierBillID, new EPGUCertificateIssueStatementViewDAO(context).GetById(((EPGUCertificateIssueStatementView)row.DataBoundItem).Id).Charges);
                }
                form.Close();
            }
            finally
            {
                Current.RegionCode = Database.RegionCode;
            }
        }

        [Fact]
        public void ChargeIsRegisteredUnderAUinAndItsPaymentsAreLoadedAndListed()
        {
            var statement = new Statement { PguId = "900001", ServiceCode = "CertificateIssueNew", IsPhysical = true, Surname = "Петров", FirstName = "Иван", IdentityDocumentSerie = "78 01", IdentityDocumentNumber = "123456" };
            GISGMPCharge charge = SaveThroughChargeForm(statement, 2);
            Assert.True(charge.IsSended);
            Assert.True(GisGmpServer.IsValidUin(charge.BillSupplierBillID));
            Assert.Equal(30000, charge.BillTotalAmount);
            Assert.Equal("18811302991016000130", charge.KBK);
            Assert.Equal("1017801123456", charge.PayerIdentifier);
            Assert.Equal("Петров Иван", charge.PayerName);
            using (var context = new UnitOfWork())
                Assert.Equal(charge.BillSupplierBillID, new GISGMPChargeViewDAO(context).GetByPguId("900001").Single().BillSupplierBillID);

            new GisGmpServer().RecordPayment(charge.BillSupplierBillID, charge.PayerIdentifier, "Петров Иван", 30000, new DateTime(2026, 12, 1));
            List<GISGMPPayment> payments;
            using (var context = new UnitOfWork())
            {
                List<GISGMPQuittance> quittances;
                Int32 created;
                new GISGMPPaymentBLL(Current.UserRights, context, new RegionOptionDAO(context))
                    .LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, false, out quittances, out payments, out created, null, false);
                Assert.Single(quittances);
            }
            using (var context = new UnitOfWork())
            {
                Assert.Equal("Сквитировано", new GISGMPChargeDAO(context).GetById(charge.Id).QuittanceStatusText);
                Assert.Equal(300m, new GISGMPPaymentDAO(context).GetAll(charge.PayerIdentifier).Single().Payment);
            }

            var form = new EPGUStatementGISGMPPaymentDataWinForm();
            form.Execute(DataFormExecuteType.Information, null, payments);
            var rows = Dialogs.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>().Select(r => (GISGMPPaymentView)r.DataBoundItem).ToList();
            Assert.Equal(charge.BillSupplierBillID, rows.Single().SupplierBillID);
            form.Close();
        }

        [Fact]
        public void ChargeWithoutPaymentStaysUnpaidAndARefusedChargeKeepsTheReason()
        {
            var statement = new Statement { PguId = "900002", ServiceCode = "CertificateIssueNew", IsPhysical = true, Surname = "Сидоров", IdentityDocumentSerie = "78 02", IdentityDocumentNumber = "654321" };
            GISGMPCharge charge = SaveThroughChargeForm(statement, 3);
            using (var context = new UnitOfWork())
            {
                List<GISGMPQuittance> quittances;
                List<GISGMPPayment> payments;
                Int32 created;
                new GISGMPPaymentBLL(Current.UserRights, context, new RegionOptionDAO(context))
                    .LoadGISGMPPaymentByCharge(null, null, charge.BillSupplierBillID, false, out quittances, out payments, out created, null, false);
                Assert.Empty(payments);
                Assert.Equal("Не сквитировано", new GISGMPChargeDAO(context).GetById(charge.Id).QuittanceStatusText);
            }

            var refused = new GISGMPCharge { PguId = "900002", PayerIdentifier = "1017802654321", BillTotalAmount = 100, KBK = "1881" };
            using (var context = new UnitOfWork())
            {
                new GISGMPChargeDAO(context).Create(refused);
                context.SaveChanges();
            }
            Assert.False(new SMEVAgent().AddCharge(refused));
            Assert.StartsWith("Ошибка: Неверный КБК", refused.ChangeStatusText);
            Assert.Null(refused.BillSupplierBillID);
        }

        [Fact]
        public void UinCheckDigitFollowsTheWeightsAndTheirShift()
        {
            // Weights 1..10 then 1..9 over 1234567890123456789: sum 240, remainder 9.
            Assert.Equal(9, GisGmpServer.CheckDigit("1234567890123456789"));
            // A remainder of 10 is counted again with the weights shifted by two.
            Assert.Equal(6, GisGmpServer.CheckDigit("0000000000000000006"));
            Assert.False(GisGmpServer.IsValidUin("12345678901234567890"));
        }
    }
}
