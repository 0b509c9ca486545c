/*
 * Shows the three exam-fee charges of one certificate-issue statement (theory, PDD, practice),
 * lets the user create or open each one, send each to GIS GMP through SMEVAgent, and push their
 * UINs to the portal. Execute stores the portal id and statement id, loads the statement and
 * charges, then shows the form modally. RefreshCharges is the hub: it repaints each row from the
 * database, fills the charge fields that the other handlers read, and starts or stops a 10-second
 * polling timer that calls it again. Creating charges and sending UINs require the statement's
 * StatusCode to be 793.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.NSI.ViewModels;

using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.DAL.Stealing;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    public class CreateGISGMPCharges50 : AbstractWinForm
    {
        /// <summary>
        /// Each service code is paired with the price constant under it. RefreshCharges matches a
        /// charge's SrvCode against these codes to pick the row it fills, and each create link
        /// passes its pair to CreateCharge.
        /// </summary>
        private const string ServiceCodeTheory = "AAAA001bf60000000047";
        private const int ServiceCodeTheoryPrice = 240;
        private const string ServiceCodePDD = "AAAA001bf60000000048";
        private const int ServiceCodePDDPrice = 240;
        private const string ServiceCodePractice = "AAAA001bf60000000049";
        private const int ServiceCodePracticePrice = 300;

        /// <summary>
        /// Charges are looked up by this id. btnSendUIN_Click also sends it to the portal with
        /// every '*' removed.
        /// </summary>
        private string pguId;
        private long statementId;
        private EPGUCertificateIssueStatementView _statement;

        /// <summary>
        /// Lazily loads the statement the first time it is read. RefreshStatement overwrites the
        /// cached value, so later reads see the reloaded record.
        /// </summary>
        private EPGUCertificateIssueStatementView Statement
        {
            get
            {
                if (_statement == null)
                {
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        var statementView = new EPGUCertificateIssueStatementViewDAO(unitOfWork);
                        _statement = statementView.GetById(statementId);

                    }
                }

                return _statement;
            }
        }

        /// <summary>
        /// Every charge view returned for pguId by the last RefreshCharges, including charges whose
        /// service code matches none of the three rows.
        /// </summary>
        private List<GISGMPChargeView> chargeList { get; set; }
        
        /// <summary>
        /// The charge view matched to each service code by RefreshCharges; when several charges
        /// share a code, the last one in chargeList wins. The open, send and UIN handlers read
        /// these fields instead of querying again.
        /// </summary>
        private GISGMPChargeView chargeTheory { get; set; }
        private GISGMPChargeView chargePDD { get; set; }
        private GISGMPChargeView chargePractice { get; set; }

        /// <summary>
        /// Used both as the empty-row label text and as the marker RefreshCharges compares against
        /// to choose between the "создать" and "открыть" link texts.
        /// </summary>
        private const string NoCharge = "Отсутствует";

        /// <summary>
        /// Non-null while polling is active. RefreshCharges and the send handlers start polling
        /// only when this is null, so two timers are never created from those paths.
        /// </summary>
        private System.Threading.Timer _timer;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource personViewBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbTheory;
        private System.Windows.Forms.Label lbPDD;
        private System.Windows.Forms.Label lbPractice;
        private System.Windows.Forms.LinkLabel btnTheoryCreate;
        private System.Windows.Forms.LinkLabel btnPDDCreate;
        private System.Windows.Forms.LinkLabel btnPracticeCreate;
        private DevExpress.XtraEditors.SimpleButton btnSendUIN;
        private DevExpress.XtraEditors.SimpleButton btnTheorySend;
        private DevExpress.XtraEditors.SimpleButton btnPDDSend;
        private DevExpress.XtraEditors.SimpleButton btnPracticeSend;
        private System.Windows.Forms.PictureBox pictureTheory;
        private System.Windows.Forms.PictureBox picturePDD;
        private System.Windows.Forms.PictureBox picturePractice;

        public CreateGISGMPCharges50()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Always reloads the statement in its own unit of work, even when Statement has already
        /// cached one.
        /// </summary>
        void RefreshStatement()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var statementView = new EPGUCertificateIssueStatementViewDAO(unitOfWork);
                _statement = statementView.GetById(statementId);

            }
        }

        /// <summary>
        /// Green for the three sent states (added, changed, de-annulled). Orange for any other
        /// non-blank status except the annulled-sent text. Grey for null, blank or that annulled
        /// text. For example, "Добавлено (не отправлено)" gives orange.
        /// </summary>
        System.Drawing.Image GetPictureByChargeStatus(string chargeStatus)
        {

            if (chargeStatus == "Добавлено (отправлено)" || chargeStatus == "Изменено (отправлено)" || chargeStatus == "Деаннулировано (отправлено)")
                return Properties.Resources.green;
            else if (!string.IsNullOrWhiteSpace(chargeStatus) && chargeStatus != "Aннулировано (отправлено)")
                return Properties.Resources.orange;
            else
                return Properties.Resources.grey;

        }

        /// <summary>
        /// Uses the same status rules as GetPictureByChargeStatus, so a row's icon and its label
        /// colour always agree.
        /// </summary>
        Color GetColorByChargeStatus(string chargeStatus)
        {

            if (chargeStatus == "Добавлено (отправлено)" || chargeStatus == "Изменено (отправлено)" || chargeStatus == "Деаннулировано (отправлено)")
                return Color.DarkGreen;
            else if (!string.IsNullOrWhiteSpace(chargeStatus) && chargeStatus !="Aннулировано (отправлено)")
                return Color.DarkOrange;
            else
                return Color.Gray;

        }

        /// <summary>
        /// RefreshCharges must run before ShowDialog so the labels, links and send buttons reflect
        /// the database rather than the designer values.
        /// </summary>
        public void Execute(string pguId, long statementId)
        {
            this.pguId = pguId;
            this.statementId = statementId;

            RefreshStatement();
            RefreshCharges();

            // Blocks until the dialog closes. The timer is then disposed so no callback touches
            // the closed form.
            this.ShowDialog();

            if (_timer != null)
            {
                _timer.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds all three rows. It is called from Execute, after each create or send action,
        /// and on every timer tick through Invoke, so it must stay safe to run repeatedly on the UI
        /// thread.
        /// </summary>
        void RefreshCharges()
        {
            // Each row starts empty, grey and with its send button disabled. A row keeps that
            // state unless a charge with its service code is found below.
            lbTheory.Text = NoCharge;
            lbTheory.ForeColor = GetColorByChargeStatus(null);
            pictureTheory.Image = GetPictureByChargeStatus(null);
            btnTheorySend.Enabled = false;

            lbPDD.Text = NoCharge;
            lbPDD.ForeColor = GetColorByChargeStatus(null);
            picturePDD.Image = GetPictureByChargeStatus(null);
            btnPDDSend.Enabled = false;

            lbPractice.Text = NoCharge;
            lbPractice.ForeColor = GetColorByChargeStatus(null);
            picturePractice.Image = GetPictureByChargeStatus(null);
            btnPracticeSend.Enabled = false;

            using(var unitOfwork = new UnitOfWork(false))
            {
               var dal = new GISGMPChargeViewDAO(unitOfwork);
               var dal2 = new GISGMPChargeDAO(unitOfwork);

               chargeList = dal.GetByPguId(pguId);

               foreach (var charge in chargeList)
               {
                   // SrvCode is read from the full charge entity, so each listed view costs one
                   // extra GetById lookup.
                   var charge1 = dal2.GetById(charge.Id);
                   // A charge counts as paid for either of the two quittance texts; any other
                   // value leaves the suffix off.
                   bool isPaid = charge.QuittanceStatusText == "Сквитировано" || charge.QuittanceStatusText == "Сквитировано с отсутствующим в системе платежом";
                   if (charge1.SrvCode == ServiceCodeTheory)
                   {
                       chargeTheory = charge;
                       // BillTotalAmount is divided by 100 for display, and a missing amount shows
                       // as 0. For example, 24000 with a paid status gives "<status>\nсумма: 240
                       // руб. (оплачено)".
                       lbTheory.Text = string.Format("{0}{1}сумма: {2} руб.{3}", charge.ChangeStatusText, Environment.NewLine, charge.BillTotalAmount.HasValue ? charge.BillTotalAmount.Value / 100 : 0, isPaid ? " (оплачено)" : "");
                       lbTheory.ForeColor = GetColorByChargeStatus(charge.ChangeStatusText);
                       pictureTheory.Image = GetPictureByChargeStatus(charge.ChangeStatusText);
                       btnTheorySend.Enabled = EnabledButtonSendCharge(charge);
                   }
                   else if(charge1.SrvCode == ServiceCodePDD)
                   {
                       chargePDD = charge;
                       lbPDD.Text = string.Format("{0}{1}сумма: {2} руб.{3}", charge.ChangeStatusText, Environment.NewLine, charge.BillTotalAmount.HasValue ? charge.BillTotalAmount.Value / 100 : 0, isPaid ? " (оплачено)" : "");
                       lbPDD.ForeColor = GetColorByChargeStatus(charge.ChangeStatusText);
                       picturePDD.Image = GetPictureByChargeStatus(charge.ChangeStatusText);
                       btnPDDSend.Enabled = EnabledButtonSendCharge(charge);
                   }
                   else if (charge1.SrvCode == ServiceCodePractice)
                   {
                       chargePractice = charge;
                       lbPractice.Text = string.Format("{0}{1}сумма: {2} руб.{3}", charge.ChangeStatusText, Environment.NewLine, charge.BillTotalAmount.HasValue ? charge.BillTotalAmount.Value / 100 : 0, isPaid ? " (оплачено)" : "");
                       lbPractice.ForeColor = GetColorByChargeStatus(charge.ChangeStatusText);
                       picturePractice.Image = GetPictureByChargeStatus(charge.ChangeStatusText);
                       btnPracticeSend.Enabled = EnabledButtonSendCharge(charge);
                   }

               }

               // A row whose label still equals NoCharge had no matching charge, so its link
               // offers creation; otherwise it opens the existing charge.
               if (lbTheory.Text == NoCharge)
                   btnTheoryCreate.Text = "создать";
               else
                   btnTheoryCreate.Text = "открыть";

               if (lbPDD.Text == NoCharge)
                   btnPDDCreate.Text = "создать";
               else
                   btnPDDCreate.Text = "открыть";

               if (lbPractice.Text == NoCharge)
                   btnPracticeCreate.Text = "создать";
               else
                   btnPracticeCreate.Text = "открыть";

            }

            //Если счетчик активен то прорверяем нужно ли его выключать
            if(_timer != null)
            {
                // A missing charge counts as sent. Polling stops once every charge that exists has
                // IsSended set, and it is started only when no timer runs and at least one charge
                // has a non-blank PackageId.
                bool sendedTh = chargeTheory==null || chargeTheory.IsSended;
                bool sendedPr = chargePractice== null || chargePractice.IsSended;
                bool sendedPd = chargePDD == null || chargePDD.IsSended;
                
                if (sendedTh && sendedPr && sendedPd)
                {
                        _timer.Dispose();
                        _timer = null;
                }
            }
            else if (!string.IsNullOrWhiteSpace(chargeTheory?.PackageId) || !string.IsNullOrWhiteSpace(chargePractice?.PackageId) || !string.IsNullOrWhiteSpace(chargePDD?.PackageId))
                 LoadResult();
        }

        /// <summary>
        /// Sending is allowed only for charges not yet marked sent. On top of that, either the
        /// charge has no PackageId yet, or the version check on its BillVersion returns false. An
        /// unsent charge that has a package and passes the check stays disabled while polling waits
        /// for its result.
        /// </summary>
        public bool EnabledButtonSendCharge(GISGMPChargeView chargeView)
        {
            return !chargeView.IsSended
                && (string.IsNullOrWhiteSpace(chargeView.PackageId) || !IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(chargeView.BillVersion, false, true));
        }

        /// <summary>
        /// A non-null return from the helper is shown to the user as a warning message; null shows
        /// nothing.
        /// </summary>
        public void CreateCharge(string serviceCode, int price)
        {
            var action = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(Statement, Statement.StatusCode, Statement.StatusName, 
                new IS.GTNExpert.UI.GISGMP.WinForms.GISGMPChargeEditWinForm(), serviceCode, price);

            if (action != null)
                MdiManager.ShowMessage(action, "Отправка начисления", MessageBoxButton.OK, MessageBoxImage.Warning);

        }

        /// <summary>
        /// Ручная отправка начисления.
        /// </summary>
        private void SendOneGISGMPCharge(long chargeId)
        {
            // Sends one stored charge by id and shows a result message. The wait cursor is always
            // restored in the finally block.
            try
            {
                MdiManager.SetWaitCursor();

                var smevAgent = new SMEVAgent();
                var smev = new SMEVQuestion();
                // The service-version check runs before any charge is loaded. Its failure text is
                // thrown directly, without the charge-number wrapper used below.
                if (!smevAgent.CheckServiceVersion(ref smev))
                    throw new ApplicationException(smev.ResultText);
                using (IS.GTNExpert.DAL.Common.UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    try
                    {
                        {
                            IS.GTNExpert.Core.Data.GISGMPCharge charge = new GISGMPChargeDAO(unitOfWork).GetById(chargeId);
                            // The message shown when AddCharge returns false depends on the
                            // configured GIS GMP version. One variant tells the user to press the
                            // send button again to check the status.
                            if (!smevAgent.AddCharge(charge, null))
                            {
                                if (IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(IS.GTNExpert.Platform.DAL.Common.Current.VersionGISGMP))
                                    MdiManager.ShowMessage("Начисление отправлено на сервис ГИС ГМП, ожидайте подтверждение.", "Отправка начисления", MessageBoxButton.OK);
                                else
                                    MdiManager.ShowMessage("Начисление отправлено на сервис ГИС ГМП, но пока не обработано." + Environment.NewLine +
                                        " Для проверки статуса обработки повторно нажмите кнопку 'Отправить начисление'.", "Отправка начисления", MessageBoxButton.OK);
                            }



                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Every failure while loading or sending is rethrown with the charge
                        // number, keeping the original exception as the inner one.
                        throw new ApplicationException(string.Concat("Ошибка при отравке начисления №", chargeId.ToString()), ex);
                    }
                }
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }


        /// <summary>
        /// The link text set by RefreshCharges chooses the action: "создать" creates the theory
        /// charge, anything else opens it.
        /// </summary>
        private void btnTheoryCreate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if(((System.Windows.Forms.LinkLabel)sender).Text == "создать")
            {
                // Creation is refused unless the statement is in status 793.
                if (Statement.StatusCode != 793)
                {
                    MdiManager.ShowMessage("Создание начисления из данного статуса невозможно.");
                    return;
                }
                using (var unitOfWork = new UnitOfWork(false))
                {
                    CreateCharge(ServiceCodeTheory, ServiceCodeTheoryPrice);

                    // Refreshing switches the link to "открыть" once the new charge exists and
                    // enables its send button when allowed.
                    RefreshCharges();
                }

            }
            else
            {
                if(chargeTheory != null)
                {
                    var form = new IS.GTNExpert.UI.GISGMP.WinForms.GISGMPChargeEditWinForm();
                    // The edit form receives a view carrying only the Id and loads the rest
                    // itself.
                    form.Execute(IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.UpdateCard, new GISGMPChargeView { Id = chargeTheory.Id}, null);
                }
            }
        }

        /// <summary>
        /// Same flow as btnTheoryCreate_LinkClicked, for the PDD service code and price.
        /// </summary>
        private void btnPDDCreate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (((System.Windows.Forms.LinkLabel)sender).Text == "создать")
            {
                if (Statement.StatusCode != 793)
                {
                    MdiManager.ShowMessage("Создание начисления из данного статуса невозможно.");
                    return;
                }

                using (var unitOfWork = new UnitOfWork(false))
                {
                    CreateCharge(ServiceCodePDD, ServiceCodePDDPrice);

                    RefreshCharges();
                }

            }
            else
            {
                if (chargePDD != null)
                {
                    var form = new IS.GTNExpert.UI.GISGMP.WinForms.GISGMPChargeEditWinForm();
                    form.Execute(IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.UpdateCard, new GISGMPChargeView { Id = chargePDD.Id }, null);
                }
            }
        }

        /// <summary>
        /// Same flow as btnTheoryCreate_LinkClicked, for the practice service code and price.
        /// </summary>
        private void btnPracticeCreate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (((System.Windows.Forms.LinkLabel)sender).Text == "создать")
            {
                if (Statement.StatusCode != 793)
                {
                    MdiManager.ShowMessage("Создание начисления из данного статуса невозможно.");
                    return;
                }

                using (var unitOfWork = new UnitOfWork(false))
                {
                    CreateCharge(ServiceCodePractice, ServiceCodePracticePrice);

                    RefreshCharges();
                }

            }
            else
            {
                if (chargePractice != null)
                {
                    var form = new IS.GTNExpert.UI.GISGMP.WinForms.GISGMPChargeEditWinForm();
                    form.Execute(IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.UpdateCard, new GISGMPChargeView { Id = chargePractice.Id }, null);
                }
            }
        }

        /// <summary>
        /// Sends the portal a status carrying each existing charge's UIN and amount, then records
        /// that status locally.
        /// </summary>
        private void btnSendUIN_Click(object sender, EventArgs e)
        {

            if(Statement.StatusCode != 793)
            {
                MdiManager.ShowMessage("Операция недоступна. Отправка УИН разрешена только из статуса 'Подтверждена оплата госпошлины. Выставите начисление на оплату сбора'.",
                    "Информация", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return;
            }

            // Only statements with NotFromPortal equal to false are handled; for any other value
            // the click does nothing.
            if (Statement.NotFromPortal == false)
            {
                bool sendProcess = true;

                // With no charges at all nothing is sent. Unsent charges only trigger a Yes/No
                // prompt, and answering No cancels.
                if(chargeTheory == null && chargePDD == null && chargePractice == null)
                {
                    MdiManager.ShowMessage("Для отправки статуса нужно создать хотя бы одно начисление!",
                        "Предупреждение", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    sendProcess = false;
                }
                if ((chargeTheory != null && !chargeTheory.IsSended) ||
                    (chargePDD != null && !chargePDD.IsSended) ||
                    (chargePractice != null && !chargePractice.IsSended))
                {
                    if( MdiManager.ShowMessage("Имеются неотправленные начисления. При оплате этих начислений могут возникнуть сложности. Продолжить?",
                        "Предупреждение", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning)== System.Windows.MessageBoxResult.No)
                        sendProcess = false;
                }

                if (sendProcess)
                    using (var unitOfWork = new UnitOfWork(false))
                    {

                        // Each existing charge appends one line. For example, a theory charge of
                        // 24000 with UIN U1 adds "за теоретический экзамен 240 руб. по УИН U1, ".
                        string statusComment = string.Format("Для получения услуги Вам необходимо в течение 3-х рабочих дней оплатить сборы:");

                        if (chargeTheory != null)
                        {
                            // A charge without BillSupplierBillID throws before SetStatus is
                            // called, so the portal receives nothing.
                            if (string.IsNullOrWhiteSpace(chargeTheory.BillSupplierBillID))
                                throw new ApplicationException("В начислении по теории отсуствует УИН. Выполнение операции невозможно!");

                            statusComment += Environment.NewLine + string.Format("за теоретический экзамен {0} руб. по УИН {1}, ", chargeTheory.BillTotalAmount.HasValue? chargeTheory.BillTotalAmount.Value / 100:0, chargeTheory.BillSupplierBillID);
                        }
                        if (chargePDD != null)
                        {
                            if (string.IsNullOrWhiteSpace(chargePDD.BillSupplierBillID))
                                throw new ApplicationException("В начислении по ПДД отсуствует УИН. Выполнение операции невозможно!");

                            statusComment += Environment.NewLine + string.Format("за экзамен по ПДД {0} руб. по УИН {1}, ", chargePDD.BillTotalAmount.HasValue ? chargePDD.BillTotalAmount.Value / 100 : 0, chargePDD.BillSupplierBillID);
                        }
                        if (chargePractice != null)
                        {
                            if (string.IsNullOrWhiteSpace(chargePractice.BillSupplierBillID))
                                throw new ApplicationException("В начислении по практике отсуствует УИН. Выполнение операции невозможно!");

                            statusComment += Environment.NewLine + string.Format("за прктический экзамен {0} руб. по УИН {1}, ", chargePractice.BillTotalAmount.HasValue ? chargePractice.BillTotalAmount.Value / 100 : 0, chargePractice.BillSupplierBillID);
                        }

                        PguAgent pguAgent = new PguAgent(); 
                        // The portal status is sent before the local status row is saved. The
                        // inspector's full name is added when an inspector is set, otherwise an
                        // empty string.
                        pguAgent.SetStatus(pguId.Replace("*", string.Empty), 77,
                            statusComment 
                            , Platform.DAL.Common.Current.Inspector != null ? Platform.DAL.Common.Current.Inspector.FullName : "");

                        // The local history row uses the same code 77 sent to the portal and
                        // stamps the current time.
                        var statusType = new EPGUStatementStatusTypeDAO(unitOfWork).GetById(77);
                        var status = new EPGUStatementStatus
                        {
                            Inspector = Platform.DAL.Common.Current.Inspector_Id,
                            Object_Id = Statement.PguId,
                            StatusChangeDate = DateTime.Now,
                            StatusCode = statusType.Id
                        };

                        new EPGUStatementStatusDAO(unitOfWork).Add(status);
                        unitOfWork.SaveChanges();

                        // Reloads the statement so later status checks see the saved change.
                        RefreshStatement();
                        MdiManager.ShowMessage("Статус с УИН успешно отправлен на портал: " + Environment.NewLine + statusComment, "Информация", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);

                    }
            }
        }

        /// <summary>
        /// This button is enabled only when RefreshCharges matched a theory charge, so chargeTheory
        /// is set when the click arrives.
        /// </summary>
        private void btnTheorySend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargeTheory.Id);
            RefreshCharges();
            // RefreshCharges may already have started polling when the charge gained a PackageId.
            // This call covers the case where it did not.
            if (_timer == null)
                LoadResult();
        }

        /// <summary>
        /// Same flow as btnTheorySend_Click, for the PDD charge.
        /// </summary>
        private void btnPDDSend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargePDD.Id);
            RefreshCharges();
            if (_timer == null)
                LoadResult();
        }

        /// <summary>
        /// Same flow as btnTheorySend_Click, for the practice charge.
        /// </summary>
        private void btnPracticeSend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargePractice.Id);
            RefreshCharges();

            if (_timer == null)
                LoadResult();

        }

        /// <summary>
        /// Получаем статус
        /// </summary>
        private void LoadResult()
        {
                // Callbacks run on a thread-pool thread. RefreshCharges is marshalled to the UI
                // thread, and only once the form has a window handle.
                _timer = new System.Threading.Timer(
                     o => {
                         try
                         {
                             if(this.IsHandleCreated)
                             {
                                 this.Invoke(new System.Windows.Forms.MethodInvoker(() => {

                                     RefreshCharges();

                                 }));
                             }
                         }
                         catch (Exception ex)
                         {
                             // Any error raised during a tick is shown as a message. Ticks keep
                             // firing afterwards, because the timer is not stopped here.
                             MdiManager.ShowMessage("Произошла ошибка при обновлении статуса отправки: " + Platform.Common.ExceptionHelper.GetFullMessage(ex));
                         }
                     });
                // The timer is created without a due time, so this call starts it: first tick
                // after 10 seconds, then every 10 seconds until RefreshCharges or Dispose disposes
                // it.
                _timer.Change(10000, 10000);

               
        }

        /// <summary>
        /// Also disposes the polling timer, so a form closed by any path stops its refresh
        /// callbacks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the link and button handlers to their click
        /// methods. Execute calls RefreshCharges before showing the form, so the texts, colours and
        /// images set here are overwritten before the form is displayed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTheory = new System.Windows.Forms.Label();
            this.lbPDD = new System.Windows.Forms.Label();
            this.lbPractice = new System.Windows.Forms.Label();
            this.btnTheoryCreate = new System.Windows.Forms.LinkLabel();
            this.btnPDDCreate = new System.Windows.Forms.LinkLabel();
            this.btnPracticeCreate = new System.Windows.Forms.LinkLabel();
            this.btnSendUIN = new DevExpress.XtraEditors.SimpleButton();
            this.btnTheorySend = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDDSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnPracticeSend = new DevExpress.XtraEditors.SimpleButton();
            this.pictureTheory = new System.Windows.Forms.PictureBox();
            this.personViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.picturePDD = new System.Windows.Forms.PictureBox();
            this.picturePractice = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTheory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePractice)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Сбор за прием теоретического экзамена\r\nпо безопасной эксплуатации";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 26);
            this.label2.TabIndex = 1;
            this.label2.Text = "Сбор за прием теоретического экзамена\r\nпо ПДД";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(207, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Сбор за прием практического экзамена";
            // 
            // lbTheory
            // 
            this.lbTheory.AutoSize = true;
            this.lbTheory.ForeColor = System.Drawing.Color.Green;
            this.lbTheory.Location = new System.Drawing.Point(262, 19);
            this.lbTheory.Name = "lbTheory";
            this.lbTheory.Size = new System.Drawing.Size(134, 13);
            this.lbTheory.TabIndex = 3;
            this.lbTheory.Text = "Добавлено (отправлено)";
            // 
            // lbPDD
            // 
            this.lbPDD.AutoSize = true;
            this.lbPDD.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lbPDD.Location = new System.Drawing.Point(262, 59);
            this.lbPDD.Name = "lbPDD";
            this.lbPDD.Size = new System.Drawing.Size(149, 13);
            this.lbPDD.TabIndex = 4;
            this.lbPDD.Text = "Добавлено (не отправлено)";
            // 
            // lbPractice
            // 
            this.lbPractice.AutoSize = true;
            this.lbPractice.ForeColor = System.Drawing.Color.Gray;
            this.lbPractice.Location = new System.Drawing.Point(262, 100);
            this.lbPractice.Name = "lbPractice";
            this.lbPractice.Size = new System.Drawing.Size(73, 13);
            this.lbPractice.TabIndex = 5;
            this.lbPractice.Text = NoCharge;
            // 
            // btnTheoryCreate
            // 
            this.btnTheoryCreate.AutoSize = true;
            this.btnTheoryCreate.Location = new System.Drawing.Point(442, 19);
            this.btnTheoryCreate.Name = "btnTheoryCreate";
            this.btnTheoryCreate.Size = new System.Drawing.Size(51, 13);
            this.btnTheoryCreate.TabIndex = 6;
            this.btnTheoryCreate.TabStop = true;
            this.btnTheoryCreate.Text = "открыть";
            this.btnTheoryCreate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnTheoryCreate_LinkClicked);
            // 
            // btnPDDCreate
            // 
            this.btnPDDCreate.AutoSize = true;
            this.btnPDDCreate.Location = new System.Drawing.Point(442, 59);
            this.btnPDDCreate.Name = "btnPDDCreate";
            this.btnPDDCreate.Size = new System.Drawing.Size(51, 13);
            this.btnPDDCreate.TabIndex = 7;
            this.btnPDDCreate.TabStop = true;
            this.btnPDDCreate.Text = "открыть";
            this.btnPDDCreate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnPDDCreate_LinkClicked);
            // 
            // btnPracticeCreate
            // 
            this.btnPracticeCreate.AutoSize = true;
            this.btnPracticeCreate.Location = new System.Drawing.Point(442, 100);
            this.btnPracticeCreate.Name = "btnPracticeCreate";
            this.btnPracticeCreate.Size = new System.Drawing.Size(48, 13);
            this.btnPracticeCreate.TabIndex = 8;
            this.btnPracticeCreate.TabStop = true;
            this.btnPracticeCreate.Text = "создать";
            this.btnPracticeCreate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnPracticeCreate_LinkClicked);
            // 
            // btnSendUIN
            // 
            this.btnSendUIN.Location = new System.Drawing.Point(15, 134);
            this.btnSendUIN.Name = "btnSendUIN";
            this.btnSendUIN.Size = new System.Drawing.Size(210, 23);
            this.btnSendUIN.TabIndex = 12;
            this.btnSendUIN.Text = "Отправить УИН на портал для оплаты";
            this.btnSendUIN.Click += new System.EventHandler(this.btnSendUIN_Click);
            // 
            // btnTheorySend
            // 
            this.btnTheorySend.Location = new System.Drawing.Point(499, 14);
            this.btnTheorySend.Name = "btnTheorySend";
            this.btnTheorySend.Size = new System.Drawing.Size(78, 23);
            this.btnTheorySend.TabIndex = 13;
            this.btnTheorySend.Text = "Отправить";
            this.btnTheorySend.Click += new System.EventHandler(this.btnTheorySend_Click);
            // 
            // btnPDDSend
            // 
            this.btnPDDSend.Location = new System.Drawing.Point(499, 54);
            this.btnPDDSend.Name = "btnPDDSend";
            this.btnPDDSend.Size = new System.Drawing.Size(78, 23);
            this.btnPDDSend.TabIndex = 14;
            this.btnPDDSend.Text = "Отправить";
            this.btnPDDSend.Click += new System.EventHandler(this.btnPDDSend_Click);
            // 
            // btnPracticeSend
            // 
            this.btnPracticeSend.Location = new System.Drawing.Point(499, 96);
            this.btnPracticeSend.Name = "btnPracticeSend";
            this.btnPracticeSend.Size = new System.Drawing.Size(78, 23);
            this.btnPracticeSend.TabIndex = 15;
            this.btnPracticeSend.Text = "Отправить";
            this.btnPracticeSend.Click += new System.EventHandler(this.btnPracticeSend_Click);
            // 
            // pictureTheory
            // 
            this.pictureTheory.Image = Properties.Resources.green;
            this.pictureTheory.Location = new System.Drawing.Point(252, 22);
            this.pictureTheory.Name = "pictureTheory";
            this.pictureTheory.Size = new System.Drawing.Size(10, 12);
            this.pictureTheory.TabIndex = 16;
            this.pictureTheory.TabStop = false;
            // 
            // personViewBindingSource
            // 
            this.personViewBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.PersonView);
            // 
            // picturePDD
            // 
            this.picturePDD.Image = Properties.Resources.green;
            this.picturePDD.Location = new System.Drawing.Point(252, 62);
            this.picturePDD.Name = "picturePDD";
            this.picturePDD.Size = new System.Drawing.Size(10, 12);
            this.picturePDD.TabIndex = 17;
            this.picturePDD.TabStop = false;
            // 
            // picturePractice
            // 
            this.picturePractice.Image = Properties.Resources.green;
            this.picturePractice.Location = new System.Drawing.Point(252, 102);
            this.picturePractice.Name = "picturePractice";
            this.picturePractice.Size = new System.Drawing.Size(10, 12);
            this.picturePractice.TabIndex = 18;
            this.picturePractice.TabStop = false;
            // 
            // CreateGISGMPCharges50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 169);
            this.Controls.Add(this.picturePractice);
            this.Controls.Add(this.picturePDD);
            this.Controls.Add(this.pictureTheory);
            this.Controls.Add(this.btnPracticeSend);
            this.Controls.Add(this.btnPDDSend);
            this.Controls.Add(this.btnTheorySend);
            this.Controls.Add(this.btnSendUIN);
            this.Controls.Add(this.btnPracticeCreate);
            this.Controls.Add(this.btnPDDCreate);
            this.Controls.Add(this.btnTheoryCreate);
            this.Controls.Add(this.lbPractice);
            this.Controls.Add(this.lbPDD);
            this.Controls.Add(this.lbTheory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateGISGMPCharges50";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Начисления за прием экзамена";
            ((System.ComponentModel.ISupportInitialize)(this.pictureTheory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePractice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
