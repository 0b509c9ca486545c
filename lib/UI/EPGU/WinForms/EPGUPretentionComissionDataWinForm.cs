/*
 * Lists applications for review of a claim by the commission for a period, and acts as their view.
 * The constructor builds its own period panel and its own fixed columns. It keeps the delegates it
 * is given until CreateDataViewModel hands them to the view model; the insurance company delegate
 * goes only to the edit form. The view model reads the period through beginDate and endDate, and
 * opens the statement, status, history and person forms through the view properties. Add entries
 * go to the view model, and other commands go to the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Реестр заявлений на рассмотрение претензии комиссией (через ЕПГУ): период, список с
    /// подсветкой просрочек и команды модели представления.
    /// </summary>
    public class EPGUPretentionComissionDataWinForm : FakeEPGUPretentionComissionDataWinForm, IEPGUPretentionComissionDataView
    {
        private readonly OpenOperationFormDelegate _openOperationFormDelegate;
        private readonly OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private readonly OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private readonly Func<IExecutableForm<PhysicalPerson>> _physicalPersonEditForm;
        private readonly Func<IExecutableForm<JuridicalPerson>> _juridicalPersonEditForm;
        private readonly OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        /// <summary>
        /// Defaults to true and is passed to the view model unchanged.
        /// </summary>
        private readonly Boolean _isNotFromRegister;
        /// <summary>
        /// Both pickers carry a check box, so either bound can be cleared to null.
        /// </summary>
        private readonly DateTimePicker _begin;
        private readonly DateTimePicker _end;
        private EPGUPretentionComissionDataViewModel _viewModel;

        public EPGUPretentionComissionDataWinForm(OpenOperationFormDelegate odel, OpenGISGMPChargeFormDelegate gisdel,
            OpenRegisterOperationDataWinFormDelegate regoperdel, Func<IExecutableForm<PhysicalPerson>> physicalPersonEditForm,
            Func<IExecutableForm<JuridicalPerson>> juridicalPersonEditForm, OpenInsuranceCompanyFormDelegate insdel,
            Boolean isNotFromRegister = true)
        {
            Text = "Заявления на рассмотрение претензии комиссией";
            _openOperationFormDelegate = odel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;
            _physicalPersonEditForm = physicalPersonEditForm;
            _juridicalPersonEditForm = juridicalPersonEditForm;
            _openInsuranceCompanyFormDelegate = insdel;
            _isNotFromRegister = isNotFromRegister;

            // The period the view model loads first: a month back (from 1 January in January) up
            // to the end of today.
            DateTime today = DateTime.Today;
            // On 31 March the start is 28 or 29 February, since AddMonths keeps the day within the
            // shorter month; on 15 January the start is 1 January.
            _begin = new DateTimePicker { Name = "beginDate", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Width = 120,
                Value = today.Month > 1 ? today.AddMonths(-1) : new DateTime(today.Year, 1, 1) };
            _end = new DateTimePicker { Name = "endDate", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Width = 120, Value = today };
            FlowLayoutPanel period = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            period.Controls.Add(new Label { Text = "Период с", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period.Controls.Add(_begin);
            period.Controls.Add(new Label { Text = "по", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period.Controls.Add(_end);
            // Docking lays out controls from the back of the z-order forward. Bringing the panel
            // and then the grid to the front docks the grid last, which keeps it clear of the
            // panel.
            Controls.Add(period);
            period.BringToFront();
            Grid.BringToFront();

            // Only the columns added below are shown; the bound item's other properties get no
            // columns.
            Grid.AutoGenerateColumns = false;
            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 200);
            AddColumn("Applicant", "Заявитель", 200);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            Grid.RowPrePaint += Grid_RowPrePaint;
        }

        private void AddColumn(String property, String caption, Int32 width)
        {
            // The two Boolean flags get check boxes; every other property is shown as text.
            DataGridViewColumn column = property == "NotFromPortal" || property == "HasOperation"
                ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                : new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            // The column's Name equals its property, so the column can be looked up by the
            // property name.
            column.Name = property;
            column.HeaderText = caption;
            column.Width = width;
            Grid.Columns.Add(column);
        }

        /// <summary>
        /// Rows are coloured as EpguTableHelper says: overdue red, soon overdue yellow, and with
        /// the region's old highlighting finished green and refused grey.
        /// </summary>
        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            EPGUPretentionComissionView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUPretentionComissionView;
            // The new-row placeholder, rows of another type and rows painted before
            // CreateDataViewModel keep their default colour.
            if (item == null || _viewModel == null)
                return;
            Color color = EpguTableHelper.GetRowColor(item, _viewModel.UseOldBacklight);
            Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = color;
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The view model gets only this view, the stored delegates and the register flag.
            _viewModel = new EPGUPretentionComissionDataViewModel(this, _openOperationFormDelegate, _openGISGMPChargeFormDelegate,
                _openRegisterOperationDataWinFormDelegate, _isNotFromRegister);
            return _viewModel;
        }

        /// <summary>
        /// An entry of the add menu opens a new application of its service type, for a physical
        /// or a juridical person.
        /// </summary>
        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
                _viewModel.AddStatement(add.ServiceTypeId, add.IsPhysical);
            else
                base.RunCommand(command);
        }

        #region IEPGUPretentionComissionDataView

        /// <summary>
        /// The edit form of an application. It hosts WPF controls (ElementHost), which Mono cannot
        /// load: there opening it ends in the start's message about the failed command.
        /// </summary>
        public IExecutableForm<EPGUPretentionComission> EditForm
        {
            // Returns a new edit form on every read, carrying the insurance company delegate.
            get { return new EPGUPretentionComissionEditWinForm(_openInsuranceCompanyFormDelegate); }
        }

        public IExecutableForm<EPGUPretentionComission> EPGUPretentionComissionEditForm
        {
            // The same form as EditForm, under the second name the view interface asks for.
            get { return EditForm; }
        }

        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            // Returns a new status edit form on every read.
            get { return new EPGUStatementStatusEditWinForm(); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        public IExecutableForm<PhysicalPerson> PhysicalPersonEditForm
        {
            // Invokes the factory on every read.
            get { return _physicalPersonEditForm(); }
        }

        public IExecutableForm<JuridicalPerson> JuridicalPersonEditForm
        {
            get { return _juridicalPersonEditForm(); }
        }

        public DateTime? beginDate
        {
            // Null when the check box is cleared, otherwise midnight of the picked day.
            get { return _begin.Checked ? _begin.Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // The last tick of the picked day, so the whole day is included: 10 June gives 10 June
            // 23:59:59.9999999.
            get { return _end.Checked ? _end.Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        #endregion
    }
}
