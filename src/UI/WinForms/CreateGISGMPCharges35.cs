/*
 * Shows a fixed-size dialog for one portal statement with two rows of payment charges. Each row
 * shows a status, an amount, a link to create or open the charge and a button to send it. Execute
 * stores the statement id, loads the statement and its charges, then shows the dialog modally.
 * RefreshCharges rebuilds both rows from the database each time, choosing the row by the payment
 * group of the charge's KBK code. Sending a charge goes through the SMEV agent and starts a timer
 * that re-runs RefreshCharges on the UI thread every 10 seconds until both charges are sent. The
 * bottom button records status 8 for the statement, reports charge ids and amounts to the status
 * service, and only then saves.
 */
using System;
using DevExpress.XtraEditors;
using IS.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.GISGMP.GtnOrderServiceReference;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.GISGMP.WinForms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using WinformLabel = System.Windows.Forms.Label;
using WinformMessageBox = System.Windows.Forms.MessageBox;
using UnitOfWork = IS.GTNExpert.DAL.Common.UnitOfWork;
using EPGUHelper = IS.GTNExpert.UI.EPGU.ViewModels.EPGUHelper;
using Environment = System.Environment;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    public class CreateGISGMPCharges35 : AbstractWinForm
    {
        private bool _isEdit;
        /// <summary>
        /// The label text doubles as state. RefreshCharges resets both labels to this value, then
        /// compares against it to decide whether the link reads "создать" or "открыть". A row
        /// counts as empty only while its label still holds exactly this text.
        /// </summary>
        private const string NoCharge = "Отсутствует";
        /// <summary>
        /// Key for every lookup on this form: the statement view, the charge list and the status
        /// record all use it. Execute sets it before any load.
        /// </summary>
        private string pguId;

        private IEPGUStatement _IEPGUStatement;

        private EPGUStatementView _statement;
        /// <summary>
        /// Loads the view on first use with its own short-lived unit of work and caches it.
        /// RefreshStatement replaces the cached copy after the status changes.
        /// </summary>
        private EPGUStatementView Statement
        {
            get
            {
                if (_statement == null)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {
                        EPGUStatementViewDAO statementDAO = new EPGUStatementViewDAO(unitOfWork);
                        _statement = statementDAO.GetByPguId(pguId);
                    }
                }
                return _statement;
            }
        }

        private void RefreshStatement()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                EPGUStatementViewDAO statementDAO = new EPGUStatementViewDAO(unitOfWork);
                _statement = statementDAO.GetByPguId(pguId);
            }
        }

        /// <summary>
        /// chargeList holds all charges of the statement. chargeGostax and chargeTax hold the last
        /// charge seen for payment groups 3 and 2. Both are null until a charge of that group is
        /// found, and the send, open and status handlers test for that.
        /// </summary>
        private List<GISGMPChargeView> chargeList { get; set; }
        private GISGMPChargeView chargeGostax { get; set; }
        private GISGMPChargeView chargeTax { get; set; }

        public CreateGISGMPCharges35()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the exact status text gets the green image. Any other text, including null for an
        /// empty row, gets orange. GetColorByChargeStatus below follows the same rule.
        /// </summary>
        private Image GetPictureByChargeStatus(string chargeStatus)
        {
            if (chargeStatus == "Добавлено (отправлено)")
                return Properties.Resources.green;
            return Properties.Resources.orange;
        }

        private Color GetColorByChargeStatus(string chargeStatus)
        {
            if (chargeStatus == "Добавлено (отправлено)")
                return Color.DarkGreen;
            return Color.DarkOrange;
        }

        /// <summary>
        /// Order matters here. pguId and the statement must be set before RefreshCharges, which
        /// queries by pguId. ShowDialog blocks until the dialog closes, and then any polling timer
        /// still running is disposed so it stops calling into the closed form.
        /// </summary>
        public void Execute(IEPGUStatement statement, bool isEdit)
        {
            _isEdit = isEdit;
            pguId = statement.PguId;
            _IEPGUStatement = statement;
            RefreshStatement();
            RefreshCharges();
            ShowDialog();
            _timer?.Dispose();
        }

        /// <summary>
        /// Resets both rows to the empty state with sending disabled, then fills them from this
        /// statement's charges. For each charge the KBK code is looked up: group 3 fills the first
        /// row and group 2 the second. Charges with no matching KBK or with another group are
        /// skipped. If several charges share a group, the last one in the list wins. The method
        /// ends by starting or stopping the polling timer.
        /// </summary>
        private void RefreshCharges()
        {
            lbGostax.Text = NoCharge;
            lbGostax.ForeColor = GetColorByChargeStatus(null);
            pictureGostax.Image = GetPictureByChargeStatus(null);
            btnGostaxSend.Enabled = false;
            lbTax.Text = NoCharge;
            lbTax.ForeColor = GetColorByChargeStatus(null);
            pictureTax.Image = GetPictureByChargeStatus(null);
            btnTaxSend.Enabled = false;
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                GISGMPChargeViewDAO chargeViewDao = new GISGMPChargeViewDAO(unitOfWork);
                GISGMPChargeDAO chargeDao = new GISGMPChargeDAO(unitOfWork);
                chargeList = chargeViewDao.GetByPguId(pguId);
                foreach (GISGMPChargeView chargeView in chargeList)
                {
                    GISGMPCharge charge = chargeDao.GetById(chargeView.Id);
                    // A charge counts as paid when its quittance status is either of the two
                    // matched texts. This only appends " (оплачено)" to the label.
                    bool flag = chargeView.QuittanceStatusText == "Сквитировано" || chargeView.QuittanceStatusText == "Сквитировано с отсутствующим в системе платежом";
                    string kbk = charge.KBK;
                    var parsedKBK = new KbkDAO(unitOfWork).GetKBKOnCode(kbk);

                    if (parsedKBK != null && parsedKBK.PaymentGroup_Id == 3L)
                    {
                        chargeGostax = chargeView;
                        // The amount is in kopecks and integer-divided, so 150050 shows as "сумма:
                        // 1500 руб.". A null amount shows 0.
                        lbGostax.Text = string.Format("{0}" + Environment.NewLine + "сумма: {1} руб." + (flag ? " (оплачено)" : ""), chargeView.ChangeStatusText, (chargeView.BillTotalAmount != null) ? (chargeView.BillTotalAmount.Value / 100L) : 0L);
                        lbGostax.ForeColor = GetColorByChargeStatus(chargeView.ChangeStatusText);
                        pictureGostax.Image = GetPictureByChargeStatus(chargeView.ChangeStatusText);
                        btnGostaxSend.Enabled = EnabledButtonSendCharge(chargeView);
                        continue;
                    }
                    if (parsedKBK != null && parsedKBK.PaymentGroup_Id == 2L)
                    {
                        chargeTax = chargeView;
                        lbTax.Text = string.Format("{0}" + Environment.NewLine + "сумма: {1} руб." + (flag ? " (оплачено)" : ""), chargeView.ChangeStatusText, (chargeView.BillTotalAmount != null) ? (chargeView.BillTotalAmount.Value / 100L) : 0L);
                        lbTax.ForeColor = GetColorByChargeStatus(chargeView.ChangeStatusText);
                        pictureTax.Image = GetPictureByChargeStatus(chargeView.ChangeStatusText);
                        btnTaxSend.Enabled = EnabledButtonSendCharge(chargeView);
                    }
                }
                // The create handlers read this link text back to choose between creating a charge
                // and opening the existing one.
                if (lbGostax.Text == NoCharge)
                {
                    btnGostaxCreate.Text = "создать";
                }
                else
                {
                    btnGostaxCreate.Text = "открыть";
                }
                if (lbTax.Text == NoCharge)
                {
                    btnTaxCreate.Text = "создать";
                }
                else
                {
                    btnTaxCreate.Text = "открыть";
                }
            }
            // While a timer runs, polling stops once each row is either empty or sent. Without a
            // timer, polling starts if either charge already has a package id, so reopening the
            // dialog after a send resumes status checks.
            if (_timer != null)
            {
                bool flag2 = chargeGostax == null || chargeGostax.IsSended;
                bool flag3 = chargeTax == null || chargeTax.IsSended;
                if (flag2 && flag3)
                {
                    _timer.Dispose();
                    _timer = null;
                    return;
                }
            }
            else if (!string.IsNullOrWhiteSpace((chargeGostax != null) ? chargeGostax.PackageId : null) || !string.IsNullOrWhiteSpace((chargeTax != null) ? chargeTax.PackageId : null))
            {
                LoadResult();
            }
        }

        /// <summary>
        /// Sending is allowed only for an unsent charge that either has no package id yet or whose
        /// bill version makes the version check return false.
        /// </summary>
        public bool EnabledButtonSendCharge(GISGMPChargeView chargeView)
        {
            return !chargeView.IsSended && (string.IsNullOrWhiteSpace(chargeView.PackageId) || !GISGMPHelper.CheckVersionGisGmpFromVersionSmev(chargeView.BillVersion, false, true, false));
        }

        /// <summary>
        /// The helper opens a charge editor for the given payment group. A non-null returned string
        /// is shown to the user as a warning.
        /// </summary>
        public void CreateCharge(long paymentGroupId)
        {
            string text = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(_IEPGUStatement, Statement.StatusCode, Statement.StatusName, new GISGMPChargeEditWinForm(), null, null, paymentGroupId);
            if (text != null)
            {
                MdiManager.ShowMessage(text, "Отправка начисления", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Checks the SMEV service version first and aborts with its result text if that check
        /// fails. AddCharge returning false means the charge went out but has no result yet, so the
        /// user is told to press send again to check. Load and send errors are wrapped with the
        /// charge id. The wait cursor is reset in finally on every path.
        /// </summary>
        private void SendOneGISGMPCharge(long chargeId)
        {
            try
            {
                MdiManager.SetWaitCursor();
                SMEVAgent sMEVAgent = new SMEVAgent();
                SMEVQuestion question = new SMEVQuestion();
                if (!sMEVAgent.CheckServiceVersion(ref question))
                {
                    throw new ApplicationException(question.ResultText);
                }
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    try
                    {
                        GISGMPCharge charge = new GISGMPChargeDAO(unitOfWork).GetById(chargeId);
                        if (!sMEVAgent.AddCharge(charge, (Delegates.CreateEpguStatus8WithSend)null))
                        {
                            MdiManager.ShowMessage("Начисление отправлено на сервис ГИС ГМП, но пока не обработано." + Environment.NewLine + "Для проверки статуса обработки повторно нажмите кнопку 'Отправить начисление'.", "Отправка начисления", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                    }
                    catch (Exception exception)
                    {
                        throw new ApplicationException($"Ошибка при отравке начисления №{chargeId}", exception);
                    }
                }
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }

        /// <summary>
        /// The link text, set by RefreshCharges, picks the action. "создать" creates a group 3
        /// charge and reloads both rows. Any other text opens the existing charge in the editor by
        /// its id.
        /// </summary>
        private void btnTheoryCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Text == "создать")
            {
                using (new UnitOfWork(false))
                {
                    CreateCharge(3L);
                    RefreshCharges();
                    return;
                }
            }
            if (chargeGostax != null)
            {
                GISGMPChargeEditWinForm gISGMPChargeEditWinForm = new GISGMPChargeEditWinForm();
                ((IExecutableForm<GISGMPChargeView>)gISGMPChargeEditWinForm).Execute(ExecuteType.Edit, new GISGMPChargeView
                {
                    Id = chargeGostax.Id
                }, null, null);
            }
        }

        /// <summary>
        /// Same as the first row's link, but for payment group 2 and chargeTax.
        /// </summary>
        private void btnPracticeCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel)sender).Text == "создать")
            {
                using (new UnitOfWork(false))
                {
                    CreateCharge(2L);
                    RefreshCharges();
                    return;
                }
            }
            if (chargeTax != null)
            {
                GISGMPChargeEditWinForm gISGMPChargeEditWinForm = new GISGMPChargeEditWinForm();
                ((IExecutableForm<GISGMPChargeView>)gISGMPChargeEditWinForm).Execute(ExecuteType.Edit, new GISGMPChargeView
                {
                    Id = chargeTax.Id
                }, null, null);
            }
        }

        /// <summary>
        /// Runs only when NotFromPortal is false. Both checks run, so the user can see both
        /// warnings. Nothing is sent unless at least one charge exists and every existing charge is
        /// sent.
        /// </summary>
        private void btnSendUIN_Click(object sender, EventArgs e)
        {
            if (Statement.NotFromPortal == false)
            {
                bool flag = true;
                if (chargeGostax == null && chargeTax == null)
                {
                    MdiManager.ShowMessage("Для отправки статуса нужно создать хотя бы одно начисление!", "Предупреждение", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    flag = false;
                }
                if (((chargeGostax != null && !chargeGostax.IsSended) || (chargeTax != null && !chargeTax.IsSended)))
                {
                    MdiManager.ShowMessage("Имеются неотправленные начисления! Необходимо отправить начисление.", "Предупреждение", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    flag = false;
                }
                if (flag)
                {
                    using (UnitOfWork unitOfWork = new UnitOfWork(false))
                    {
                        // The new status row is added first but saved only after the service call
                        // succeeds. Any exception in the try below leaves SaveChanges unreached,
                        // so the status is not stored.
                        EPGUStatementStatusType status = new EPGUStatementStatusTypeDAO(unitOfWork).GetById(8L);
                        EPGUStatementStatus item = new EPGUStatementStatus
                        {
                            Inspector = Current.Inspector_Id,
                            Object_Id = pguId,
                            StatusChangeDate = DateTime.Now,
                            StatusCode = status.Id
                        };
                        new EPGUStatementStatusDAO(unitOfWork).Add(item);
                        try
                        {
                            string str = "";
                            long applicationId = -1;
                            if (Statement.NotFromPortal == false)
                            {
                                var location =
                                    new RegionOptionDAO(new UnitOfWork(false)).Get(
                                        76).ValueData;
                                // When the option value is "LOCALSTATUS", the service call is
                                // skipped and only the local status record is saved.
                                if (location != "LOCALSTATUS")
                                {
                                    var client = new GtnOrderServiceClient("BasicHttpBinding_IGtnOrderService", location);
                                    if (string.IsNullOrWhiteSpace(location))
                                    {
                                        throw new ApplicationException("Не указан адрес сервиса смены статусов. Необходимо указать адрес в Областных опциях.");
                                    }
                                    string errorMessage;
                                    try
                                    {
                                        // At most two charges are reported: the first in the list
                                        // and, when there is more than one, the last.
                                        IEnumerable<GISGMPChargeView> charges = new GISGMPChargeViewDAO(unitOfWork).GetByPguId(Statement.PguId);
                                        string billSupplierBillID = "";
                                        long? billTotalAmount = null;
                                        string billSupplierBillID2 = "";
                                        long? billTotalAmount2 = null;
                                        if (charges.Count() > 0)
                                        {
                                            billSupplierBillID = charges.First().BillSupplierBillID;
                                            billTotalAmount = charges.First().BillTotalAmount;
                                        }
                                        if (charges.Count() > 1)
                                        {
                                            billSupplierBillID2 = charges.Last().BillSupplierBillID;
                                            billTotalAmount2 = charges.Last().BillTotalAmount;
                                        }
                                        // A non-numeric pguId throws here and is reported through
                                        // the catch below, with the id in the message.
                                        applicationId = Convert.ToInt64(pguId);
                                        str = Statement.RequestId;
                                        // Builds the payload as the request id, then "#" and each
                                        // bill id, then "&" and each amount. With request id R and
                                        // bills A (150050) and B (20000), the payload is
                                        // "R#A#B&1500.50&200.00". A bill id is added only when its
                                        // amount is present.
                                        if (billTotalAmount.HasValue)
                                        {
                                            str = str + "#" + billSupplierBillID;
                                        }
                                        if (billTotalAmount2.HasValue)
                                        {
                                            str = str + "#" + billSupplierBillID2;
                                        }
                                        if (billTotalAmount.HasValue)
                                        {
                                            // The amount is stored in kopecks and divided as a
                                            // decimal, so the fraction is kept before formatting.
                                            // For example, 150050 gives "1500.50". The comma
                                            // replacement forces a dot whatever the current
                                            // culture's decimal separator is.
                                            str = str + "&" + $"{billTotalAmount.Value / 100m:0.00#}".Replace(",", ".");
                                        }
                                        if (billTotalAmount2.HasValue)
                                        {
                                            str = str + "&" + $"{billTotalAmount2.Value / 100m:0.00#}".Replace(",", ".");
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        throw new ApplicationException("Не удается преобразовать идентификатор заявки в число: " + Statement.PguId + ", " + exception.Message);
                                    }
                                    // A non-null return is treated as the service's error text.
                                    errorMessage = client.SetStatus(str, applicationId, 8L, "Ожидает оплаты", (Current.Inspector != null) ? Current.Inspector.FullName : "", false, null);
                                    if (errorMessage != null)
                                    {
                                        throw new ApplicationException(errorMessage);
                                    }
                                }
                            }
                        }
                        catch (Exception exception2)
                        {
                            throw new ApplicationException("Произошла ошибка при вызове сервиса смены статуса." + Environment.NewLine + exception2.Message);
                        }
                        // Reloads the cached statement so later reads of Statement reflect the new
                        // status.
                        unitOfWork.SaveChanges();
                        RefreshStatement();
                        MdiManager.ShowMessage("Статус успешно отправлен на портал", "Информация", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// The send button is enabled only after RefreshCharges has found a group 3 charge, so
        /// chargeGostax is set when this runs. After sending, the rows are reloaded. If that reload
        /// did not already start the timer, polling starts here.
        /// </summary>
        private void btnTheorySend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargeGostax.Id);
            RefreshCharges();
            if (_timer == null)
            {
                LoadResult();
            }
        }

        /// <summary>
        /// Same flow for the group 2 charge in chargeTax.
        /// </summary>
        private void btnPracticeSend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargeTax.Id);
            RefreshCharges();
            if (_timer == null)
            {
                LoadResult();
            }
        }

        /// <summary>
        /// Polling timer shared by LoadResult, RefreshCharges and Execute. Null means no polling is
        /// active.
        /// </summary>
        private System.Threading.Timer _timer;
        /// <summary>
        /// The callback runs on a thread pool thread, so it marshals RefreshCharges to the UI
        /// thread with Invoke. The handle check skips work before the handle exists or after it is
        /// destroyed. Errors during a tick are shown as a message instead of escaping on the timer
        /// thread.
        /// </summary>
        private void LoadResult()
        {
            _timer = new System.Threading.Timer((o) =>
            {
                try
                {
                    if (IsHandleCreated)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            RefreshCharges();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage("Произошла ошибка при обновлении статуса отправки: " + ExceptionHelper.GetFullMessage(ex));
                }
            });
            // The first tick fires after 10 seconds and then repeats every 10 seconds until
            // RefreshCharges disposes the timer or the dialog closes.
            _timer.Change(10000, 10000);
        }

        /// <summary>
        /// Releases the designer components. The polling timer is disposed separately, in Execute
        /// and RefreshCharges.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of the two charge rows and the bottom button, and wires the link and
        /// button handlers. Execute calls RefreshCharges before ShowDialog, so the initial label
        /// texts, colours and images set here are replaced before the dialog is shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label1 = new WinformLabel();
            label3 = new WinformLabel();
            lbGostax = new WinformLabel();
            lbTax = new WinformLabel();
            btnGostaxCreate = new LinkLabel();
            btnTaxCreate = new LinkLabel();
            btnSendUIN = new SimpleButton();
            btnGostaxSend = new SimpleButton();
            btnTaxSend = new SimpleButton();
            pictureGostax = new PictureBox();
            personViewBindingSource = new BindingSource(components);
            pictureTax = new PictureBox();
            ((ISupportInitialize)pictureGostax).BeginInit();
            ((ISupportInitialize)personViewBindingSource).BeginInit();
            ((ISupportInitialize)pictureTax).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 13);
            label1.TabIndex = 0;
            label1.Text = "Госпошлина";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 54);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 13);
            label3.TabIndex = 2;
            label3.Text = "Сбор";
            lbGostax.AutoSize = true;
            lbGostax.ForeColor = Color.Green;
            lbGostax.Location = new System.Drawing.Point(120, 19);
            lbGostax.Name = "lbGostax";
            lbGostax.Size = new System.Drawing.Size(134, 13);
            lbGostax.TabIndex = 3;
            lbGostax.Text = "Добавлено (отправлено)";
            lbTax.AutoSize = true;
            lbTax.ForeColor = Color.Gray;
            lbTax.Location = new System.Drawing.Point(120, 53);
            lbTax.Name = "lbTax";
            lbTax.Size = new System.Drawing.Size(73, 13);
            lbTax.TabIndex = 5;
            lbTax.Text = NoCharge;
            btnGostaxCreate.AutoSize = true;
            btnGostaxCreate.Location = new System.Drawing.Point(300, 19);
            btnGostaxCreate.Name = "btnGostaxCreate";
            btnGostaxCreate.Size = new System.Drawing.Size(51, 13);
            btnGostaxCreate.TabIndex = 6;
            btnGostaxCreate.TabStop = true;
            btnGostaxCreate.Text = "открыть";
            btnGostaxCreate.LinkClicked += new LinkLabelLinkClickedEventHandler(btnTheoryCreate_LinkClicked);
            btnTaxCreate.AutoSize = true;
            btnTaxCreate.Location = new System.Drawing.Point(300, 55);
            btnTaxCreate.Name = "btnTaxCreate";
            btnTaxCreate.Size = new System.Drawing.Size(48, 13);
            btnTaxCreate.TabIndex = 8;
            btnTaxCreate.TabStop = true;
            btnTaxCreate.Text = "создать";
            btnTaxCreate.LinkClicked += new LinkLabelLinkClickedEventHandler(btnPracticeCreate_LinkClicked);
            btnSendUIN.Location = new System.Drawing.Point(12, 89);
            btnSendUIN.Name = "btnSendUIN";
            btnSendUIN.Size = new System.Drawing.Size(210, 23);
            btnSendUIN.TabIndex = 12;
            btnSendUIN.Text = "Отправить УИН на портал для оплаты";
            btnSendUIN.Click += new EventHandler(btnSendUIN_Click);
            btnGostaxSend.Location = new System.Drawing.Point(357, 14);
            btnGostaxSend.Name = "btnGostaxSend";
            btnGostaxSend.Size = new System.Drawing.Size(78, 23);
            btnGostaxSend.TabIndex = 13;
            btnGostaxSend.Text = "Отправить";
            btnGostaxSend.Click += new EventHandler(btnTheorySend_Click);
            btnTaxSend.Location = new System.Drawing.Point(357, 51);
            btnTaxSend.Name = "btnTaxSend";
            btnTaxSend.Size = new System.Drawing.Size(78, 23);
            btnTaxSend.TabIndex = 15;
            btnTaxSend.Text = "Отправить";
            btnTaxSend.Click += new EventHandler(btnPracticeSend_Click);
            pictureGostax.Image = Properties.Resources.green;
            pictureGostax.Location = new System.Drawing.Point(110, 22);
            pictureGostax.Name = "pictureGostax";
            pictureGostax.Size = new System.Drawing.Size(10, 12);
            pictureGostax.TabIndex = 16;
            pictureGostax.TabStop = false;
            personViewBindingSource.DataSource = typeof(PersonView);
            pictureTax.Image = Properties.Resources.green;
            pictureTax.Location = new System.Drawing.Point(110, 56);
            pictureTax.Name = "pictureTax";
            pictureTax.Size = new System.Drawing.Size(10, 12);
            pictureTax.TabIndex = 18;
            pictureTax.TabStop = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 121);
            Controls.Add(pictureTax);
            Controls.Add(pictureGostax);
            Controls.Add(btnTaxSend);
            Controls.Add(btnGostaxSend);
            Controls.Add(btnSendUIN);
            Controls.Add(btnTaxCreate);
            Controls.Add(btnGostaxCreate);
            Controls.Add(lbTax);
            Controls.Add(lbGostax);
            Controls.Add(label3);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateGISGMPCharges35";
            Text = "Создание начислений";
            ((ISupportInitialize)pictureGostax).EndInit();
            ((ISupportInitialize)personViewBindingSource).EndInit();
            ((ISupportInitialize)pictureTax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Designer-owned container, released in Dispose.
        /// </summary>
        private IContainer components;
        private BindingSource personViewBindingSource;
        private WinformLabel label1;
        private WinformLabel label3;
        private WinformLabel lbGostax;
        private WinformLabel lbTax;
        private LinkLabel btnGostaxCreate;
        private LinkLabel btnTaxCreate;
        private SimpleButton btnSendUIN;
        private SimpleButton btnGostaxSend;
        private SimpleButton btnTaxSend;
        private PictureBox pictureGostax;
        private PictureBox pictureTax;
    }
}
