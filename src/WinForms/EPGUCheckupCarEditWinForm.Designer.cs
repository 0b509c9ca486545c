namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class EPGUCheckupCarEditWinForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private Common.WinControls.DataTextEdit dataTextEdit6;
        private Common.WinControls.DataTextEdit dataTextEdit5;
        private Common.WinControls.CarNumberEdit carNumberEdit5;
        private Common.WinControls.CarNumberEdit carNumberEdit4;
        private Common.WinControls.CarNumberEdit carNumberEdit6;
        private Common.WinControls.CarNumberEdit carNumberEdit3;
        private Common.WinControls.CarNumberEdit carNumberEdit2;
        private Common.WinControls.CarNumberEdit carNumberEdit1;
        private Common.WinControls.DataTextEdit dataTextEdit20;
        private Common.WinControls.ImageControl imageControlMedicalCertificate;
        private Common.WinControls.CurrentDateEdit currentDateEdit6;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit3;
        private Common.WinControls.DataTextEdit dataTextEdit4;
        private Common.WinControls.OsagoNumberEdit osagoNumberEdit1;
        private Common.WinControls.ImageControl imageControlOsago;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private Common.WinControls.CurrentDateEdit currentDateEdit4;
        private Common.WinControls.CurrentDateEdit currentDateEdit3;
        private Common.WinControls.OsagoSerieEdit osagoSerieEdit1;
        private Common.WinControls.CurrentDateEdit currentDateEdit2;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit1;
        private Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit2;
        private Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private Common.WinControls.GrzEdit grzEdit1;
        private Common.WinControls.SpecialDocumentSerieEdit specialDocumentSerieEdit1;
        private Common.WinControls.AutoCompleteEdit autoCompleteEdit2;
        private Common.WinControls.SpecialDocumentNumberEdit specialDocumentNumberEdit1;
        private Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private Common.WinControls.ImageControl imageControlSvr;
        private Common.WinControls.ImageControl imageControlPsm;
        private Common.WinControls.CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPsm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSvr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopySvr;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOsago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem liPhotocopyOsago;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMedical;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem liYear;
        private DevExpress.XtraLayout.LayoutControlItem liVIN;
        private DevExpress.XtraLayout.LayoutControlItem liWorkNumber;
        private DevExpress.XtraLayout.LayoutControlItem liEngineNumber;
        private DevExpress.XtraLayout.LayoutControlItem liKPPNumber;
        private DevExpress.XtraLayout.LayoutControlItem liMainAxleNumber;
        private DevExpress.XtraLayout.LayoutControlItem liOtherAxleNumbers;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private Common.WinControls.DataTextEdit dataTextEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.dataTextEdit7 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.imageControl1 = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.dataTextEdit6 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit5 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.carNumberEdit5 = new IS.GTNExpert.UI.Common.WinControls.CarNumberEdit();
            this.carNumberEdit4 = new IS.GTNExpert.UI.Common.WinControls.CarNumberEdit();
            this.carNumberEdit6 = new IS.GTNExpert.UI.Common.WinControls.CarNumberEdit();
            this.carNumberEdit3 = new IS.GTNExpert.UI.Common.WinControls.CarNumberEdit();
            this.carNumberEdit2 = new IS.GTNExpert.UI.Common.WinControls.CarNumberEdit();
            this.carNumberEdit1 = new IS.GTNExpert.UI.Common.WinControls.CarNumberEdit();
            this.dataTextEdit20 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.imageControlMedicalCertificate = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.currentDateEdit6 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.autoCompleteEdit3 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.dataTextEdit4 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.osagoNumberEdit1 = new IS.GTNExpert.UI.Common.WinControls.OsagoNumberEdit();
            this.imageControlOsago = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.currentDateEdit4 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.currentDateEdit3 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.osagoSerieEdit1 = new IS.GTNExpert.UI.Common.WinControls.OsagoSerieEdit();
            this.currentDateEdit2 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.autoCompleteEdit1 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.specialDocumentNumberEdit2 = new IS.GTNExpert.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.specialDocumentSerieEdit2 = new IS.GTNExpert.UI.Common.WinControls.SpecialDocumentSerieEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.grzEdit1 = new IS.GTNExpert.UI.Common.WinControls.GrzEdit();
            this.specialDocumentSerieEdit1 = new IS.GTNExpert.UI.Common.WinControls.SpecialDocumentSerieEdit();
            this.autoCompleteEdit2 = new IS.GTNExpert.UI.Common.WinControls.AutoCompleteEdit();
            this.specialDocumentNumberEdit1 = new IS.GTNExpert.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.dataTextEdit1 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.imageControlSvr = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.imageControlPsm = new IS.GTNExpert.UI.Common.WinControls.ImageControl();
            this.currentDateEdit1 = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupPsm = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSvr = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPhotocopySvr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOsago = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liPhotocopyOsago = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMedical = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.liVIN = new DevExpress.XtraLayout.LayoutControlItem();
            this.liWorkNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEngineNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liKPPNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liMainAxleNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOtherAxleNumbers = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osagoNumberEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osagoSerieEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grzEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopySvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOsago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyOsago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMedical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liVIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liWorkNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKPPNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMainAxleNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOtherAxleNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUCheckupCar);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.ViewModels.EPGUCheckupCarEditViewModel);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 510);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.dataTextEdit7);
            this.layoutControl3.Controls.Add(this.imageControl1);
            this.layoutControl3.Controls.Add(this.dataTextEdit6);
            this.layoutControl3.Controls.Add(this.dataTextEdit5);
            this.layoutControl3.Controls.Add(this.carNumberEdit5);
            this.layoutControl3.Controls.Add(this.carNumberEdit4);
            this.layoutControl3.Controls.Add(this.carNumberEdit6);
            this.layoutControl3.Controls.Add(this.carNumberEdit3);
            this.layoutControl3.Controls.Add(this.carNumberEdit2);
            this.layoutControl3.Controls.Add(this.carNumberEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit20);
            this.layoutControl3.Controls.Add(this.imageControlMedicalCertificate);
            this.layoutControl3.Controls.Add(this.currentDateEdit6);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit3);
            this.layoutControl3.Controls.Add(this.dataTextEdit4);
            this.layoutControl3.Controls.Add(this.osagoNumberEdit1);
            this.layoutControl3.Controls.Add(this.imageControlOsago);
            this.layoutControl3.Controls.Add(this.buttonEdit2);
            this.layoutControl3.Controls.Add(this.currentDateEdit4);
            this.layoutControl3.Controls.Add(this.currentDateEdit3);
            this.layoutControl3.Controls.Add(this.osagoSerieEdit1);
            this.layoutControl3.Controls.Add(this.currentDateEdit2);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl3.Controls.Add(this.specialDocumentNumberEdit2);
            this.layoutControl3.Controls.Add(this.specialDocumentSerieEdit2);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.grzEdit1);
            this.layoutControl3.Controls.Add(this.specialDocumentSerieEdit1);
            this.layoutControl3.Controls.Add(this.autoCompleteEdit2);
            this.layoutControl3.Controls.Add(this.specialDocumentNumberEdit1);
            this.layoutControl3.Controls.Add(this.dataTextEdit1);
            this.layoutControl3.Controls.Add(this.buttonEdit1);
            this.layoutControl3.Controls.Add(this.imageControlSvr);
            this.layoutControl3.Controls.Add(this.imageControlPsm);
            this.layoutControl3.Controls.Add(this.currentDateEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(842, 250, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(784, 504);
            this.layoutControl3.TabIndex = 22;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // dataTextEdit7
            // 
            this.dataTextEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineModel", true));
            this.dataTextEdit7.Location = new System.Drawing.Point(121, 82);
            this.dataTextEdit7.Name = "dataTextEdit7";
            this.dataTextEdit7.Properties.Mask.EditMask = "n0";
            this.dataTextEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit7.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit7.StyleController = this.layoutControl3;
            this.dataTextEdit7.TabIndex = 35;
            // 
            // imageControl1
            // 
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelDocumentConfirmingAgreementToDrive", true));
            this.imageControl1.Location = new System.Drawing.Point(382, 480);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(373, 22);
            this.imageControl1.TabIndex = 78;
            this.imageControl1.ViewModel = null;
            // 
            // dataTextEdit6
            // 
            this.dataTextEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Color", true));
            this.dataTextEdit6.Location = new System.Drawing.Point(121, 58);
            this.dataTextEdit6.Name = "dataTextEdit6";
            this.dataTextEdit6.Properties.Mask.EditMask = "n0";
            this.dataTextEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit6.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit6.StyleController = this.layoutControl3;
            this.dataTextEdit6.TabIndex = 34;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OriginFactory", true));
            this.dataTextEdit5.Location = new System.Drawing.Point(121, 34);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Properties.Mask.EditMask = "n0";
            this.dataTextEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit5.Size = new System.Drawing.Size(634, 20);
            this.dataTextEdit5.StyleController = this.layoutControl3;
            this.dataTextEdit5.TabIndex = 34;
            // 
            // carNumberEdit5
            // 
            this.carNumberEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OtherAxleNumbers", true));
            this.carNumberEdit5.Location = new System.Drawing.Point(553, 10);
            this.carNumberEdit5.Name = "carNumberEdit5";
            this.carNumberEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.carNumberEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit5.Properties.NullText = "Отсутствует";
            this.carNumberEdit5.Size = new System.Drawing.Size(202, 20);
            this.carNumberEdit5.StyleController = this.layoutControl3;
            this.carNumberEdit5.TabIndex = 23;
            // 
            // carNumberEdit4
            // 
            this.carNumberEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MainAxleNumber", true));
            this.carNumberEdit4.Location = new System.Drawing.Point(300, 10);
            this.carNumberEdit4.Name = "carNumberEdit4";
            this.carNumberEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.carNumberEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit4.Properties.NullText = "Отсутствует";
            this.carNumberEdit4.Size = new System.Drawing.Size(194, 20);
            this.carNumberEdit4.StyleController = this.layoutControl3;
            this.carNumberEdit4.TabIndex = 23;
            // 
            // carNumberEdit6
            // 
            this.carNumberEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "TransmissionNumber", true));
            this.carNumberEdit6.Location = new System.Drawing.Point(67, 10);
            this.carNumberEdit6.Name = "carNumberEdit6";
            this.carNumberEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.carNumberEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit6.Properties.NullText = "Отсутствует";
            this.carNumberEdit6.Size = new System.Drawing.Size(174, 20);
            this.carNumberEdit6.StyleController = this.layoutControl3;
            this.carNumberEdit6.TabIndex = 23;
            // 
            // carNumberEdit3
            // 
            this.carNumberEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EngineNumber", true));
            this.carNumberEdit3.Location = new System.Drawing.Point(553, -14);
            this.carNumberEdit3.Name = "carNumberEdit3";
            this.carNumberEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.carNumberEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit3.Properties.NullText = "Отсутствует";
            this.carNumberEdit3.Size = new System.Drawing.Size(202, 20);
            this.carNumberEdit3.StyleController = this.layoutControl3;
            this.carNumberEdit3.TabIndex = 23;
            // 
            // carNumberEdit2
            // 
            this.carNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "WorkNumber", true));
            this.carNumberEdit2.Location = new System.Drawing.Point(300, -14);
            this.carNumberEdit2.Name = "carNumberEdit2";
            this.carNumberEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.carNumberEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit2.Properties.NullText = "Отсутствует";
            this.carNumberEdit2.Size = new System.Drawing.Size(194, 20);
            this.carNumberEdit2.StyleController = this.layoutControl3;
            this.carNumberEdit2.TabIndex = 23;
            // 
            // carNumberEdit1
            // 
            this.carNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "VIN", true));
            this.carNumberEdit1.Location = new System.Drawing.Point(67, -14);
            this.carNumberEdit1.Name = "carNumberEdit1";
            this.carNumberEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.carNumberEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.carNumberEdit1.Properties.NullText = "Отсутствует";
            this.carNumberEdit1.Size = new System.Drawing.Size(174, 20);
            this.carNumberEdit1.StyleController = this.layoutControl3;
            this.carNumberEdit1.TabIndex = 23;
            // 
            // dataTextEdit20
            // 
            this.dataTextEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueYear", true));
            this.dataTextEdit20.Location = new System.Drawing.Point(660, -62);
            this.dataTextEdit20.Name = "dataTextEdit20";
            this.dataTextEdit20.Properties.Mask.EditMask = "n0";
            this.dataTextEdit20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dataTextEdit20.Size = new System.Drawing.Size(95, 20);
            this.dataTextEdit20.StyleController = this.layoutControl3;
            this.dataTextEdit20.TabIndex = 33;
            // 
            // imageControlMedicalCertificate
            // 
            this.imageControlMedicalCertificate.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlMedicalCertificate.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelMedical", true));
            this.imageControlMedicalCertificate.Location = new System.Drawing.Point(721, 349);
            this.imageControlMedicalCertificate.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlMedicalCertificate.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlMedicalCertificate.Name = "imageControlMedicalCertificate";
            this.imageControlMedicalCertificate.Size = new System.Drawing.Size(22, 22);
            this.imageControlMedicalCertificate.TabIndex = 77;
            this.imageControlMedicalCertificate.ViewModel = null;
            // 
            // currentDateEdit6
            // 
            this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            this.currentDateEdit6.EditValue = null;
            this.currentDateEdit6.Location = new System.Drawing.Point(602, 349);
            this.currentDateEdit6.Name = "currentDateEdit6";
            this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit6.Size = new System.Drawing.Size(115, 20);
            this.currentDateEdit6.StyleController = this.layoutControl3;
            this.currentDateEdit6.TabIndex = 76;
            // 
            // autoCompleteEdit3
            // 
            this.autoCompleteEdit3.AutoCompleteTypeCode = "IssuedMedicalCertificate";
            this.autoCompleteEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssued", true));
            this.autoCompleteEdit3.Location = new System.Drawing.Point(261, 349);
            this.autoCompleteEdit3.Name = "autoCompleteEdit3";
            this.autoCompleteEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit3.Properties.Sorted = true;
            this.autoCompleteEdit3.Size = new System.Drawing.Size(337, 20);
            this.autoCompleteEdit3.StyleController = this.layoutControl3;
            this.autoCompleteEdit3.TabIndex = 75;
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateNumber", true));
            this.dataTextEdit4.Location = new System.Drawing.Point(24, 349);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Size = new System.Drawing.Size(233, 20);
            this.dataTextEdit4.StyleController = this.layoutControl3;
            this.dataTextEdit4.TabIndex = 74;
            // 
            // osagoNumberEdit1
            // 
            this.osagoNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoNumber", true));
            this.osagoNumberEdit1.Location = new System.Drawing.Point(215, 418);
            this.osagoNumberEdit1.Name = "osagoNumberEdit1";
            this.osagoNumberEdit1.Properties.Mask.EditMask = "0000000000";
            this.osagoNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.osagoNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.osagoNumberEdit1.Size = new System.Drawing.Size(128, 20);
            this.osagoNumberEdit1.StyleController = this.layoutControl3;
            this.osagoNumberEdit1.TabIndex = 73;
            // 
            // imageControlOsago
            // 
            this.imageControlOsago.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlOsago.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelOsago", true));
            this.imageControlOsago.Location = new System.Drawing.Point(721, 442);
            this.imageControlOsago.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlOsago.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlOsago.Name = "imageControlOsago";
            this.imageControlOsago.Size = new System.Drawing.Size(22, 22);
            this.imageControlOsago.TabIndex = 72;
            this.imageControlOsago.ViewModel = null;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoInsuranceCompany", true));
            this.buttonEdit2.Location = new System.Drawing.Point(133, 442);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit2.Size = new System.Drawing.Size(584, 20);
            this.buttonEdit2.StyleController = this.layoutControl3;
            this.buttonEdit2.TabIndex = 66;
            this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
            // 
            // currentDateEdit4
            // 
            this.currentDateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoEndDate", true));
            this.currentDateEdit4.EditValue = null;
            this.currentDateEdit4.Location = new System.Drawing.Point(637, 418);
            this.currentDateEdit4.Name = "currentDateEdit4";
            this.currentDateEdit4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit4.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit4.Size = new System.Drawing.Size(106, 20);
            this.currentDateEdit4.StyleController = this.layoutControl3;
            this.currentDateEdit4.TabIndex = 65;
            // 
            // currentDateEdit3
            // 
            this.currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoStartDate", true));
            this.currentDateEdit3.EditValue = null;
            this.currentDateEdit3.Location = new System.Drawing.Point(417, 418);
            this.currentDateEdit3.Name = "currentDateEdit3";
            this.currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit3.Size = new System.Drawing.Size(128, 20);
            this.currentDateEdit3.StyleController = this.layoutControl3;
            this.currentDateEdit3.TabIndex = 64;
            // 
            // osagoSerieEdit1
            // 
            this.osagoSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OsagoSerie", true));
            this.osagoSerieEdit1.Location = new System.Drawing.Point(60, 418);
            this.osagoSerieEdit1.Name = "osagoSerieEdit1";
            this.osagoSerieEdit1.Properties.Mask.EditMask = "[А-Я][А-Я][А-Я]";
            this.osagoSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.osagoSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.osagoSerieEdit1.Size = new System.Drawing.Size(115, 20);
            this.osagoSerieEdit1.StyleController = this.layoutControl3;
            this.osagoSerieEdit1.TabIndex = 62;
            // 
            // currentDateEdit2
            // 
            this.currentDateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrIssueDate", true));
            this.currentDateEdit2.EditValue = null;
            this.currentDateEdit2.Location = new System.Drawing.Point(600, 262);
            this.currentDateEdit2.Name = "currentDateEdit2";
            this.currentDateEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit2.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit2.Size = new System.Drawing.Size(117, 20);
            this.currentDateEdit2.StyleController = this.layoutControl3;
            this.currentDateEdit2.TabIndex = 61;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "IssuedSvr";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrIssued", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(260, 262);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(336, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl3;
            this.autoCompleteEdit1.TabIndex = 60;
            // 
            // specialDocumentNumberEdit2
            // 
            this.specialDocumentNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrNumber", true));
            this.specialDocumentNumberEdit2.Location = new System.Drawing.Point(119, 262);
            this.specialDocumentNumberEdit2.Name = "specialDocumentNumberEdit2";
            this.specialDocumentNumberEdit2.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit2.Size = new System.Drawing.Size(137, 20);
            this.specialDocumentNumberEdit2.StyleController = this.layoutControl3;
            this.specialDocumentNumberEdit2.TabIndex = 59;
            // 
            // specialDocumentSerieEdit2
            // 
            this.specialDocumentSerieEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrSerie", true));
            this.specialDocumentSerieEdit2.Location = new System.Drawing.Point(24, 262);
            this.specialDocumentSerieEdit2.Name = "specialDocumentSerieEdit2";
            this.specialDocumentSerieEdit2.Properties.Mask.EditMask = "[А-Я][А-Я]";
            this.specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.specialDocumentSerieEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentSerieEdit2.Size = new System.Drawing.Size(91, 20);
            this.specialDocumentSerieEdit2.StyleController = this.layoutControl3;
            this.specialDocumentSerieEdit2.TabIndex = 58;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandartGrz", true));
            this.checkEdit1.Location = new System.Drawing.Point(419, -38);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = " ";
            this.checkEdit1.Size = new System.Drawing.Size(336, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 57;
            // 
            // grzEdit1
            // 
            this.grzEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Grz", true));
            this.grzEdit1.Location = new System.Drawing.Point(121, -38);
            this.grzEdit1.Name = "grzEdit1";
            this.grzEdit1.Properties.Mask.EditMask = "\\d{4} [А-Я]{2} \\d{2}\\d?";
            this.grzEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.grzEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.grzEdit1.Size = new System.Drawing.Size(185, 20);
            this.grzEdit1.StyleController = this.layoutControl3;
            this.grzEdit1.TabIndex = 56;
            // 
            // specialDocumentSerieEdit1
            // 
            this.specialDocumentSerieEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmSerie", true));
            this.specialDocumentSerieEdit1.Location = new System.Drawing.Point(24, 165);
            this.specialDocumentSerieEdit1.Name = "specialDocumentSerieEdit1";
            this.specialDocumentSerieEdit1.Properties.Mask.EditMask = "([А-Я]{1,2})|([A-Z]{2} [А-Я]{2})";
            this.specialDocumentSerieEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.specialDocumentSerieEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentSerieEdit1.Size = new System.Drawing.Size(90, 20);
            this.specialDocumentSerieEdit1.StyleController = this.layoutControl3;
            this.specialDocumentSerieEdit1.TabIndex = 55;
            // 
            // autoCompleteEdit2
            // 
            this.autoCompleteEdit2.AutoCompleteTypeCode = "IssuedPsm";
            this.autoCompleteEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmIssued", true));
            this.autoCompleteEdit2.Location = new System.Drawing.Point(260, 165);
            this.autoCompleteEdit2.Name = "autoCompleteEdit2";
            this.autoCompleteEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit2.Properties.Sorted = true;
            this.autoCompleteEdit2.Size = new System.Drawing.Size(334, 20);
            this.autoCompleteEdit2.StyleController = this.layoutControl3;
            this.autoCompleteEdit2.TabIndex = 54;
            // 
            // specialDocumentNumberEdit1
            // 
            this.specialDocumentNumberEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmNumber", true));
            this.specialDocumentNumberEdit1.Location = new System.Drawing.Point(118, 165);
            this.specialDocumentNumberEdit1.Name = "specialDocumentNumberEdit1";
            this.specialDocumentNumberEdit1.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit1.Size = new System.Drawing.Size(138, 20);
            this.specialDocumentNumberEdit1.StyleController = this.layoutControl3;
            this.specialDocumentNumberEdit1.TabIndex = 53;
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarName", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(121, -62);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(185, 20);
            this.dataTextEdit1.StyleController = this.layoutControl3;
            this.dataTextEdit1.TabIndex = 50;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Mark", true));
            this.buttonEdit1.Location = new System.Drawing.Point(347, -62);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.buttonEdit1.Size = new System.Drawing.Size(239, 20);
            this.buttonEdit1.StyleController = this.layoutControl3;
            this.buttonEdit1.TabIndex = 48;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick_1);
            // 
            // imageControlSvr
            // 
            this.imageControlSvr.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlSvr.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelSvr", true));
            this.imageControlSvr.Location = new System.Drawing.Point(721, 262);
            this.imageControlSvr.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlSvr.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlSvr.Name = "imageControlSvr";
            this.imageControlSvr.Size = new System.Drawing.Size(22, 22);
            this.imageControlSvr.TabIndex = 46;
            this.imageControlSvr.ViewModel = null;
            // 
            // imageControlPsm
            // 
            this.imageControlPsm.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControlPsm.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelPsm", true));
            this.imageControlPsm.Location = new System.Drawing.Point(721, 165);
            this.imageControlPsm.Margin = new System.Windows.Forms.Padding(0);
            this.imageControlPsm.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControlPsm.Name = "imageControlPsm";
            this.imageControlPsm.Size = new System.Drawing.Size(22, 22);
            this.imageControlPsm.TabIndex = 45;
            this.imageControlPsm.ViewModel = null;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PsmIssueDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(598, 163);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(119, 20);
            this.currentDateEdit1.StyleController = this.layoutControl3;
            this.currentDateEdit1.TabIndex = 44;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupPsm,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutGroupSvr,
            this.layoutGroupOsago,
            this.layoutGroupMedical,
            this.liYear,
            this.liVIN,
            this.liWorkNumber,
            this.liEngineNumber,
            this.liKPPNumber,
            this.liMainAxleNumber,
            this.liOtherAxleNumbers,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlItem17,
            this.layoutControlItem26,
            this.layoutControlItem30,
            this.layoutControlItem31});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, -74);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(767, 578);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutGroupPsm
            // 
            this.layoutGroupPsm.CustomizationFormText = "ПСМ";
            this.layoutGroupPsm.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem15});
            this.layoutGroupPsm.Location = new System.Drawing.Point(0, 178);
            this.layoutGroupPsm.Name = "layoutGroupPsm";
            this.layoutGroupPsm.Size = new System.Drawing.Size(747, 87);
            this.layoutGroupPsm.Text = "ПСМ";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.imageControlPsm;
            this.layoutControlItem16.CustomizationFormText = " ";
            this.layoutControlItem16.Location = new System.Drawing.Point(697, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem16.Text = " ";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.specialDocumentNumberEdit1;
            this.layoutControlItem4.CustomizationFormText = "Номер";
            this.layoutControlItem4.Location = new System.Drawing.Point(94, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(142, 44);
            this.layoutControlItem4.Text = "Номер";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.autoCompleteEdit2;
            this.layoutControlItem5.CustomizationFormText = "Кем выдан";
            this.layoutControlItem5.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(338, 44);
            this.layoutControlItem5.Text = "Кем выдан";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.specialDocumentSerieEdit1;
            this.layoutControlItem3.CustomizationFormText = "Серия";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(94, 44);
            this.layoutControlItem3.Text = "Серия";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.currentDateEdit1;
            this.layoutControlItem15.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem15.Location = new System.Drawing.Point(574, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(123, 44);
            this.layoutControlItem15.Text = "Дата выдачи";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.buttonEdit1;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(298, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem19.Text = "Марка";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(32, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dataTextEdit1;
            this.layoutControlItem21.CustomizationFormText = "Наименование";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem21.Text = "Наименование";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.grzEdit1;
            this.layoutControlItem12.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem12.Text = "Гос. рег. знак";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkEdit1;
            this.layoutControlItem13.CustomizationFormText = "Нестандартный ГРЗ";
            this.layoutControlItem13.Location = new System.Drawing.Point(298, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(449, 24);
            this.layoutControlItem13.Text = "Нестандартный ГРЗ";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutGroupSvr
            // 
            this.layoutGroupSvr.CustomizationFormText = "СВР";
            this.layoutGroupSvr.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.liPhotocopySvr});
            this.layoutGroupSvr.Location = new System.Drawing.Point(0, 275);
            this.layoutGroupSvr.Name = "layoutGroupSvr";
            this.layoutGroupSvr.Size = new System.Drawing.Size(747, 87);
            this.layoutGroupSvr.Text = "СВР";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.specialDocumentSerieEdit2;
            this.layoutControlItem2.CustomizationFormText = "Серия";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(95, 44);
            this.layoutControlItem2.Text = "Серия";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.specialDocumentNumberEdit2;
            this.layoutControlItem6.CustomizationFormText = "Номер";
            this.layoutControlItem6.Location = new System.Drawing.Point(95, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(141, 44);
            this.layoutControlItem6.Text = "Номер";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.autoCompleteEdit1;
            this.layoutControlItem7.CustomizationFormText = "Кем выдан";
            this.layoutControlItem7.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(340, 44);
            this.layoutControlItem7.Text = "Кем выдан";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.currentDateEdit2;
            this.layoutControlItem8.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem8.Location = new System.Drawing.Point(576, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(121, 44);
            this.layoutControlItem8.Text = "Дата выдачи";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // liPhotocopySvr
            // 
            this.liPhotocopySvr.Control = this.imageControlSvr;
            this.liPhotocopySvr.CustomizationFormText = "СВР";
            this.liPhotocopySvr.Location = new System.Drawing.Point(697, 0);
            this.liPhotocopySvr.Name = "liPhotocopySvr";
            this.liPhotocopySvr.Size = new System.Drawing.Size(26, 44);
            this.liPhotocopySvr.Text = " ";
            this.liPhotocopySvr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPhotocopySvr.TextLocation = DevExpress.Utils.Locations.Left;
            this.liPhotocopySvr.TextSize = new System.Drawing.Size(3, 13);
            this.liPhotocopySvr.TextToControlDistance = 5;
            // 
            // layoutGroupOsago
            // 
            this.layoutGroupOsago.CustomizationFormText = "ОСАГО";
            this.layoutGroupOsago.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.liPhotocopyOsago,
            this.layoutControlGroup1});
            this.layoutGroupOsago.Location = new System.Drawing.Point(0, 449);
            this.layoutGroupOsago.Name = "layoutGroupOsago";
            this.layoutGroupOsago.Size = new System.Drawing.Size(747, 93);
            this.layoutGroupOsago.Text = "ОСАГО";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.buttonEdit2;
            this.layoutControlItem20.CustomizationFormText = "Страховая компания";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(697, 26);
            this.layoutControlItem20.Text = "Страховая компания";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(106, 13);
            // 
            // liPhotocopyOsago
            // 
            this.liPhotocopyOsago.Control = this.imageControlOsago;
            this.liPhotocopyOsago.CustomizationFormText = "layoutControlItem26";
            this.liPhotocopyOsago.Location = new System.Drawing.Point(697, 24);
            this.liPhotocopyOsago.Name = "liPhotocopyOsago";
            this.liPhotocopyOsago.Size = new System.Drawing.Size(26, 26);
            this.liPhotocopyOsago.Text = "liPhotocopyOsago";
            this.liPhotocopyOsago.TextSize = new System.Drawing.Size(0, 0);
            this.liPhotocopyOsago.TextToControlDistance = 0;
            this.liPhotocopyOsago.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem14});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(723, 24);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.osagoSerieEdit1;
            this.layoutControlItem9.CustomizationFormText = "Серия";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(155, 24);
            this.layoutControlItem9.Text = "Серия";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.osagoNumberEdit1;
            this.layoutControlItem1.CustomizationFormText = "Номер";
            this.layoutControlItem1.Location = new System.Drawing.Point(155, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem1.Text = "Номер";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.currentDateEdit3;
            this.layoutControlItem11.CustomizationFormText = "Дата начала";
            this.layoutControlItem11.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem11.Text = "Дата начала";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.currentDateEdit4;
            this.layoutControlItem14.CustomizationFormText = "Дата окончания";
            this.layoutControlItem14.Location = new System.Drawing.Point(525, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem14.Text = "Дата окончания";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutGroupMedical
            // 
            this.layoutGroupMedical.CustomizationFormText = "Медицинская справка";
            this.layoutGroupMedical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutGroupMedical.Location = new System.Drawing.Point(0, 362);
            this.layoutGroupMedical.Name = "layoutGroupMedical";
            this.layoutGroupMedical.Size = new System.Drawing.Size(747, 87);
            this.layoutGroupMedical.Text = "Медицинская справка";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dataTextEdit4;
            this.layoutControlItem10.CustomizationFormText = "Номер";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(237, 44);
            this.layoutControlItem10.Text = "Номер";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.autoCompleteEdit3;
            this.layoutControlItem27.CustomizationFormText = "Кем выдана";
            this.layoutControlItem27.Location = new System.Drawing.Point(237, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(341, 44);
            this.layoutControlItem27.Text = "Кем выдана";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.currentDateEdit6;
            this.layoutControlItem28.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem28.Location = new System.Drawing.Point(578, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(119, 44);
            this.layoutControlItem28.Text = "Дата выдачи";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.imageControlMedicalCertificate;
            this.layoutControlItem29.CustomizationFormText = " ";
            this.layoutControlItem29.Location = new System.Drawing.Point(697, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(26, 44);
            this.layoutControlItem29.Text = " ";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(3, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // liYear
            // 
            this.liYear.Control = this.dataTextEdit20;
            this.liYear.CustomizationFormText = "Год выпуска";
            this.liYear.Location = new System.Drawing.Point(578, 0);
            this.liYear.Name = "liYear";
            this.liYear.Size = new System.Drawing.Size(169, 24);
            this.liYear.Text = "Год выпуска";
            this.liYear.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liYear.TextSize = new System.Drawing.Size(65, 13);
            this.liYear.TextToControlDistance = 5;
            // 
            // liVIN
            // 
            this.liVIN.Control = this.carNumberEdit1;
            this.liVIN.CustomizationFormText = "VIN";
            this.liVIN.Location = new System.Drawing.Point(0, 48);
            this.liVIN.Name = "liVIN";
            this.liVIN.Size = new System.Drawing.Size(233, 24);
            this.liVIN.Text = "VIN";
            this.liVIN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liVIN.TextSize = new System.Drawing.Size(50, 20);
            this.liVIN.TextToControlDistance = 5;
            // 
            // liWorkNumber
            // 
            this.liWorkNumber.Control = this.carNumberEdit2;
            this.liWorkNumber.CustomizationFormText = "Зав. №";
            this.liWorkNumber.Location = new System.Drawing.Point(233, 48);
            this.liWorkNumber.MaxSize = new System.Drawing.Size(253, 24);
            this.liWorkNumber.MinSize = new System.Drawing.Size(253, 24);
            this.liWorkNumber.Name = "liWorkNumber";
            this.liWorkNumber.Size = new System.Drawing.Size(253, 24);
            this.liWorkNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liWorkNumber.Text = "Зав. №";
            this.liWorkNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liWorkNumber.TextSize = new System.Drawing.Size(50, 20);
            this.liWorkNumber.TextToControlDistance = 5;
            // 
            // liEngineNumber
            // 
            this.liEngineNumber.Control = this.carNumberEdit3;
            this.liEngineNumber.CustomizationFormText = "layoutControlItem33";
            this.liEngineNumber.Location = new System.Drawing.Point(486, 48);
            this.liEngineNumber.MaxSize = new System.Drawing.Size(261, 24);
            this.liEngineNumber.MinSize = new System.Drawing.Size(261, 24);
            this.liEngineNumber.Name = "liEngineNumber";
            this.liEngineNumber.Size = new System.Drawing.Size(261, 24);
            this.liEngineNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liEngineNumber.Text = "№ двиг.";
            this.liEngineNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liEngineNumber.TextSize = new System.Drawing.Size(50, 13);
            this.liEngineNumber.TextToControlDistance = 5;
            // 
            // liKPPNumber
            // 
            this.liKPPNumber.Control = this.carNumberEdit6;
            this.liKPPNumber.CustomizationFormText = "layoutControlItem34";
            this.liKPPNumber.Location = new System.Drawing.Point(0, 72);
            this.liKPPNumber.Name = "liKPPNumber";
            this.liKPPNumber.Size = new System.Drawing.Size(233, 24);
            this.liKPPNumber.Text = "№ КПП";
            this.liKPPNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liKPPNumber.TextSize = new System.Drawing.Size(50, 13);
            this.liKPPNumber.TextToControlDistance = 5;
            // 
            // liMainAxleNumber
            // 
            this.liMainAxleNumber.Control = this.carNumberEdit4;
            this.liMainAxleNumber.CustomizationFormText = "layoutControlItem35";
            this.liMainAxleNumber.Location = new System.Drawing.Point(233, 72);
            this.liMainAxleNumber.MaxSize = new System.Drawing.Size(253, 24);
            this.liMainAxleNumber.MinSize = new System.Drawing.Size(253, 24);
            this.liMainAxleNumber.Name = "liMainAxleNumber";
            this.liMainAxleNumber.Size = new System.Drawing.Size(253, 24);
            this.liMainAxleNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liMainAxleNumber.Text = "Осн. мост";
            this.liMainAxleNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liMainAxleNumber.TextSize = new System.Drawing.Size(50, 13);
            this.liMainAxleNumber.TextToControlDistance = 5;
            // 
            // liOtherAxleNumbers
            // 
            this.liOtherAxleNumbers.Control = this.carNumberEdit5;
            this.liOtherAxleNumbers.CustomizationFormText = "layoutControlItem36";
            this.liOtherAxleNumbers.Location = new System.Drawing.Point(486, 72);
            this.liOtherAxleNumbers.MaxSize = new System.Drawing.Size(261, 24);
            this.liOtherAxleNumbers.MinSize = new System.Drawing.Size(261, 24);
            this.liOtherAxleNumbers.Name = "liOtherAxleNumbers";
            this.liOtherAxleNumbers.Size = new System.Drawing.Size(261, 24);
            this.liOtherAxleNumbers.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liOtherAxleNumbers.Text = "Доп. мост";
            this.liOtherAxleNumbers.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liOtherAxleNumbers.TextSize = new System.Drawing.Size(50, 13);
            this.liOtherAxleNumbers.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(747, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 265);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(747, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dataTextEdit5;
            this.layoutControlItem17.CustomizationFormText = "Завод изготовитель";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem17.Text = "Завод изготовитель";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.dataTextEdit6;
            this.layoutControlItem26.CustomizationFormText = "Цвет";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem26.Text = "Цвет";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.imageControl1;
            this.layoutControlItem30.CustomizationFormText = "Документ, подтверждающий право заявителя на управление машиной";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 542);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(396, 26);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(747, 26);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Документ, подтверждающий право заявителя на управление машиной";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(365, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            this.layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.dataTextEdit7;
            this.layoutControlItem31.CustomizationFormText = "Модель двигателя";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem31.Text = "Модель двигателя";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // EPGUCheckupCarEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 546);
            this.Controls.Add(this.layoutControl3);
            this.Controls.Add(this.editFormButtonsControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPGUCheckupCarEditWinForm";
            this.Text = "Машина на ТО";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osagoNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osagoSerieEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grzEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopySvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOsago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liPhotocopyOsago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMedical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liVIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liWorkNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liKPPNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liMainAxleNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOtherAxleNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Код, автоматически созданный конструктором компонентов
    }
}
