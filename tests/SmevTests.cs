/*
 * Exercises requests to external registries and checks both what is stored as SMEVQuestion and
 * what the forms show. One test calls SMEVAgent directly. Two go through the claims commission
 * view model, which is given a plain Form implementing its view interface. The last opens a time
 * resolution application from its list. The requests made through the view model and the form
 * finish asynchronously, so the helpers poll up to 200 times at 50 ms, about ten seconds, before
 * reading the answer. Seeded applications are changed in the database between requests, and those
 * changes persist for later tests in the same collection.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq;
using GisGmpService;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Start;
using System.Threading;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.SMEV;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Requests to the registries: each is kept as a SMEVQuestion with the registry's answer.
    /// </summary>
    [Collection("Database")]
    public class SmevTests
    {
        [Fact]
        public void TaxServiceRequestIsStoredAndAnsweredFoundNotFoundOrError()
        {
            // The three requests differ only in the tax number: a known one, an unknown one and a
            // malformed one. The malformed request also has a different first flag, and the same
            // flag is passed to GetLastOnType below to find each.
            SMEVQuestion found = new SMEVAgent().FNSRequest(true, 1, null, "910001", "7604012345", null, null);
            SMEVQuestion notFound = new SMEVAgent().FNSRequest(true, 1, null, "910001", "7604099999", null, null);
            SMEVQuestion malformed = new SMEVAgent().FNSRequest(false, 1, null, "910001", "76A", null, null);

            Assert.True(found.IsGotResult);
            Assert.Equal("Данные найдены", found.ShortResultText);
            Assert.Contains("Агростроймаш", found.ResultText);
            Assert.True(notFound.IsGotResult);
            Assert.Contains("не найдены", notFound.ShortResultText);
            // Both found and not found count as a result; only the error leaves IsGotResult false.
            Assert.False(malformed.IsGotResult);
            Assert.StartsWith("Ошибка", malformed.ShortResultText);

            using (var context = new UnitOfWork())
            {
                var dao = new SMEVQuestionDAO(context);
                // With the last argument false, the latest request of that type, flag and key is
                // returned, which is notFound because it was made after found.
                Assert.Equal(notFound.Id, dao.GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, "910001", true, false).Id);
                Assert.Equal(malformed.Id, dao.GetLastOnType(SMEVQuestionTypeEnum.FNS, false, null, null, "910001", true, false).Id);
                // Once notFound is marked as shown, the same query with the last argument true
                // returns found, the latest one not yet shown.
                dao.SetShowedById(notFound.Id);
                Assert.Equal(found.Id, dao.GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, "910001", true, true).Id);
            }
        }

        /// <summary>
        /// Loads the application in its own context, so the view model gets a detached entity;
        /// Single throws if the portal id is not seeded.
        /// </summary>
        private static EPGUPretentionComission Pretention(String pguId)
        {
            using (var context = new UnitOfWork())
                return context.DbSet<EPGUPretentionComission>().Single(x => x.PguId == pguId);
        }

        /// <summary>
        /// The claims commission edit form holds WPF controls, which Mono cannot load: its view
        /// model is driven through this view, which has the controls the requests report to.
        /// </summary>
        private class PretentionView : Form, IEPGUPretentionComissionEditView
        {
            /// <summary>
            /// Collects every message the view model would show, so that a test can assert on a
            /// refusal instead of a window appearing.
            /// </summary>
            public readonly List<String> Messages = new List<String>();

            /// <summary>
            /// These names are the ones the view model reaches through GetControlByName when it
            /// reports request progress.
            /// </summary>
            public PretentionView()
            {
                Controls.Add(new LinkLabel { Name = "linkLabel1" });
                Controls.Add(new Button { Name = "btnFNSULSMEV" });
                Controls.Add(new LinkLabel { Name = "linkLabel2" });
            }

            /// <summary>
            /// The selection and edit forms return null and the mask and visibility members do
            /// nothing, because the requests under test do not need them.
            /// </summary>
            public IExecutableDataForm<OriginFactory> SelectOriginFactoryDataForm { get { return null; } }
            public IExecutableDataForm<Mark> SelectMarkDataForm { get { return null; } }
            public IExecutableDataForm<InsuranceCompany> SelectInsuranceCompanyDataForm { get { return null; } }
            public IExecutableForm<EPGUOwnershipComissionDocument> EditForm { get { return null; } }
            public void DeleteMaskFromPsm() { }
            public void DeleteMaskFromSvr() { }
            public void DeleteMaskFromPsmNumber() { }
            public void DeleteMaskFromSvrNumber() { }
            public void DeleteMaskFromSnils() { }
            public void DeleteMaskFromOsago() { }
            public void SetPguId(String pguId) { }
            public void SetRequiresRegistrationVisible(Boolean visible) { }
            public void UpdateMaskIdentityDocument(Int32 type) { }
            public void UpdateMaskEmpoweredIdentityDocument() { }
            public void DeleteMaskFromPaymentSum() { }
            public void SetVisibleToolTip(Control control, String text) { }
            public void RefreshOfficeWork(System.Windows.Data.ListCollectionView list) { }

            public Control GetControlByName(String name)
            {
                // Searches child controls recursively and returns null when no control has that
                // name.
                return Controls.Find(name, true).FirstOrDefault();
            }

            /// <summary>
            /// Always answers OK, so any confirmation the view model asks for is accepted without
            /// showing a window.
            /// </summary>
            public MessageBoxResult ShowMessage(String message, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.Information)
            {
                Messages.Add(message);
                return MessageBoxResult.OK;
            }

            /// <summary>
            /// The caption is dropped and the message is recorded like any other.
            /// </summary>
            public MessageBoxResult ShowMessage(String message, String caption, MessageBoxButton button, MessageBoxImage image)
            {
                return ShowMessage(message, button, image);
            }
        }

        /// <summary>
        /// Presses the tax service request of a claims commission application and waits for the
        /// answer the view model takes (its form, which shows it, needs WPF).
        /// </summary>
        private static SMEVQuestion RequestTaxService(String pguId, PretentionView view = null)
        {
            var viewModel = new EPGUPretentionComissionEditViewModel(ExecuteType.Edit, Pretention(pguId), view ?? new PretentionView(), new Object[0]);
            // The form shows the application's last request when it opens; the answer replaces it.
            SMEVQuestion shown = viewModel.CreatedFNSSMEVQuestion;
            viewModel.FNSCommand.Execute(null);
            // Polls only when no view was passed in. When the caller passes a view, it expects a
            // refusal that is reported at once, so the loop is skipped.
            for (Int32 i = 0; i < 200 && viewModel.CreatedFNSSMEVQuestion == shown && view == null; i++)
                Thread.Sleep(50);
            // Returns null when the question is still the one loaded at start, that is, when
            // nothing was sent or no answer came in time.
            return viewModel.CreatedFNSSMEVQuestion == shown ? null : viewModel.CreatedFNSSMEVQuestion;
        }

        [Fact]
        public void ClaimsCommissionTaxServiceRequestShowsFoundNotFoundOrRefusesMissingData()
        {
            SMEVQuestion found = RequestTaxService("2-01-091");
            Assert.Equal("Данные найдены", found.ShortResultText);
            using (var context = new UnitOfWork())
                Assert.Contains("СПК", new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.FNSRequest, true, null, null, "2-01-091", true, false).ResultText);

            using (var context = new UnitOfWork())
            {
                // Setting a tax number that the registry does not know makes the second request
                // come back as not found.
                context.DbSet<EPGUPretentionComission>().Single(x => x.PguId == "2-01-091").JuridicalInn = "7600000099";
                context.SaveChanges();
            }
            Assert.Equal("Данные не найдены", RequestTaxService("2-01-091").ShortResultText);

            // The portal application's applicant has an INN but no OGRNIP: nothing is sent.
            var refused = new PretentionView();
            // The request is refused before sending: exactly one message is recorded and no
            // FNSRequest question is stored for this application.
            Assert.Null(RequestTaxService("1000000001", refused));
            Assert.Contains("Не заполнен ОГРН", refused.Messages.Single());
            using (var context = new UnitOfWork())
                Assert.Null(new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.FNSRequest, false, null, null, "1000000001", true, false));
        }

        [Fact]
        public void ClaimsCommissionPaymentRequestStoresThePayersPaymentsForItsList()
        {
            // Shares the payment store with PaymentTests so that the payment recorded here is what
            // the request finds.
            GisGmpServer.StorePath = PaymentTests.StorePath;
            using (var context = new UnitOfWork())
            {
                var juridical = context.DbSet<EPGUPretentionComission>().Single(x => x.PguId == "2-01-091");
                juridical.JuridicalInn = "7600000002";
                juridical.JuridicalKpp = "760001001";
                context.SaveChanges();
            }
            // The payer key is 2 followed by the INN and KPP set above. The amount 150000 is later
            // read back as 1500, one hundredth of it.
            new GisGmpServer().RecordPayment(null, "27600000002760001001", "СПК «Заря»", 150000, DateTime.Today, "Оплата экспертизы");

            var viewModel = new EPGUPretentionComissionEditViewModel(ExecuteType.Edit, Pretention("2-01-091"), new PretentionView(), new Object[0]);
            viewModel.PaymentCommand.Execute(null);
            // GISGMPPayment stays null until the asynchronous request completes.
            for (Int32 i = 0; i < 200 && viewModel.GISGMPPayment == null; i++)
                Thread.Sleep(50);

            GISGMPPayment payment = viewModel.GISGMPPayment.Single();
            // A non-zero Id shows the payment was saved to the database, not just held in memory.
            Assert.NotEqual(0, payment.Id);
            Assert.Equal(1500m, payment.Payment);
            var form = new EPGUStatementGISGMPPaymentDataWinForm();
            // The stored list is shown in the payment form, whose first row must carry the payer's
            // name.
            form.Execute(DataFormExecuteType.Show, null, viewModel.GISGMPPayment);
            Assert.Equal("СПК «Заря»", ((GISGMPPaymentView)Dialogs.Find<DataGridView>(form).Rows[0].DataBoundItem).PayerName);
            form.Close();
        }

        /// <summary>
        /// Opens a time resolution application from its list, presses the deprivation request and
        /// returns what the form shows once the answer comes.
        /// </summary>
        private static String DeprivationShown(String pguId, String surname, DateTime birthDate)
        {
            using (var context = new UnitOfWork())
            {
                // Adds a non-portal application for a physical person; the surname and birth date
                // decide which answer the deprivation request returns.
                context.DbSet<EPGUTimeResolutionIssueStatement>().Add(new EPGUTimeResolutionIssueStatement
                {
                    PguId = pguId, ServiceCode = "TimeResolution", Inspectorate = 2, StatementDate = DateTime.Today, NotFromPortal = true,
                    IsPhysical = true, PhysicalSurname = surname, PhysicalFirstname = "Иван", PhysicalMiddlename = "Сергеевич", PhysicalBirthDate = birthDate,
                });
                context.SaveChanges();
            }
            var form = MainWinForm.OpenTimeResolutionStatements();
            DataGridView grid = Dialogs.Find<DataGridView>(form);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((EPGUTimeResolutionIssueStatementView)r.DataBoundItem).PguId == pguId).Cells[0];
            String shown = null;
            Dialogs.Run(() => Dialogs.Click(form, "Изменить"), dialog =>
            {
                // The answer arrives asynchronously, so the loop below pumps window messages while
                // the label still shows the waiting text.
                Dialogs.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnDeprivationInfo").PerformClick();
                LinkLabel answer = Dialogs.Find<LinkLabel>(dialog, "linkLabel1");
                for (Int32 i = 0; i < 200 && answer.Text == "Данные запрашиваются"; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(50);
                }
                shown = answer.Text;
                // Cancel closes the edit form without saving, leaving only the added application
                // behind.
                Dialogs.Find<IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl>(dialog).btnCancel.PerformClick();
            });
            form.Close();
            return shown;
        }

        [Fact]
        public void TimeResolutionDeprivationRequestShowsTheInteriorMinistrysAnswer()
        {
            // Three different people yield three outcomes: no deprivation, a current one, and no
            // rulings found.
            Assert.Equal("Лишения отсутствуют", DeprivationShown("2-01-07/91", "Петров", new DateTime(1985, 3, 12)));
            Assert.Equal("Действующее лишение: лишён до 2027-05-01", DeprivationShown("2-01-07/92", "Сидоров", new DateTime(1979, 11, 2)));
            Assert.Equal("Постановления по данному лицу не найдены", DeprivationShown("2-01-07/93", "Неизвестный", new DateTime(1970, 1, 1)));
        }
    }
}
