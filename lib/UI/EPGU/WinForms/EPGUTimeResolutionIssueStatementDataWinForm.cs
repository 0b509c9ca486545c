using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Реестр заявлений на выдачу временного разрешения. Execute takes the forms of other modules
    /// (time resolution operation, GIS GMP charge, register of operations) and whether the list is
    /// opened outside the register.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementDataWinForm : FakeEPGUTimeResolutionIssueStatementDataWinForm, IEPGUTimeResolutionIssueStatementDataView
    {
        private readonly DateTimePicker _begin = new DateTimePicker { Name = "beginDate", Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _end = new DateTimePicker { Name = "endDate", Width = 110, Format = DateTimePickerFormat.Short };

        public EPGUTimeResolutionIssueStatementDataWinForm()
        {
            Text = "Заявления на выдачу временного разрешения";
            // The period the view model loads first: from a month ago (from 1 January in January)
            // to the end of today.
            DateTime today = DateTime.Today;
            _begin.Value = today.Month <= 1 ? new DateTime(today.Year, 1, 1) : today.AddMonths(-1);
            _end.Value = today;
            Button show = new Button { Text = "Показать", Name = "btnShowPeriod", AutoSize = true };
            show.Click += (s, e) => ((EPGUTimeResolutionIssueStatementDataViewModel)ViewModel).Refresh(beginDate, endDate);
            FlowLayoutPanel period = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            period.Controls.Add(new Label { Text = "Период с", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period.Controls.Add(_begin);
            period.Controls.Add(new Label { Text = "по", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            period.Controls.Add(_end);
            period.Controls.Add(show);
            Controls.Add(period);
            Grid.RowPrePaint += (s, e) =>
            {
                EPGUTimeResolutionIssueStatementDataViewModel viewModel = ViewModel as EPGUTimeResolutionIssueStatementDataViewModel;
                IEpguStatus row = Grid.Rows[e.RowIndex].DataBoundItem as IEpguStatus;
                if (viewModel != null && row != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Helpers.EpguTableHelper.GetRowColor(row, viewModel.UseOldBacklight);
            };
        }

        public IExecutableForm<EPGUTimeResolutionIssueStatement> EditForm
        {
            get { return new EPGUTimeResolutionIssueStatementEditWinForm(); }
        }

        public IExecutableForm<EPGUTimeResolutionIssueStatement> EPGUTimeResolutionIssueStatementEditForm
        {
            get { return EditForm; }
        }

        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            get { throw new InvalidOperationException("Форму смены статуса приносит часть статусов."); }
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
        /// The period of the list: from the start of the first day to the end of the last.
        /// </summary>
        public DateTime? beginDate
        {
            get { return _begin.Value.Date; }
        }

        public DateTime? endDate
        {
            get { return _end.Value.Date.AddDays(1).AddTicks(-1); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUTimeResolutionIssueStatementDataViewModel(executeType, this,
                (OpenTimeResolutionFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterTimeResolutionDataWinFormDelegate)properties[2], (Boolean)properties[3]);
        }

        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                if (add.IsEnabled)
                    ((EPGUTimeResolutionIssueStatementDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }
    }
}
