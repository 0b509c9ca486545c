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
        public EPGUTempCertificateIssueStatementDataWinForm()
        {
            Text = "Заявления на выдачу временного удостоверения";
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
            get { throw new InvalidOperationException("Форма физического лица принадлежит модулю владельцев."); }
        }

        /// <summary>
        /// The list shows the applications of the last month (the view model's first load); a
        /// refresh keeps that window open on both sides and counts no days of absence.
        /// </summary>
        public DateTime? beginDate
        {
            get { return null; }
        }

        public DateTime? endDate
        {
            get { return null; }
        }

        public decimal missedDays
        {
            get { return 0; }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUTempCertificateIssueStatementDataViewModel(executeType, this,
                (OpenCertificateFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterTempCertificateDataWinFormDelegate)properties[2], (Boolean)properties[3]);
        }

        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                if (add.IsEnabled)
                    ((EPGUTempCertificateIssueStatementDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }

        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            EPGUTempCertificateIssueStatementView row = Grid.Rows[e.RowIndex].DataBoundItem as EPGUTempCertificateIssueStatementView;
            if (row != null)
                Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(row, ((EPGUTempCertificateIssueStatementDataViewModel)ViewModel).UseOldBacklight);
        }
    }
}
