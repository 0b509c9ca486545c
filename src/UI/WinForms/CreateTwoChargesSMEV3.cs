/*
 * Shows a dialog with two charge rows for one portal statement, one for the state duty (gostax)
 * and one for the fee (tax). Each row has a status label, a status picture, a create/open link and
 * a send button. Execute stores the statement, loads it and its charges, then blocks in
 * ShowDialog. RefreshCharges repaints both rows from the database and runs again after every
 * create, send or timer tick. While a sent charge is still pending, a 10-second thread-pool timer
 * keeps calling RefreshCharges on the UI thread until both charges are sent or absent, and the UIN
 * button posts two status messages to the portal using both charges' bill ids.
 */
#region

using System;
using System.Threading;
using System.Windows.Forms;
using IS.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.GISGMP.WinForms;
using System.Collections.Generic;
using IS.GTNExpert.UI.Payment.WinForms;
using System.Windows;

#endregion

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Окно по созданию двух начислений
    /// </summary>
    public class CreateTwoChargesSMEV3 : AbstractWinForm
    {
        private bool _isEdit;
        private const string NoCharge = "Отсутствует";
        /// <summary>
        /// Portal id of the statement; every statement and charge lookup in this form is keyed by
        /// it.
        /// </summary>
        private string pguId;
        /// <summary>
        /// The statement object passed to Execute, handed on unchanged to the charge creation
        /// helper.
        /// </summary>
        private IEPGUStatement _IEPGUStatement;
        private EPGUStatementView _statement;
        /// <summary>
        /// Polling timer; non-null only while RefreshCharges is being repeated every 10 seconds,
        /// and disposed and set to null when polling ends.
        /// </summary>
        private System.Threading.Timer _timer;

        private System.ComponentModel.IContainer components;
        private BindingSource personViewBindingSource;
        private Label label1;
        private Label label3;
        private Label lbGostax;
        private Label lbTax;
        private LinkLabel btnGostaxCreate;
        private LinkLabel btnTaxCreate;
        private DevExpress.XtraEditors.SimpleButton btnSendUIN;
        private DevExpress.XtraEditors.SimpleButton btnGostaxSend;
        private DevExpress.XtraEditors.SimpleButton btnTaxSend;
        private PictureBox pictureGostax;
        private PictureBox pictureTax;

        /// <summary>
        /// Loads the statement view lazily on first read and caches it; RefreshStatement overwrites
        /// the cache, so reads after it see fresh data.
        /// </summary>
        private EPGUStatementView Statement
        {
            get
            {
                if (_statement == null)
                {
                    using (var uow = new UnitOfWork(false))
                    {
                        _statement = new EPGUStatementViewDAO(uow).GetByPguId(pguId);
                    }
                }

                return _statement;
            }
        }

        /// <summary>
        /// Charge views for the statement from the last RefreshCharges call.
        /// </summary>
        private List<GISGMPChargeView> chargeList { get; set; }

        /// <summary>
        /// Set by RefreshCharges only when a charge with payment group 3 (gostax row) or 2 (tax
        /// row) is found; they are not cleared between refreshes.
        /// </summary>
        private GISGMPChargeView chargeGostax { get; set; }
        private GISGMPChargeView chargeTax { get; set; }

        public CreateTwoChargesSMEV3()
        {
            InitializeComponent();
        }

        private void RefreshStatement()
        {
            using (var uow = new UnitOfWork(false))
            {
                _statement = new EPGUStatementViewDAO(uow).GetByPguId(pguId);
            }
        }

        /// <summary>
        /// Only the exact status text "Добавлено (отправлено)" gets the green picture; any other
        /// text, including null for the empty row, gets orange.
        /// </summary>
        private System.Drawing.Image GetPictureByChargeStatus(string chargeStatus)
        {
            if (chargeStatus == "Добавлено (отправлено)")
                return Resources.green;
            return Resources.orange;
        }

        /// <summary>
        /// Same rule as the picture: that exact status gives dark green, anything else, null
        /// included, gives dark orange.
        /// </summary>
        private System.Drawing.Color GetColorByChargeStatus(string chargeStatus)
        {
            if (chargeStatus == "Добавлено (отправлено)")
                return System.Drawing.Color.DarkGreen;
            return System.Drawing.Color.DarkOrange;
        }

        /// <summary>
        /// Loads the statement and charges before showing, then blocks in ShowDialog; the timer is
        /// disposed once the dialog closes, so polling stops with it.
        /// </summary>
        public void Execute(IEPGUStatement statement, bool isEdit)
        {
            _isEdit = isEdit;
            this.pguId = statement.PguId;
            this._IEPGUStatement = statement;
            RefreshStatement();
            RefreshCharges();
            this.ShowDialog();
            _timer?.Dispose();
        }

        /// <summary>
        /// Resets both rows to the empty state first, so a row with no matching charge stays
        /// "Отсутствует" with its send button disabled.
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

            using (var uow = new UnitOfWork(false))
            {
                var chargeViewDAO = new GISGMPChargeViewDAO(uow);
                var chargeDAO = new GISGMPChargeDAO(uow);
                // Each charge's KBK is looked up to pick its row; a charge whose KBK is not found
                // or has another payment group is ignored, and if several charges share a group
                // the last one in the list wins.
                chargeList = chargeViewDAO.GetByPguId(pguId);
                foreach (var chargeView in chargeList)
                {
                    var charge = chargeDAO.GetById(chargeView.Id);

                    // Either of these two quittance texts counts as paid and adds the "(оплачено)"
                    // suffix.
                    bool isQuitted = chargeView.QuittanceStatusText == "Сквитировано" || chargeView.QuittanceStatusText == "Сквитировано с отсутствующим в системе платежом";
                    var kbk = charge.KBK;
                    var kbkObj = new KbkDAO(uow).GetKBKOnCode(kbk);
                    if (kbkObj != null && kbkObj.PaymentGroup_Id == 3)
                    {
                        chargeGostax = chargeView;
                        // The amount is divided by 100 for display and a null amount shows 0; e.g.
                        // BillTotalAmount 150000 with a quitted status gives the status text, a
                        // new line, then "сумма: 1500 руб. (оплачено)".
                        lbGostax.Text = string.Format("{0}{1}сумма: {2} руб." + (isQuitted ? " (оплачено)" : ""), chargeView.ChangeStatusText, Environment.NewLine, ((chargeView.BillTotalAmount==null?0:chargeView.BillTotalAmount)/100));
                        lbGostax.ForeColor = GetColorByChargeStatus(chargeView.ChangeStatusText);
                        pictureGostax.Image = GetPictureByChargeStatus(chargeView.ChangeStatusText);
                        btnGostaxSend.Enabled = EnabledButtonSendCharge(chargeView);
                    }
                    else if (kbkObj != null && kbkObj.PaymentGroup_Id == 2)
                    {
                        chargeTax = chargeView;
                        lbTax.Text = string.Format("{0}{1}сумма: {2} руб." + (isQuitted ? " (оплачено)" : ""), chargeView.ChangeStatusText, Environment.NewLine, ((chargeView.BillTotalAmount == null ? 0 : chargeView.BillTotalAmount) / 100));
                        lbTax.ForeColor = GetColorByChargeStatus(chargeView.ChangeStatusText);
                        pictureTax.Image = GetPictureByChargeStatus(chargeView.ChangeStatusText);
                        btnTaxSend.Enabled = EnabledButtonSendCharge(chargeView);
                    }
                }

                // The link handlers check only this text to choose between creating and opening,
                // so it must stay in step with the label.
                if (lbGostax.Text == NoCharge)
                    btnGostaxCreate.Text = "создать"; // это для госпошлины
                else
                    btnGostaxCreate.Text = "открыть"; // для госпошлины

                if (lbTax.Text == NoCharge) //Для сбора
                    btnTaxCreate.Text = "создать";
                else
                    btnTaxCreate.Text = "открыть";
            }


            // While polling, stop once each charge is either absent or marked sent; when not
            // polling, a pending PackageId on either charge starts polling, e.g. when the form
            // opens after an earlier send.
            if (_timer != null)
            {
                bool isGostaxOk = chargeGostax == null || chargeGostax.IsSended;
                bool isTaxOk = chargeTax == null || chargeTax.IsSended;
                if (isGostaxOk && isTaxOk)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
            else if (!string.IsNullOrWhiteSpace(chargeGostax?.PackageId) || !string.IsNullOrWhiteSpace(chargeTax?.PackageId))
                LoadResult();
        }
        /// <summary>
        /// Enabled only for an unsent charge that has no package id yet or whose bill version fails
        /// the GIS GMP version check; e.g. IsSended false with an empty PackageId enables it.
        /// </summary>
        public bool EnabledButtonSendCharge(GISGMPChargeView chargeView)
        {
            return !chargeView.IsSended &&
                 (string.IsNullOrWhiteSpace(chargeView.PackageId) ||
                 !GISGMPHelper.CheckVersionGisGmpFromVersionSmev(chargeView.BillVersion, cannotBeV3Old: false, canBeV3: true));
        }
        
        /// <summary>
        /// Opens a new charge edit form through the helper for the given payment group; a non-null
        /// returned string is shown as a warning, and null means nothing to report.
        /// </summary>
        public void CreateCharge(long paymentGroupId)
        {
            var statusStr=EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(_IEPGUStatement, Statement.StatusCode, Statement.StatusName, new GISGMPChargeEditWinForm(), null, null, paymentGroupId);
            if(statusStr!=null)
                MdiManager.ShowMessage(statusStr, "Отправка начисления", MessageBoxButton.OK, MessageBoxImage.Warning);

        }

        /// <summary>
        /// Checks the service version first and aborts with its result text; AddCharge returning
        /// false is not an error but a still-pending send, reported as information.
        /// </summary>
        private void SendOneGISGMPCharge(long chargeId)
        {
            try
            {
                MdiManager.SetWaitCursor();

                var agent = new SMEVAgent();
                var question = new SMEVQuestion();
                if (!agent.CheckServiceVersion(ref question))
                    throw new ApplicationException(question.ResultText);

                using (var uow = new UnitOfWork(false))
                {
                    try
                    {
                        var charge = new GISGMPChargeDAO(uow).GetById(chargeId);
                        var result = agent.AddCharge(charge);
                        if (!result)
                            MdiManager.ShowMessage(
                                "Начисление отправлено на сервис ГИС ГМП, но пока не обработано." + Environment.NewLine +
                                "Для проверки статуса обработки повторно нажмите кнопку 'Отправить начисление'.",
                                "Отправка начисления",
                                MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while loading or sending is wrapped with the charge id, and
                        // the finally block still restores the cursor.
                        throw new ApplicationException("Ошибка при отравке начисления №" + chargeId, ex);
                    }
                    
                }
            }
            finally
            {
                MdiManager.SetDefaultCursor();
            }
        }

    #region Методы, выполняемые при нажаии кнопок

    /// <summary>
    /// The create path uses payment group 3 and then repaints; the open path edits the current
    /// gostax charge by id and does not repaint afterwards.
    /// </summary>
    private void btnTheoryCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel) sender).Text == "создать")
            {
                using (var UOW = new UnitOfWork(false))
                {
                    CreateCharge(3);
                    RefreshCharges();
                }
            }
            else
            {
                if (chargeGostax != null)
                {
                    var chargeWF = new GISGMPChargeEditWinForm();
                    ((IExecutableForm<GISGMPChargeView>)chargeWF).Execute(ExecuteType.Update, new GISGMPChargeView()
                    {
                        Id = chargeGostax.Id
                    });
                }
            }
        }

        /// <summary>
        /// Same as the gostax link, but for payment group 2 and chargeTax.
        /// </summary>
        private void btnPracticeCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (((LinkLabel) sender).Text == "создать")
            {
                using (var UOW = new UnitOfWork(false))
                {
                    CreateCharge(2);
                    RefreshCharges();
                }
            }
            else
            {
                if (chargeTax != null)
                {
                    var chargeWF = new GISGMPChargeEditWinForm();
                    ((IExecutableForm<GISGMPChargeView>)chargeWF).Execute(ExecuteType.Update, new GISGMPChargeView()
                    {
                        Id = chargeTax.Id
                    });
                }
            }
        }

        private void btnSendUIN_Click(object sender, EventArgs e)
        {
            // Only statements that came from the portal are handled; for others the click does
            // nothing.
            if (Statement.NotFromPortal == false)
            {
                bool isOk = true;
                // Both charges are required because the two status messages carry their bill ids.
                if (chargeGostax == null || chargeTax == null)
                {
                    MdiManager.ShowMessage("Для отправки статуса нужно создать два начисления!", "Предупреждение", MessageBoxButton.OK, MessageBoxImage.Warning);
                    isOk = false;
                }
                if (isOk)
                {
                    using (var uow = new UnitOfWork(false))
                    {
                        // Status type 8 is recorded locally before the portal call, with the
                        // current inspector and time.
                        var status7 = new EPGUStatementStatusTypeDAO(uow).GetById(8);
                        var item = new EPGUStatementStatus
                        {
                            Inspector = Current.Inspector_Id,
                            Object_Id = pguId,
                            StatusChangeDate = DateTime.Now,
                            StatusCode = status7.Id
                        };
                        new EPGUStatementStatusDAO(uow).Add(item);
                        try
                        {
                            if (Statement.NotFromPortal == false)
                            {
                                var smevAgent = new SMEVAgent();
                                // The first call sends the gostax bill id with code 8; "OK" marks
                                // the local record sent, and any other result is kept as its
                                // PackageId.
                                var result = smevAgent.SetStatusEPGUSmev3(
                                    pguId,
                                    Current.Inspector != null ? Current.Inspector.FullName : "",
                                    chargeGostax.BillSupplierBillID,
                                    DateTime.Now,
                                    8,
                                    Current.InspectorateCode);
                                if (result == "OK")
                                {
                                    item.IsSended = true;
                                    item.PackageId = null;
                                }
                                else
                                {
                                    item.IsSended = false;
                                    item.PackageId = result;
                                }
                             
                                // The second call sends a text with the tax bill id and code 7;
                                // its result is not inspected.
                                smevAgent.SetStatusEPGUSmev3(
                                    pguId,
                                    Current.Inspector != null ? Current.Inspector.FullName : "",
                                    "Для получения услуги Вам необходимо оплатить сбор по начислению с UIN " + chargeTax.BillSupplierBillID,
                                    DateTime.Now,
                                    7,
                                    Current.InspectorateCode);
                            }
                        }
                        catch (Exception ex)
                        {
                            // On a service failure the exception leaves before SaveChanges is
                            // reached, and no success message is shown.
                            throw new ApplicationException("Произошла ошибка при вызове сервиса смены статуса." + Environment.NewLine + ex.Message);
                        }

                        // Saving after both calls stores the IsSended and PackageId values set
                        // from the first result.
                        uow.SaveChanges();
                        // Reloads the cached statement so Statement reflects the new status.
                        RefreshStatement();

                        MdiManager.ShowMessage("Статус успешно отправлен на портал", "Информация", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
        }

        #endregion

        private void LoadResult()
        {
            // The callback runs on a thread-pool thread, so RefreshCharges is marshalled to the UI
            // thread with Invoke; ticks before the handle exists are skipped, and errors are shown
            // as a message instead of escaping the timer.
            _timer = new System.Threading.Timer(_ =>
            {
                try
                {
                    if (IsHandleCreated)
                        Invoke((MethodInvoker)(() =>
                        {
                            RefreshCharges();
                        }));
                }
                catch (Exception ex)
                {
                    MdiManager.ShowMessage("Произошла ошибка при обновлении статуса отправки: " + ExceptionHelper.GetFullMessage(ex));
                }
            });
            // Starts polling with the first tick after 10 s and then every 10 s, until
            // RefreshCharges disposes the timer.
            _timer.Change(10000, 10000);
        }

        /// <summary>
        /// Sends, repaints, and starts polling only if no timer exists; RefreshCharges may already
        /// have started one, so this check prevents a second timer.
        /// </summary>
        private void btnGostaxSend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargeGostax.Id);
            RefreshCharges();

            if (_timer == null)
            {
                LoadResult();
            }
        }

        /// <summary>
        /// Same sequence for the tax charge.
        /// </summary>
        private void btnTaxSend_Click(object sender, EventArgs e)
        {
            SendOneGISGMPCharge(chargeTax.Id);
            RefreshCharges();

            if (_timer == null)
            {
                LoadResult();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The polling timer is also disposed here in case the form is disposed while polling.
            if (disposing && _timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the initial label texts, colours and pictures are overwritten by
        /// RefreshCharges before the dialog is shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            label3 = new Label();
            lbGostax = new Label();
            lbTax = new Label();
            btnGostaxCreate = new LinkLabel();
            btnTaxCreate = new LinkLabel();
            btnSendUIN = new DevExpress.XtraEditors.SimpleButton();
            btnGostaxSend = new DevExpress.XtraEditors.SimpleButton();
            btnTaxSend = new DevExpress.XtraEditors.SimpleButton();
            pictureGostax = new PictureBox();
            personViewBindingSource = new BindingSource(components);
            pictureTax = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureGostax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)personViewBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureTax).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 13);
            label1.TabIndex = 0;
            label1.Text = "Госпошлина";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 54);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 13);
            label3.TabIndex = 2;
            label3.Text = "Сбор";
            // 
            // lbGostax
            // 
            lbGostax.AutoSize = true;
            lbGostax.ForeColor = System.Drawing.Color.Green;
            lbGostax.Location = new System.Drawing.Point(120, 19);
            lbGostax.Name = "lbGostax";
            lbGostax.Size = new System.Drawing.Size(134, 13);
            lbGostax.TabIndex = 3;
            lbGostax.Text = "Добавлено (отправлено)";
            // 
            // lbTax
            // 
            lbTax.AutoSize = true;
            lbTax.ForeColor = System.Drawing.Color.Gray;
            lbTax.Location = new System.Drawing.Point(120, 53);
            lbTax.Name = "lbTax";
            lbTax.Size = new System.Drawing.Size(73, 13);
            lbTax.TabIndex = 5;
            lbTax.Text = NoCharge;
            // 
            // btnGostaxCreate
            // 
            btnGostaxCreate.AutoSize = true;
            btnGostaxCreate.Location = new System.Drawing.Point(300, 19);
            btnGostaxCreate.Name = "btnGostaxCreate";
            btnGostaxCreate.Size = new System.Drawing.Size(51, 13);
            btnGostaxCreate.TabIndex = 6;
            btnGostaxCreate.TabStop = true;
            btnGostaxCreate.Text = "открыть";
            btnGostaxCreate.LinkClicked += new LinkLabelLinkClickedEventHandler(btnTheoryCreate_LinkClicked);
            // 
            // btnTaxCreate
            // 
            btnTaxCreate.AutoSize = true;
            btnTaxCreate.Location = new System.Drawing.Point(300, 55);
            btnTaxCreate.Name = "btnTaxCreate";
            btnTaxCreate.Size = new System.Drawing.Size(48, 13);
            btnTaxCreate.TabIndex = 8;
            btnTaxCreate.TabStop = true;
            btnTaxCreate.Text = "создать";
            btnTaxCreate.LinkClicked += new LinkLabelLinkClickedEventHandler(btnPracticeCreate_LinkClicked);
            // 
            // btnSendUIN
            // 
            btnSendUIN.Location = new System.Drawing.Point(12, 89);
            btnSendUIN.Name = "btnSendUIN";
            btnSendUIN.Size = new System.Drawing.Size(210, 23);
            btnSendUIN.TabIndex = 12;
            btnSendUIN.Text = "Отправить УИН на портал для оплаты";
            btnSendUIN.Click += new EventHandler(btnSendUIN_Click);
            // 
            // btnGostaxSend
            // 
            btnGostaxSend.Location = new System.Drawing.Point(357, 14);
            btnGostaxSend.Name = "btnGostaxSend";
            btnGostaxSend.Size = new System.Drawing.Size(78, 23);
            btnGostaxSend.TabIndex = 13;
            btnGostaxSend.Text = "Отправить";
            btnGostaxSend.Click += new EventHandler(btnGostaxSend_Click);
            // 
            // btnTaxSend
            // 
            btnTaxSend.Location = new System.Drawing.Point(357, 51);
            btnTaxSend.Name = "btnTaxSend";
            btnTaxSend.Size = new System.Drawing.Size(78, 23);
            btnTaxSend.TabIndex = 15;
            btnTaxSend.Text = "Отправить";
            btnTaxSend.Click += new EventHandler(btnTaxSend_Click);
            // 
            // pictureGostax
            // 
            pictureGostax.Image = Resources.green;
            pictureGostax.Location = new System.Drawing.Point(110, 22);
            pictureGostax.Name = "pictureGostax";
            pictureGostax.Size = new System.Drawing.Size(10, 12);
            pictureGostax.TabIndex = 16;
            pictureGostax.TabStop = false;
            // 
            // personViewBindingSource
            // 
            personViewBindingSource.DataSource = typeof(PersonView);
            // 
            // pictureTax
            // 
            pictureTax.Image = Resources.green;
            pictureTax.Location = new System.Drawing.Point(110, 56);
            pictureTax.Name = "pictureTax";
            pictureTax.Size = new System.Drawing.Size(10, 12);
            pictureTax.TabIndex = 18;
            pictureTax.TabStop = false;
            // 
            // CreateTwoChargesSMEV3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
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
            Name = "CreateTwoChargesSMEV3";
            Text = "Создание начислений";
            ((System.ComponentModel.ISupportInitialize)pictureGostax).EndInit();
            ((System.ComponentModel.ISupportInitialize)personViewBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureTax).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
