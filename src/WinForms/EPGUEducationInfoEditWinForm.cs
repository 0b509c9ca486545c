/*
 * Provides the edit form for an EPGUEducationInfo record, with five text editors in a two-row
 * layout above a button bar docked at the bottom. The editors bind through modelBindingSource to
 * the record's Code, Name, Category, EducationType and StudentCount properties.
 * CreateEditViewModel builds the view model, gives it to the button bar, and swaps the design-time
 * type sources for the live instances, so the editors show data only after that call. The view
 * model's IsReadOnly flag locks the whole layout.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Enums;
using IS.GTNExpert.Core.Data.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Класс Windows-формы редактирования данных об обучающемся
    /// </summary>
    public class EPGUEducationInfoEditWinForm : FakeEPGUEducationInfoEditWinForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DataTextEdit dataTextEdit4;
        private DataTextEdit dataTextEdit3;
        private DataTextEdit dataTextEdit2;
        private DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DataTextEdit dataTextEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public EPGUEducationInfoEditWinForm()
        {
            InitializeComponent();
        }

        #region Методы

        /// <summary>
        /// Создание модели представления для формы редактирования
        /// </summary>
        /// <param name="executeType">Тип исполнения</param>
        /// <param name="item">Объект отображения</param>
        /// <param name="properties">Дополнительный параметры</param>
        /// <returns>Модель представления</returns>
        protected override IAbstractEditViewModel<EPGUEducationInfo> CreateEditViewModel(ExecuteType executeType, EPGUEducationInfo item, object[] properties)
        {
            var model = new EPGUEducationInfoEditViewModel(executeType, item, this, properties);
            editFormButtonsControl1.ViewModel = model;

            // This replaces the typeof(EPGUEducationInfo) source set in InitializeComponent with
            // the live object, so the five bound editors now read from and write to model.Model.
            modelBindingSource.DataSource = model.Model;
            viewModelBindingSource.DataSource = model;

            // Setting read-only on the layout control covers all five editors at once; the button
            // bar sits outside the layout and is not affected.
            layoutControl3.OptionsView.IsReadOnly = model.IsReadOnly 
                ? DevExpress.Utils.DefaultBoolean.True 
                : DevExpress.Utils.DefaultBoolean.False;

            return model;
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Освобождать управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // Both binding sources were created with components as their container, so disposing
            // it also releases them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Height 93 is the button bar's fixed 36 pixels at y 57 plus the 57 pixels above it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            modelBindingSource = new System.Windows.Forms.BindingSource(components);
            viewModelBindingSource = new System.Windows.Forms.BindingSource(components);
            editFormButtonsControl1 = new EditFormButtonsControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            dataTextEdit5 = new DataTextEdit();
            dataTextEdit4 = new DataTextEdit();
            dataTextEdit3 = new DataTextEdit();
            dataTextEdit2 = new DataTextEdit();
            dataTextEdit1 = new DataTextEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // modelBindingSource
            // 
            modelBindingSource.DataSource = typeof(EPGUEducationInfo);
            // 
            // viewModelBindingSource
            // 
            viewModelBindingSource.DataSource = typeof(EPGUEducationInfoEditViewModel);
            // 
            // editFormButtonsControl1
            // 
            editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            editFormButtonsControl1.Location = new System.Drawing.Point(0, 57);
            editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            editFormButtonsControl1.Name = "editFormButtonsControl1";
            editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            editFormButtonsControl1.TabIndex = 13;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(dataTextEdit5);
            layoutControl3.Controls.Add(dataTextEdit4);
            layoutControl3.Controls.Add(dataTextEdit3);
            layoutControl3.Controls.Add(dataTextEdit2);
            layoutControl3.Controls.Add(dataTextEdit1);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            layoutControl3.Size = new System.Drawing.Size(784, 60);
            layoutControl3.TabIndex = 22;
            layoutControl3.Text = "layoutControl3";
            // 
            // dataTextEdit5
            // 
            dataTextEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "StudentCount", true));
            dataTextEdit5.Location = new System.Drawing.Point(688, 36);
            dataTextEdit5.Name = "dataTextEdit5";
            dataTextEdit5.Size = new System.Drawing.Size(84, 20);
            dataTextEdit5.StyleController = layoutControl3;
            dataTextEdit5.TabIndex = 46;
            // 
            // dataTextEdit4
            // 
            dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "EducationType", true));
            dataTextEdit4.Location = new System.Drawing.Point(340, 36);
            dataTextEdit4.Name = "dataTextEdit4";
            dataTextEdit4.Size = new System.Drawing.Size(207, 20);
            dataTextEdit4.StyleController = layoutControl3;
            dataTextEdit4.TabIndex = 44;
            // 
            // dataTextEdit3
            // 
            dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Category", true));
            dataTextEdit3.Location = new System.Drawing.Point(107, 36);
            dataTextEdit3.Name = "dataTextEdit3";
            dataTextEdit3.Size = new System.Drawing.Size(134, 20);
            dataTextEdit3.StyleController = layoutControl3;
            dataTextEdit3.TabIndex = 43;
            // 
            // dataTextEdit2
            // 
            dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Name", true));
            dataTextEdit2.Location = new System.Drawing.Point(340, 12);
            dataTextEdit2.Name = "dataTextEdit2";
            dataTextEdit2.Size = new System.Drawing.Size(432, 20);
            dataTextEdit2.StyleController = layoutControl3;
            dataTextEdit2.TabIndex = 42;
            // 
            // dataTextEdit1
            // 
            dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Code", true));
            dataTextEdit1.Location = new System.Drawing.Point(107, 12);
            dataTextEdit1.Name = "dataTextEdit1";
            dataTextEdit1.Size = new System.Drawing.Size(134, 20);
            dataTextEdit1.StyleController = layoutControl3;
            dataTextEdit1.TabIndex = 41;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem1,
                layoutControlItem5,
                layoutControlItem3});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(784, 60);
            layoutControlGroup3.Text = "layoutControlGroup3";
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = dataTextEdit1;
            layoutControlItem6.CustomizationFormText = "Код профессии";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(233, 24);
            layoutControlItem6.Text = "Код профессии";
            layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem6.TextSize = new System.Drawing.Size(90, 20);
            layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = dataTextEdit2;
            layoutControlItem7.CustomizationFormText = "Профессия";
            layoutControlItem7.Location = new System.Drawing.Point(233, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(531, 24);
            layoutControlItem7.Text = "Профессия";
            layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem7.TextSize = new System.Drawing.Size(90, 20);
            layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dataTextEdit3;
            layoutControlItem1.CustomizationFormText = "Категории машин";
            layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(233, 26);
            layoutControlItem1.Text = "Категории машин";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(90, 20);
            layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = dataTextEdit4;
            layoutControlItem5.CustomizationFormText = "Формы обучения";
            layoutControlItem5.Location = new System.Drawing.Point(233, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(306, 26);
            layoutControlItem5.Text = "Формы обучения";
            layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem5.TextSize = new System.Drawing.Size(90, 20);
            layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dataTextEdit5;
            layoutControlItem3.CustomizationFormText = "Количество обучающихся";
            layoutControlItem3.Location = new System.Drawing.Point(539, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(225, 26);
            layoutControlItem3.Text = "Количество обучающихся";
            layoutControlItem3.TextSize = new System.Drawing.Size(134, 13);
            // 
            // EPGUEducationInfoEditWinForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 93);
            Controls.Add(layoutControl3);
            Controls.Add(editFormButtonsControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EPGUEducationInfoEditWinForm";
            Text = "Образовательное учреждение";
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataTextEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
