/*
 * Lists temporary-certificate applications over a period, with a count of missed days, and colours
 * rows by status and terms. CreateDataViewModel reads four values that the caller put in
 * properties, in a fixed order: the certificate form delegate, the GIS GMP charge delegate, the
 * register delegate and a flag. The view model it builds is then reached through ViewModel, both
 * for add commands and for the colouring choice on each row paint.
 */
using System;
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
    /// Реестр заявлений на выдачу временного удостоверения. Execute takes the forms of other
    /// modules (certificate operation, GIS GMP charge, register of temporary certificates) and
    /// whether the list is opened outside the register. Rows are coloured by their status and terms.
    /// </summary>
    public class EPGUTempCertificateIssueStatementDataWinForm : FakeEPGUTempCertificateIssueStatementDataWinForm, IEPGUTempCertificateIssueStatementDataView
    {
        private readonly DateTimePicker[] _period;
        private readonly NumericUpDown _missedDays;

        public EPGUTempCertificateIssueStatementDataWinForm()
        {
            Text = "Заявления на выдачу временного удостоверения";
            _period = AddPeriod();
            // The missed-days box is built alongside the period pickers it is given, and
            // missedDays reads its value.
            _missedDays = AddDaysOfAbsence(_period);

            AddColumn("CustomPguId", "Номер заявления", 130);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 180);
            AddColumn("PhysicalSurname", "Фамилия", 120);
            AddColumn("PhysicalFirstname", "Имя", 100);
            AddColumn("PhysicalMiddlename", "Отчество", 110);
            AddColumn("PhysicalBirthDate", "Дата рождения", 100);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 150);
            Grid.RowPrePaint += Grid_RowPrePaint;
        }

        public IExecutableForm<EPGUTempCertificateIssueStatement> EditForm
        {
            get { return new EPGUTempCertificateIssueStatementEditWinForm(); }
        }

        public IExecutableForm<EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditForm
        {
            get { return EditForm; }
        }

        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            get { return new EPGUStatementStatusEditWinForm(); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        public IExecutableForm<PhysicalPerson> PhysicalPersonEditForm
        {
            // Reading this property always throws InvalidOperationException; its message says the
            // physical-person form belongs to the owners module.
            get { throw new InvalidOperationException("Форма физического лица принадлежит модулю владельцев."); }
        }

        public DateTime? beginDate
        {
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // A checked end picker on day D gives D 23:59:59.9999999, so the whole last day is
            // included; an unchecked one leaves the end open.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        public decimal missedDays
        {
            // NumericUpDown.Value is a decimal kept within the box's Minimum and Maximum.
            get { return _missedDays.Value; }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The casts need properties to hold at least four items of these types in this order;
            // a shorter array or another type throws before any view model exists.
            return new EPGUTempCertificateIssueStatementDataViewModel(executeType, this,
                (OpenCertificateFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterTempCertificateDataWinFormDelegate)properties[2], (Boolean)properties[3]);
        }

        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                // A disabled add entry is swallowed, so neither the view model nor the base form
                // sees it.
                if (add.IsEnabled)
                    ((EPGUTempCertificateIssueStatementDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }

        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // ViewModel is cast straight to this list's view model for its colouring flag, and
            // rows bound to other items keep their colour.
            EPGUTempCertificateIssueStatementView row = Grid.Rows[e.RowIndex].DataBoundItem as EPGUTempCertificateIssueStatementView;
            if (row != null)
                Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(row, ((EPGUTempCertificateIssueStatementDataViewModel)ViewModel).UseOldBacklight);
        }
    }
}
