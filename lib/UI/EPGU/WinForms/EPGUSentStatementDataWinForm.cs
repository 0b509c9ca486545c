/*
 * Lists sent applications for a chosen period and lets the user mark one for sending again.
 * CreateDataViewModel copies the view model's default period into the two pickers and loads the
 * first list. After that, Обновить copies the pickers back and reloads. The mark button toggles
 * the selected record's mark through the view model and repaints the grid, and the save button
 * asks the view model to store the marks.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Отправленные заявления: the records of a period; a record whose sending failed may be
    /// marked and the marks saved for the next export.
    /// </summary>
    public class EPGUSentStatementDataWinForm : AbstractDataWinForm<EPGUSentStatementView>, IDataView<EPGUSentStatementView>
    {
        /// <summary>
        /// These pickers have no check box, so both bounds are always passed on.
        /// </summary>
        private readonly DateTimePicker _startDate = new DateTimePicker { Name = "StartDate", Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _endDate = new DateTimePicker { Name = "EndDate", Width = 110, Format = DateTimePickerFormat.Short };
        private EPGUSentStatementDataViewModel _viewModel;

        public EPGUSentStatementDataWinForm()
        {
            Text = "Отправленные заявления";
            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("ServiceName", "Услуга", 160);
            AddColumn("CreateDate", "Дата создания", 110);
            AddColumn("SendDate", "Дата отправки", 110);
            AddColumn("SendStatusName", "Статус отправки", 115);
            AddColumn("ErrorText", "Ошибка", 110);
            AddColumn("MarkedForSending", "Помечено на переотправку", 130);
            FlowLayoutPanel filter = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button refresh = new Button { Text = "Обновить", AutoSize = true };
            // Each click reads the pickers anew; the list does not follow a picker change until
            // then.
            refresh.Click += (s, e) => Reload();
            // The mark is set through the view model, which refuses it for a record in another
            // status.
            Button mark = new Button { Name = "btnMark", Text = "Пометить на переотправку", AutoSize = true };
            mark.Click += (s, e) =>
            {
                // Nothing happens when no row is selected.
                if (_viewModel.SelectedItem == null)
                    return;
                _viewModel.MarkForSending = !_viewModel.MarkForSending;
                // Repaints the grid so the mark column shows the new value at once.
                UpdateGrid();
            };
            Button save = new Button { Name = "btnSave", Text = "Сохранить отметки", AutoSize = true };
            save.Click += (s, e) => _viewModel.SaveMarkedForSending();
            filter.Controls.Add(new Label { Text = "Период с", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(_startDate);
            filter.Controls.Add(new Label { Text = "по", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(_endDate);
            filter.Controls.Add(refresh);
            filter.Controls.Add(mark);
            filter.Controls.Add(save);
            Controls.Add(filter);
            filter.BringToFront();
            // Docking lays out controls from the back of the z-order, so the grid, brought to the
            // front last, is docked after the filter panel and not under it.
            Grid.BringToFront();
        }

        public IExecutableForm<EPGUSentStatementView> EditForm
        {
            get { return new EPGUSentStatementEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new EPGUSentStatementDataViewModel(this);
            _viewModel.InitializeToolBar();
            // The view model's StartDate and EndDate must hold values here; the pickers show them
            // before the first load.
            _startDate.Value = _viewModel.StartDate.Value;
            _endDate.Value = _viewModel.EndDate.Value;
            _viewModel.RefreshCollectionCustom();
            return _viewModel;
        }

        private void Reload()
        {
            _viewModel.StartDate = _startDate.Value.Date;
            // The period ends one second before the next midnight: 20 May gives 20 May 23:59:59.
            _viewModel.EndDate = _endDate.Value.Date.AddDays(1).AddSeconds(-1);
            _viewModel.RefreshCollectionCustom();
        }

        public void UpdateGrid()
        {
            Grid.Refresh();
        }
    }
}
