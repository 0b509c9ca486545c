namespace IS.GTNExpert.UI.EPGU.WinForms {
    partial class EPGUReportWinForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Common.WinControls.CurrentDateEdit seEndDate;
        private Common.WinControls.CurrentDateEdit seBeginDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit seInspectorate;
        private DevExpress.XtraLayout.LayoutControlItem liInspectorate;
        private DevExpress.XtraEditors.ComboBoxEdit cbDelo;
        private System.Windows.Forms.BindingSource okatoBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem liDelo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl1 = new IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbDelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seEndDate = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.seBeginDate = new IS.GTNExpert.UI.Common.WinControls.CurrentDateEdit();
            this.seInspectorate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDelo = new DevExpress.XtraLayout.LayoutControlItem();
            this.okatoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInspectorate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 67);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(427, 36);
            this.editFormButtonsControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbDelo);
            this.layoutControl1.Controls.Add(this.seEndDate);
            this.layoutControl1.Controls.Add(this.seBeginDate);
            this.layoutControl1.Controls.Add(this.seInspectorate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(686, 317, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(427, 69);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbDelo
            // 
            this.cbDelo.Location = new System.Drawing.Point(134, 36);
            this.cbDelo.Name = "cbDelo";
            this.cbDelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDelo.Size = new System.Drawing.Size(50, 20);
            this.cbDelo.StyleController = this.layoutControl1;
            this.cbDelo.TabIndex = 9;
            // 
            // seEndDate
            // 
            this.seEndDate.EditValue = null;
            this.seEndDate.Location = new System.Drawing.Point(319, 36);
            this.seEndDate.Name = "seEndDate";
            this.seEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.seEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.seEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seEndDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.seEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seEndDate.Size = new System.Drawing.Size(96, 20);
            this.seEndDate.StyleController = this.layoutControl1;
            this.seEndDate.TabIndex = 7;
            // 
            // seBeginDate
            // 
            this.seBeginDate.EditValue = null;
            this.seBeginDate.Location = new System.Drawing.Point(198, 36);
            this.seBeginDate.Name = "seBeginDate";
            this.seBeginDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.seBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBeginDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.seBeginDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seBeginDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.seBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seBeginDate.Size = new System.Drawing.Size(100, 20);
            this.seBeginDate.StyleController = this.layoutControl1;
            this.seBeginDate.TabIndex = 6;
            // 
            // seInspectorate
            // 
            this.seInspectorate.Location = new System.Drawing.Point(134, 12);
            this.seInspectorate.Name = "seInspectorate";
            this.seInspectorate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seInspectorate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seInspectorate.Size = new System.Drawing.Size(281, 20);
            this.seInspectorate.StyleController = this.layoutControl1;
            this.seInspectorate.TabIndex = 8;
            this.seInspectorate.SelectedIndexChanged += new System.EventHandler(this.seInspectorate_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liInspectorate,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.liDelo});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(427, 69);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // liInspectorate
            // 
            this.liInspectorate.Control = this.seInspectorate;
            this.liInspectorate.CustomizationFormText = "Инспекция";
            this.liInspectorate.Location = new System.Drawing.Point(0, 0);
            this.liInspectorate.Name = "liInspectorate";
            this.liInspectorate.Size = new System.Drawing.Size(407, 24);
            this.liInspectorate.Text = "Инспекция";
            this.liInspectorate.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.seBeginDate;
            this.layoutControlItem3.CustomizationFormText = "с";
            this.layoutControlItem3.Location = new System.Drawing.Point(176, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(114, 25);
            this.layoutControlItem3.Text = "с";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(5, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.seEndDate;
            this.layoutControlItem4.CustomizationFormText = "по";
            this.layoutControlItem4.Location = new System.Drawing.Point(290, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(117, 25);
            this.layoutControlItem4.Text = "по";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(12, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // liDelo
            // 
            this.liDelo.Control = this.cbDelo;
            this.liDelo.CustomizationFormText = "Код делопроизводства";
            this.liDelo.Location = new System.Drawing.Point(0, 24);
            this.liDelo.Name = "liDelo";
            this.liDelo.Size = new System.Drawing.Size(176, 25);
            this.liDelo.Text = "Код делопроизводства";
            this.liDelo.TextSize = new System.Drawing.Size(119, 13);
            // 
            // okatoBindingSource
            // 
            this.okatoBindingSource.DataSource = typeof(IS.GTNExpert.Platform.Core.Data.OKATO);
            // 
            // EPGUReportWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(427, 103);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPGUReportWinForm";
            this.Text = "Формирование отчета";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInspectorate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okatoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
