/*
 * Edit dialog for an ownership document: a type drop-down, plus number, issuer and issue-date
 * editors, sits in one layout row above a buttons bar, an image control and a label. When the base
 * class asks for a view model, CreateEditViewModel builds it. It points the binding sources and
 * buttons at it, applies its read-only flag and fills the drop-down with type names. Data binding
 * then carries edits into the model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Closes the generic edit-form base over EPGUOwnershipDocument; the concrete form derives from
    /// this class.
    /// </summary>
    public abstract class FakeEPGUOwnershipDocumentEditWinForm : Common.WinForms.AbstractEditWinForm<Core.Data.EPGUOwnershipDocument>
    { }

    public class EPGUOwnershipDocumentEditWinForm : FakeEPGUOwnershipDocumentEditWinForm
    {
        private System.ComponentModel.IContainer components;
        private BindingSource modelBindingSource;
        private BindingSource viewModelBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        private ImageControl imageControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurrentDateEdit currentDateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BindingSource ownershipDocumentTypeBindingSource1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public EPGUOwnershipDocumentEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The binding sources switch from the design-time types set in InitializeComponent to the
        /// live model and view model, so the bound editors start editing this item.
        /// </summary>
        protected override IAbstractEditViewModel<Core.Data.EPGUOwnershipDocument> CreateEditViewModel(ExecuteType executeType, Core.Data.EPGUOwnershipDocument item, object[] properties)
        {
            EPGUOwnershipDocumentEditViewModel viewModel = new EPGUOwnershipDocumentEditViewModel(executeType, item, this, properties);

            editFormButtonsControl1.ViewModel = (IAbstractEditViewModel)viewModel;

            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;

            // The flag applies to the whole layout, so all four editors follow it.
            layoutControl3.OptionsView.IsReadOnly = viewModel.IsReadOnly
                ? DevExpress.Utils.DefaultBoolean.True
                : DevExpress.Utils.DefaultBoolean.False;

            // Clearing first keeps a repeated call from adding the type names twice.
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.AddRange(viewModel.OwnershipDocumentTypeNamesCollection);

            return viewModel;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the three binding sources created with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date editor accepts null input and has a minimum value set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            modelBindingSource = new BindingSource(components);
            viewModelBindingSource = new BindingSource(components);
            editFormButtonsControl1 = new EditFormButtonsControl();
            imageControl1 = new ImageControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            currentDateEdit1 = new CurrentDateEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ownershipDocumentTypeBindingSource1 = new BindingSource(components);
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)currentDateEdit1.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)currentDateEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ownershipDocumentTypeBindingSource1).BeginInit();
            SuspendLayout();
            // 
            // modelBindingSource
            // 
            modelBindingSource.DataSource = typeof(Core.Data.EPGUOwnershipDocument);
            // 
            // viewModelBindingSource
            // 
            viewModelBindingSource.DataSource = typeof(EPGUOwnershipDocumentEditViewModel);
            // 
            // editFormButtonsControl1
            // 
            editFormButtonsControl1.Dock = DockStyle.Bottom;
            editFormButtonsControl1.Location = new System.Drawing.Point(0, 52);
            editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            editFormButtonsControl1.Name = "editFormButtonsControl1";
            editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            editFormButtonsControl1.TabIndex = 13;
            // 
            // imageControl1
            // 
            imageControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            imageControl1.AutoValidate = AutoValidate.Disable;
            imageControl1.DataBindings.Add(new Binding("ViewModel", viewModelBindingSource, "ImageControlModel", true));
            imageControl1.Location = new System.Drawing.Point(12, 57);
            imageControl1.Margin = new Padding(0);
            imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            imageControl1.Name = "imageControl1";
            imageControl1.Size = new System.Drawing.Size(22, 22);
            imageControl1.TabIndex = 21;
            imageControl1.ViewModel = null;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(comboBoxEdit1);
            layoutControl3.Controls.Add(currentDateEdit1);
            layoutControl3.Controls.Add(textEdit3);
            layoutControl3.Controls.Add(textEdit1);
            layoutControl3.Dock = DockStyle.Top;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            layoutControl3.Size = new System.Drawing.Size(784, 53);
            layoutControl3.TabIndex = 22;
            layoutControl3.Text = "layoutControl3";
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.DataBindings.Add(new Binding("EditValue", modelBindingSource, "OwnershipDocumentType", true));
            comboBoxEdit1.Location = new System.Drawing.Point(12, 30);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit1.Size = new System.Drawing.Size(223, 20);
            comboBoxEdit1.StyleController = layoutControl3;
            comboBoxEdit1.TabIndex = 37;
            // 
            // currentDateEdit1
            // 
            currentDateEdit1.DataBindings.Add(new Binding("EditValue", modelBindingSource, "IssueDate", true));
            currentDateEdit1.EditValue = null;
            currentDateEdit1.Location = new System.Drawing.Point(662, 28);
            currentDateEdit1.Name = "currentDateEdit1";
            currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit1.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            currentDateEdit1.Size = new System.Drawing.Size(110, 20);
            currentDateEdit1.StyleController = layoutControl3;
            currentDateEdit1.TabIndex = 35;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new Binding("EditValue", modelBindingSource, "Issued", true));
            textEdit3.Location = new System.Drawing.Point(471, 28);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(187, 20);
            textEdit3.StyleController = layoutControl3;
            textEdit3.TabIndex = 34;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new Binding("EditValue", modelBindingSource, "Number", true));
            textEdit1.Location = new System.Drawing.Point(239, 28);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(228, 20);
            textEdit1.StyleController = layoutControl3;
            textEdit1.TabIndex = 33;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem4,
                layoutControlItem3});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(784, 53);
            layoutControlGroup3.Text = "layoutControlGroup3";
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEdit1;
            layoutControlItem1.CustomizationFormText = "Номер";
            layoutControlItem1.Location = new System.Drawing.Point(227, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(232, 43);
            layoutControlItem1.Text = "Номер";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit3;
            layoutControlItem2.CustomizationFormText = "Кем выдан";
            layoutControlItem2.Location = new System.Drawing.Point(459, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(191, 43);
            layoutControlItem2.Text = "Кем выдан";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = currentDateEdit1;
            layoutControlItem4.CustomizationFormText = "Дата выдачи";
            layoutControlItem4.Location = new System.Drawing.Point(650, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(114, 43);
            layoutControlItem4.Text = "Дата выдачи";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = comboBoxEdit1;
            layoutControlItem3.CustomizationFormText = "Тип";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(227, 43);
            layoutControlItem3.Text = "Тип";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(18, 13);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // ownershipDocumentTypeBindingSource1
            // 
            ownershipDocumentTypeBindingSource1.DataSource = typeof(Core.Data.OwnershipDocumentType);
            // 
            // labelControl2
            // 
            labelControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelControl2.Location = new System.Drawing.Point(37, 60);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(148, 13);
            labelControl2.TabIndex = 23;
            labelControl2.Text = "- Прикрепленные документы";
            // 
            // EPGUOwnershipDocumentEditWinForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 88);
            Controls.Add(labelControl2);
            Controls.Add(layoutControl3);
            Controls.Add(imageControl1);
            Controls.Add(editFormButtonsControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EPGUOwnershipDocumentEditWinForm";
            Text = "Документ на право собственности";
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)currentDateEdit1.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)currentDateEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ownershipDocumentTypeBindingSource1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
