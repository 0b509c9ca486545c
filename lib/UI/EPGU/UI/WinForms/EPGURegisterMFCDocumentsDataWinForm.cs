/*
 * Lets the user pick applications for an MFC register. A filter strip above the grid holds an MFC
 * drop-down, two date pickers and a Показать button. CreateDataViewModel builds the view model and
 * fills the drop-down from the model's MFC list with an empty first entry. It then copies the
 * model's dates into the pickers and loads the rows. Показать writes the filter back into the
 * model and refreshes it. A click on a row's mark toggles IsSelection on the bound row.
 * VisibleRows lists the rows currently shown in the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Реестр документов МФЦ: the applications of a period (of one MFC when chosen); the marked
    /// ones are printed as a register for the chosen MFC.
    /// </summary>
    public class EPGURegisterMFCDocumentsDataWinForm : FakeEPGURegisterMFCDocumentsaDataWinForm, IDataView<EPGUStatementView>
    {
        private readonly ComboBox _mfc = new ComboBox { Name = "MFC", Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker _startDate = new DateTimePicker { Name = "StartDate", Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _endDate = new DateTimePicker { Name = "EndDate", Width = 110, Format = DateTimePickerFormat.Short };
        private EPGURegisterMFCDocumentsViewModel _viewModel;

        public EPGURegisterMFCDocumentsDataWinForm()
        {
            Text = "Реестр документов МФЦ";
            AddColumn("IsSelection", "Отметка", 60);
            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 220);
            AddColumn("FullName", "Заявитель", 200);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("MFC", "МФЦ", 100);
            FlowLayoutPanel filter = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button show = new Button { Name = "btnShow", Text = "Показать", AutoSize = true };
            show.Click += (s, e) => Reload();
            filter.Controls.Add(new Label { Text = "МФЦ", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(_mfc);
            filter.Controls.Add(new Label { Text = "Период с", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(_startDate);
            filter.Controls.Add(new Label { Text = "по", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            filter.Controls.Add(_endDate);
            filter.Controls.Add(show);
            Controls.Add(filter);
            // The grid is brought in front after the filter, so it is laid out after the
            // top-docked strip and not underneath it.
            filter.BringToFront();
            Grid.BringToFront();
            // A row is marked or unmarked by a click on its mark.
            Grid.CellContentClick += (s, e) =>
            {
                // A header click has RowIndex −1 and is ignored; the mark column is recognised by
                // its bound property name.
                if (e.RowIndex >= 0 && Grid.Columns[e.ColumnIndex].DataPropertyName == "IsSelection")
                {
                    EPGUStatementView row = (EPGUStatementView)Grid.Rows[e.RowIndex].DataBoundItem;
                    row.IsSelection = !row.IsSelection;
                    // The bound item was changed directly, so the grid is redrawn to show the new
                    // mark.
                    UpdateGrid();
                }
            };
        }

        /// <summary>
        /// The register opens no application from its rows.
        /// </summary>
        public IExecutableForm<EPGUStatementView> EditForm
        {
            // Each read returns a new NoForm whose Execute does nothing, so opening a row has no
            // effect here.
            get { return new NoForm(); }
        }

        private class NoForm : IExecutableForm<EPGUStatementView>
        {
            public void Execute(ExecuteType executeType, EPGUStatementView item, AfterExecuteAction<EPGUStatementView> afterExecute = null, params object[] properties)
            {
            }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new EPGURegisterMFCDocumentsViewModel(this);
            _viewModel.InitializeToolBar();
            _mfc.DisplayMember = "Name";
            // The first entry, an Mfc with an empty Name, stands for no MFC filter; Reload turns
            // it into null. It also keeps index 0 valid when the model has no MFCs.
            _mfc.DataSource = new ArrayList(new Object[] { new Mfc { Name = "" } }.Concat(_viewModel.MfcCollection.SourceCollection.Cast<Object>()).ToList());
            _mfc.SelectedIndex = 0;
            _startDate.Value = _viewModel.StartDate;
            _endDate.Value = _viewModel.EndDate;
            // The first load uses the model's own dates and no MFC.
            _viewModel.RefreshCollection();
            return _viewModel;
        }

        private void Reload()
        {
            Mfc mfc = _mfc.SelectedItem as Mfc;
            // Nothing selected, or the empty entry, clears the MFC filter.
            _viewModel.MFC = mfc == null || String.IsNullOrEmpty(mfc.Name) ? null : mfc.Name;
            _viewModel.StartDate = _startDate.Value.Date;
            // Extends the end to the last second of the chosen day: a picked day D becomes D+1 at
            // 00:00 minus 1 s, that is D at 23:59:59.
            _viewModel.EndDate = _endDate.Value.Date.AddDays(1).AddSeconds(-1);
            _viewModel.Refresh();
        }

        /// <summary>
        /// The rows the grid shows.
        /// </summary>
        public List<EPGUStatementView> VisibleRows
        {
            // Rows with Visible false are skipped; the result is in grid order.
            get { return Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (EPGUStatementView)r.DataBoundItem).ToList(); }
        }

        public void UpdateGrid()
        {
            // Only repaints; it does not reload the data.
            Grid.Refresh();
        }
    }
}
