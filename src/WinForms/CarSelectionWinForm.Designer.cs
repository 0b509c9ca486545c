namespace IS.GTNExpert.UI.EPGU.WinForms
{
    partial class CarSelectionWinForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gcData = new IS.GTNExpert.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.GTNExpert.UI.Common.WinControls.DataGridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuedGrz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkNumberText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEngineNumberText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransmissionNumberText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainAxleNumberText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherAxleNumbersText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVINText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEngineModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnginePowerLS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnginePowerKW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuedSvr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPsm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.CarView);
            this.dataBindingSource.Sort = "";
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.dataBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(742, 506);
            this.gcData.TabIndex = 15;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colIssuedGrz,
            this.colMark,
            this.colCarName,
            this.colWorkNumberText,
            this.colEngineNumberText,
            this.colTransmissionNumberText,
            this.colMainAxleNumberText,
            this.colOtherAxleNumbersText,
            this.colVINText,
            this.colColor,
            this.colRegistrationDate,
            this.colCategory,
            this.colEngineModel,
            this.colEnginePowerLS,
            this.colEnginePowerKW,
            this.colIssuedSvr,
            this.colCurrentPsm,
            this.colNote});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = true;
            this.gvData.OptionsBehavior.ReadOnly = false;
            this.gvData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvData_RowStyle);
            this.gvData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanging);
            // 
            // colIsChecked
            // 
            this.colIsChecked.Caption = "*";
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.Visible = true;
            this.colIsChecked.VisibleIndex = 0;
            this.colIsChecked.Width = 40;
            // 
            // colIssuedGrz
            // 
            this.colIssuedGrz.Caption = "Гос. рег. знак";
            this.colIssuedGrz.FieldName = "IssuedGrz";
            this.colIssuedGrz.Name = "colIssuedGrz";
            this.colIssuedGrz.OptionsColumn.AllowFocus = false;
            this.colIssuedGrz.OptionsColumn.ReadOnly = true;
            this.colIssuedGrz.Visible = true;
            this.colIssuedGrz.VisibleIndex = 1;
            // 
            // colMark
            // 
            this.colMark.Caption = "Марка";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.OptionsColumn.AllowFocus = false;
            this.colMark.OptionsColumn.ReadOnly = true;
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 2;
            this.colMark.Width = 150;
            // 
            // colCarName
            // 
            this.colCarName.Caption = "Наименование";
            this.colCarName.FieldName = "CarName";
            this.colCarName.Name = "colCarName";
            this.colCarName.OptionsColumn.AllowFocus = false;
            this.colCarName.OptionsColumn.ReadOnly = true;
            this.colCarName.Visible = true;
            this.colCarName.VisibleIndex = 3;
            this.colCarName.Width = 150;
            // 
            // colWorkNumberText
            // 
            this.colWorkNumberText.Caption = "Зав. №";
            this.colWorkNumberText.FieldName = "WorkNumberText";
            this.colWorkNumberText.Name = "colWorkNumberText";
            this.colWorkNumberText.OptionsColumn.AllowFocus = false;
            this.colWorkNumberText.OptionsColumn.ReadOnly = true;
            this.colWorkNumberText.Visible = true;
            this.colWorkNumberText.VisibleIndex = 4;
            // 
            // colEngineNumberText
            // 
            this.colEngineNumberText.Caption = "№ двиг.";
            this.colEngineNumberText.FieldName = "EngineNumberText";
            this.colEngineNumberText.Name = "colEngineNumberText";
            this.colEngineNumberText.OptionsColumn.AllowFocus = false;
            this.colEngineNumberText.OptionsColumn.ReadOnly = true;
            this.colEngineNumberText.Visible = true;
            this.colEngineNumberText.VisibleIndex = 5;
            // 
            // colTransmissionNumberText
            // 
            this.colTransmissionNumberText.Caption = "№ КПП";
            this.colTransmissionNumberText.FieldName = "TransmissionNumberText";
            this.colTransmissionNumberText.Name = "colTransmissionNumberText";
            this.colTransmissionNumberText.OptionsColumn.AllowFocus = false;
            this.colTransmissionNumberText.OptionsColumn.ReadOnly = true;
            this.colTransmissionNumberText.Visible = true;
            this.colTransmissionNumberText.VisibleIndex = 6;
            // 
            // colMainAxleNumberText
            // 
            this.colMainAxleNumberText.Caption = "№ моста";
            this.colMainAxleNumberText.FieldName = "MainAxleNumberText";
            this.colMainAxleNumberText.Name = "colMainAxleNumberText";
            this.colMainAxleNumberText.OptionsColumn.AllowFocus = false;
            this.colMainAxleNumberText.OptionsColumn.ReadOnly = true;
            this.colMainAxleNumberText.Visible = true;
            this.colMainAxleNumberText.VisibleIndex = 7;
            // 
            // colOtherAxleNumbersText
            // 
            this.colOtherAxleNumbersText.Caption = "№ доп. мостов";
            this.colOtherAxleNumbersText.FieldName = "OtherAxleNumbersText";
            this.colOtherAxleNumbersText.Name = "colOtherAxleNumbersText";
            this.colOtherAxleNumbersText.OptionsColumn.AllowFocus = false;
            this.colOtherAxleNumbersText.OptionsColumn.ReadOnly = true;
            this.colOtherAxleNumbersText.Visible = true;
            this.colOtherAxleNumbersText.VisibleIndex = 8;
            // 
            // colVINText
            // 
            this.colVINText.Caption = "VIN";
            this.colVINText.FieldName = "VINText";
            this.colVINText.Name = "colVINText";
            this.colVINText.OptionsColumn.AllowFocus = false;
            this.colVINText.OptionsColumn.ReadOnly = true;
            this.colVINText.Visible = true;
            this.colVINText.VisibleIndex = 9;
            // 
            // colColor
            // 
            this.colColor.Caption = "Цвет";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowFocus = false;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 10;
            // 
            // colRegistrationDate
            // 
            this.colRegistrationDate.Caption = "Дата рег.";
            this.colRegistrationDate.FieldName = "RegistrationDate";
            this.colRegistrationDate.Name = "colRegistrationDate";
            this.colRegistrationDate.OptionsColumn.AllowFocus = false;
            this.colRegistrationDate.OptionsColumn.ReadOnly = true;
            this.colRegistrationDate.Visible = true;
            this.colRegistrationDate.VisibleIndex = 11;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Категория";
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowFocus = false;
            this.colCategory.OptionsColumn.ReadOnly = true;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 12;
            // 
            // colEngineModel
            // 
            this.colEngineModel.Caption = "Двигатель";
            this.colEngineModel.FieldName = "EngineModel";
            this.colEngineModel.Name = "colEngineModel";
            this.colEngineModel.OptionsColumn.AllowFocus = false;
            this.colEngineModel.OptionsColumn.ReadOnly = true;
            this.colEngineModel.Visible = true;
            this.colEngineModel.VisibleIndex = 13;
            // 
            // colEnginePowerLS
            // 
            this.colEnginePowerLS.Caption = "Мощн., л.с.";
            this.colEnginePowerLS.FieldName = "EnginePowerLS";
            this.colEnginePowerLS.Name = "colEnginePowerLS";
            this.colEnginePowerLS.OptionsColumn.AllowFocus = false;
            this.colEnginePowerLS.OptionsColumn.ReadOnly = true;
            this.colEnginePowerLS.Visible = true;
            this.colEnginePowerLS.VisibleIndex = 14;
            // 
            // colEnginePowerKW
            // 
            this.colEnginePowerKW.Caption = "Мощн., кВт";
            this.colEnginePowerKW.FieldName = "EnginePowerKW";
            this.colEnginePowerKW.Name = "colEnginePowerKW";
            this.colEnginePowerKW.OptionsColumn.AllowFocus = false;
            this.colEnginePowerKW.OptionsColumn.ReadOnly = true;
            this.colEnginePowerKW.Visible = true;
            this.colEnginePowerKW.VisibleIndex = 15;
            // 
            // colIssuedSvr
            // 
            this.colIssuedSvr.Caption = "СВР";
            this.colIssuedSvr.FieldName = "IssuedSvr";
            this.colIssuedSvr.Name = "colIssuedSvr";
            this.colIssuedSvr.OptionsColumn.AllowFocus = false;
            this.colIssuedSvr.OptionsColumn.ReadOnly = true;
            this.colIssuedSvr.Visible = true;
            this.colIssuedSvr.VisibleIndex = 16;
            // 
            // colCurrentPsm
            // 
            this.colCurrentPsm.Caption = "ПСМ";
            this.colCurrentPsm.FieldName = "CurrentPsm";
            this.colCurrentPsm.Name = "colCurrentPsm";
            this.colCurrentPsm.OptionsColumn.AllowFocus = false;
            this.colCurrentPsm.OptionsColumn.ReadOnly = true;
            this.colCurrentPsm.Visible = true;
            this.colCurrentPsm.VisibleIndex = 17;
            // 
            // colNote
            // 
            this.colNote.Caption = "Примечание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowFocus = false;
            this.colNote.OptionsColumn.ReadOnly = true;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 18;
            this.colNote.Width = 200;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 538);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(742, 36);
            this.panelControl1.TabIndex = 16;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(581, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(662, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отмена";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbCheckAll);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 506);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(742, 32);
            this.panelControl2.TabIndex = 2;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CheckAll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbCheckAll.Location = new System.Drawing.Point(5, 5);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Properties.Caption = "Все";
            this.cbCheckAll.Size = new System.Drawing.Size(75, 19);
            this.cbCheckAll.TabIndex = 0;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(CarViewDataViewModel);
            this.viewModelBindingSource.Sort = "";
            // 
            // CarSelectionWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 574);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "CarSelectionWinForm";
            this.Text = "Выбор ТС";
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource dataBindingSource;
        private IS.GTNExpert.UI.Common.WinControls.DataGridControl gcData;
        private IS.GTNExpert.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuedGrz;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn colCarName;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumberText;
        private DevExpress.XtraGrid.Columns.GridColumn colEngineNumberText;
        private DevExpress.XtraGrid.Columns.GridColumn colTransmissionNumberText;
        private DevExpress.XtraGrid.Columns.GridColumn colMainAxleNumberText;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherAxleNumbersText;
        private DevExpress.XtraGrid.Columns.GridColumn colVINText;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colEngineModel;
        private DevExpress.XtraGrid.Columns.GridColumn colEnginePowerLS;
        private DevExpress.XtraGrid.Columns.GridColumn colEnginePowerKW;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuedSvr;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPsm;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit cbCheckAll;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
    }
}
