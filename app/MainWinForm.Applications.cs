using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        partial void AddApplicationItems()
        {
            AddItem(Menu("Заявления"), "Реестр документов МФЦ", () => new EPGURegisterMFCDocumentsDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(Menu("Заявления"), "Отправленные заявления", () => new EPGUSentStatementDataWinForm().Execute(DataFormExecuteType.Page));
            AddItem(Menu("Справочники"), "Примечания к статусам заявлений", () => new EPGUStatementStatusNoteDataWinForm().Execute(DataFormExecuteType.Page));
        }
    }
}
