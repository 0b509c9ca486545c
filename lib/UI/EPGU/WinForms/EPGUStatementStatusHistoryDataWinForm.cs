/*
 * Shows an application's status changes with their notes, the inspector and a sent flag, loaded
 * through EPGUStatementStatusHistoryDataViewModel, which receives the execute type, this view and
 * the opening properties.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// История статусов заявления: opened with the application's portal number.
    /// </summary>
    public class EPGUStatementStatusHistoryDataWinForm : AbstractDataWinForm<EPGUStatementStatusView>, IDataView<EPGUStatementStatus>
    {
        public EPGUStatementStatusHistoryDataWinForm()
        {
            Text = "История статусов заявления";
            AddColumn("StatusChangeDate", "Дата изменения статуса", 130);
            AddColumn("StatusName", "Статус", 220);
            AddColumn("Note", "Примечание", 200);
            AddColumn("AdditionalNote", "Дополнительное примечание", 160);
            AddColumn("InspectorName", "Инспектор", 130);
            AddColumn("IsSended", "Отправлен", 80);
        }

        public IExecutableForm<EPGUStatementStatus> EditForm
        {
            // This returns null, so the history offers no edit form for its rows.
            get { return null; }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            return new EPGUStatementStatusHistoryDataViewModel(executeType, this, properties);
        }
    }
}
