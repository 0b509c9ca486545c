/*
 * Lists manufacturers' blank applications for a period set in two checkable date pickers, and acts
 * as their view. The view model reads the period through beginDate and endDate, and asks for the
 * edit, status and history forms through the properties here. Columns are hidden, captioned and
 * ordered again after every data binding, and each row is tinted as it is painted. Add entries of
 * the menu go to the view model's AddStatement, and all other commands go to the base form.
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
    /// Реестр заявлений на выдачу бланков ПСМ изготовителям. Execute takes the forms of other
    /// modules (operation, GIS GMP charge, register of operations, waybill of blanks) and whether
    /// the list is opened outside the register. Rows are coloured by their status and terms.
    /// </summary>
    public class EPGUIssueBlankToManufacturerDataWinForm : FakeEPGUIssueBlankToManufacturerDataWinForm, IEPGUIssueBlankToManufacturerDataView
    {
        /// <summary>
        /// The two pickers returned by AddPeriod: index 0 is the lower bound of the period, index 1
        /// the upper one.
        /// </summary>
        private readonly DateTimePicker[] _period;

        public EPGUIssueBlankToManufacturerDataWinForm()
        {
            Text = "Заявления на выдачу бланков ПСМ изготовителям";
            _period = AddPeriod();
            Grid.RowPrePaint += Grid_RowPrePaint;
            // Runs again after every binding, so the visibility, captions and order hold for
            // whatever columns the binding leaves in the grid.
            Grid.DataBindingComplete += (s, e) => ShowColumns();
        }

        /// <summary>
        /// The property name and caption of each shown column; the row order here is the display
        /// order.
        /// </summary>
        private static readonly String[,] Columns =
        {
            { "PguId", "№ заявления" }, { "StatementDate", "Дата заявления" }, { "ServiceName", "Услуга" }, { "Applicant", "Заявитель" },
            { "Inn", "ИНН" }, { "BlankNumber", "Кол-во бланков" }, { "StatusName", "Статус" }, { "StatusChangeDate", "Дата статуса" },
            { "NotFromPortal", "Введено вручную" }, { "HasOperation", "Операция" }, { "Charges", "Начисления" },
        };

        /// <summary>
        /// The list shows the application's number, date, service, applicant, blanks and status.
        /// </summary>
        private void ShowColumns()
        {
            // All columns are hidden first, so only the names listed in Columns stay visible.
            foreach (DataGridViewColumn column in Grid.Columns)
                column.Visible = false;
            for (Int32 i = 0; i < Columns.GetLength(0); i++)
            {
                DataGridViewColumn column = Grid.Columns[Columns[i, 0]];
                // A name absent from the grid is skipped, and the next column still takes its own
                // row index as DisplayIndex.
                if (column == null)
                    continue;
                column.Visible = true;
                column.HeaderText = Columns[i, 1];
                column.DisplayIndex = i;
            }
        }

        public IExecutableForm<EPGUIssueBlankToManufacturer> EditForm
        {
            get { return new EPGUIssueBlankToManufacturerEditWinForm(); }
        }

        public IExecutableForm<EPGUIssueBlankToManufacturer> EPGUIssueBlankToManufacturerEditForm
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
            // Any read of this property, or of the juridical one below, throws
            // InvalidOperationException, because those forms belong to the owners' module.
            get { throw new InvalidOperationException("Форма физического лица принадлежит модулю владельцев."); }
        }

        public IExecutableForm<JuridicalPerson> JuridicalPersonEditForm
        {
            get { throw new InvalidOperationException("Форма юридического лица принадлежит модулю владельцев."); }
        }

        public DateTime? beginDate
        {
            // Null when the check box is cleared, otherwise midnight of the picked day.
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // The last tick of the picked day, so the whole day is in range: 15 March gives 15
            // March 23:59:59.9999999. Null when the box is unchecked.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The arguments are read by position, so callers must pass at least five in this
            // order. A missing one throws IndexOutOfRangeException, and one of another type throws
            // InvalidCastException.
            return new EPGUIssueBlankToManufacturerDataViewModel(this,
                (OpenOperationFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterOperationDataWinFormDelegate)properties[2], (OpenTradingOrganizationIssueWaybillEditWinFormDelegate)properties[3],
                (Boolean)properties[4]);
        }

        protected override void RunCommand(MyCommand command)
        {
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                // A disabled add entry stops here and never reaches the base form.
                if (add.IsEnabled)
                    ((EPGUIssueBlankToManufacturerDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }

        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The new-row placeholder and rows of another type yield no item, so they keep the
            // default colour.
            EPGUIssueBlankToManufacturerView row = Grid.Rows[e.RowIndex].DataBoundItem as EPGUIssueBlankToManufacturerView;
            if (row != null)
                Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(row, ((EPGUIssueBlankToManufacturerDataViewModel)ViewModel).UseOldBacklight);
        }
    }
}
