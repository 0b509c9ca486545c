/*
 * Lists the status-note templates in a grid of service, status, note type and note text, and
 * supplies the edit form and the view model that the generic data form needs. When the base form
 * calls CreateDataViewModel, the view model gets this form as its view.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Шаблоны примечаний к статусам заявлений.
    /// </summary>
    public class EPGUStatementStatusNoteDataWinForm : AbstractDataWinForm<EPGUStatementStatusNoteView>, IEPGUStatementStatusNoteDataView
    {
        public EPGUStatementStatusNoteDataWinForm()
        {
            Text = "Примечания к статусам заявлений";
            AddColumn("ServiceName", "Вид услуги", 250);
            AddColumn("StatusName", "Статус", 200);
            AddColumn("NoteTypeName", "Вид примечания", 150);
            AddColumn("Name", "Примечание", 250);
        }

        public IExecutableForm<EPGUStatementStatusNote> EditForm
        {
            // Each read builds a new edit form, so every opened record gets its own form instance.
            get { return new EPGUStatementStatusNoteEditWinForm(); }
        }

        public IExecutableForm<EPGUStatementStatusNote> EPGUStatementStatusNoteEditForm
        {
            get { return new EPGUStatementStatusNoteEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The view model gets this form as its view, together with the execute type and the
            // caller's properties unchanged.
            return new EPGUStatementStatusNoteDataViewModel(executeType, this, properties);
        }
    }
}
