/*
 * Edit form for one EPGUIssueBlankToManufacturerPSM record, showing its series, number and note
 * fields above a buttons panel. InitializeComponent binds the three editors to modelBindingSource,
 * which at first holds only a type. CreateEditViewModel then builds the view model around the
 * parent EPGUIssueBlankToManufacturer and swaps the live model into the binding source. Only after
 * that call do the editors read and write the record.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.Common.WinControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Форма редактирования EPGUIssueBlankToManufacturerPSM.
    /// </summary>
    public class EPGUIssueBlankToManufacturerPSMEditWinForm : AbstractEditWinForm<EPGUIssueBlankToManufacturerPSM>
    {
        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public EPGUIssueBlankToManufacturerPSMEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создание модели представления
        /// </summary>
        /// <param name="executeType">Тип выполнения.</param>
        /// <param name="item">Объект, с которым по умолчанию осуществляется работа в Модели представления.</param>
        /// <param name="properties">Входные параметры конструктора ViewModel.</param>
        protected override IAbstractEditViewModel<EPGUIssueBlankToManufacturerPSM> CreateEditViewModel(ExecuteType executeType, EPGUIssueBlankToManufacturerPSM item, object[] properties)
        {
            // The parent record must be at index 0 of properties. The assert reports a failure but
            // does not stop execution, so an object of the wrong type makes the cast below throw.
            System.Diagnostics.Trace.Assert(properties[0] is EPGUIssueBlankToManufacturer, "Свойство №1 не является EPGUIssueBlankToManufacturer.");
            var idViewModel = new ViewModels.EPGUIssueBlankToManufacturerPSMEditViewModel(executeType, item, (EPGUIssueBlankToManufacturer)properties[0], this);

            // A read-only view model locks every item in the layout, so the editors cannot change
            // the model.
            layoutControl1.OptionsView.IsReadOnly = idViewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = idViewModel;
            // This replaces the design-time type set in InitializeComponent with the live model,
            // so the Serie, Number and Notation bindings start working on the item.
            modelBindingSource.DataSource = idViewModel.Model;
            viewModelBindingSource.DataSource = idViewModel;

            return idViewModel;
        }

        /// <summary>
        /// Используется для удаления всех ресурсов, используемых <see cref="T:System.ComponentModel.Component" />.
        /// </summary>
        /// <param name="disposing">Значение true позволяет быть уверенным, что управляемые ресурсы уничтожаются; значение false позволяет высвободить только неуправляемые ресурсы.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so without the null check this call
            // would throw.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Bound to Number and shown in the second row, below the series editor.
        /// </summary>
        private DataTextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Bound to Serie and shown in the top row.
        /// </summary>
        private DataTextEdit dataTextEdit1;
        /// <summary>
        /// A MemoEdit bound to Notation, with CharacterCasing set to Upper, so notes are entered in
        /// upper case.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit dataTextEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private EditFormButtonsControl editFormButtonsControl1;
        private BindingSource modelBindingSource;
        private BindingSource viewModelBindingSource;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            modelBindingSource = new System.Windows.Forms.BindingSource();
            viewModelBindingSource = new System.Windows.Forms.BindingSource();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            dataTextEdit1 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            textEdit1 = new IS.GTNExpert.UI.Common.WinControls.DataTextEdit();
            dataTextEdit2 = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            editFormButtonsControl1 = new IS.GTNExpert.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // modelBindingSource
            // 
            modelBindingSource.DataSource = typeof(IS.GTNExpert.Core.Data.EPGUIssueBlankToManufacturerPSM);
            // 
            // viewModelBindingSource
            // 
            viewModelBindingSource.DataSource = typeof(IS.GTNExpert.UI.EPGU.UI.ViewModels.EPGUIssueBlankToManufacturerPSMEditViewModel);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(dataTextEdit1);
            layoutControl1.Controls.Add(textEdit1);
            layoutControl1.Controls.Add(dataTextEdit2);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(462, 184);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // dataTextEdit1
            // 
            dataTextEdit1.DataBindings.Add(new Binding("EditValue", modelBindingSource, "Serie", true));
            dataTextEdit1.Location = new Point(76, 12);
            dataTextEdit1.Name = "dataTextEdit1";
            dataTextEdit1.Size = new Size(374, 20);
            dataTextEdit1.StyleController = layoutControl1;
            dataTextEdit1.TabIndex = 6;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new Binding("EditValue", modelBindingSource, "Number", true));
            textEdit1.Location = new Point(76, 36);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new Size(374, 20);
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabIndex = 5;
            // 
            // dataTextEdit2
            // 
            dataTextEdit2.DataBindings.Add(new Binding("EditValue", modelBindingSource, "Notation", true));
            dataTextEdit2.Location = new Point(76, 60);
            dataTextEdit2.Name = "dataTextEdit2";
            dataTextEdit2.Properties.CharacterCasing = CharacterCasing.Upper;
            dataTextEdit2.Size = new Size(374, 112);
            dataTextEdit2.StyleController = layoutControl1;
            dataTextEdit2.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem5 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(462, 184);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEdit1;
            layoutControlItem1.CustomizationFormText = "Номер";
            layoutControlItem1.Location = new Point(0, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(442, 24);
            layoutControlItem1.Text = "Номер";
            layoutControlItem1.TextSize = new Size(61, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dataTextEdit1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(442, 24);
            layoutControlItem2.Text = "Серия";
            layoutControlItem2.TextSize = new Size(61, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = dataTextEdit2;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(0, 48);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(442, 116);
            layoutControlItem5.Text = "Примечание";
            layoutControlItem5.TextSize = new Size(61, 13);
            // 
            // editFormButtonsControl1
            // 
            editFormButtonsControl1.Dock = DockStyle.Bottom;
            editFormButtonsControl1.Location = new Point(0, 184);
            editFormButtonsControl1.MaximumSize = new Size(20000, 36);
            editFormButtonsControl1.MinimumSize = new Size(0, 36);
            editFormButtonsControl1.Name = "editFormButtonsControl1";
            editFormButtonsControl1.Size = new Size(462, 36);
            editFormButtonsControl1.TabIndex = 1;
            // 
            // EPGUIssueBlankToManufacturerPSMEditWinForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(462, 220);
            Controls.Add(layoutControl1);
            Controls.Add(editFormButtonsControl1);
            Name = "EPGUIssueBlankToManufacturerPSMEditWinForm";
            ShowIcon = false;
            Text = "Испорченный бланк ПСМ";
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataTextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
