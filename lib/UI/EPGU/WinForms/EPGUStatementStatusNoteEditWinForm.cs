/*
 * Edits one status-note template: a service, a status and a note type picked from lists the view
 * model supplies, plus the note text. The combo boxes exist only after the base form calls
 * CreateEditViewModel. Because of that, the Disable methods defer to the Load event when called
 * earlier, and RefreshTypes must come after it. Items turns a missing view-model collection into
 * an empty list, so a combo box still gets a data source.
 */
using System.Collections;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Шаблон примечания к статусу заявления.
    /// </summary>
    public class EPGUStatementStatusNoteEditWinForm : DictionaryEditWinForm<EPGUStatementStatusNote>, IEPGUStatementStatusNoteEditView
    {
        private EPGUStatementStatusNoteEditViewModel _viewModel;
        private ComboBox _serviceType;
        private ComboBox _statusType;
        private ComboBox _noteType;

        public EPGUStatementStatusNoteEditWinForm()
        {
            Text = "Примечание к статусу заявления";
        }

        protected override IAbstractEditViewModel<EPGUStatementStatusNote> CreateEditViewModel(ExecuteType executeType, EPGUStatementStatusNote item, object[] properties)
        {
            // The view model is kept in a field because RefreshTypes reads its collections again
            // later.
            _viewModel = new EPGUStatementStatusNoteEditViewModel(executeType, item, this, properties);
            Bind(_viewModel);
            // The service list is read straight from its SourceCollection with no null guard,
            // unlike the two lists below, which go through Items.
            _serviceType = AddItemField("Вид услуги", "EPGUServiceType", (IList)_viewModel.EPGUServiceTypeCollection.SourceCollection, "Name");
            _statusType = AddItemField("Статус", "EPGUStatementStatusType", Items(_viewModel.EPGUStatementStatusTypeCollection), "Name");
            _noteType = AddItemField("Вид примечания", "EPGUStatementStatusNoteType", Items(_viewModel.EPGUStatementStatusNoteTypeCollection), "Name");
            AddTextField("Примечание", "Name");
            return _viewModel;
        }

        private static IList Items(System.Windows.Data.ListCollectionView collection)
        {
            return collection == null ? new ArrayList() : (IList)collection.SourceCollection;
        }

        public void DisableServiceType()
        {
            // Until CreateEditViewModel has built the combo box this field is null, so the
            // disabling is deferred to the form's Load event.
            if (_serviceType != null)
                _serviceType.Enabled = false;
            else
                Load += (s, e) => _serviceType.Enabled = false;
        }

        public void DisableStatusType()
        {
            if (_statusType != null)
                _statusType.Enabled = false;
            else
                Load += (s, e) => _statusType.Enabled = false;
        }

        public void RefreshTypes()
        {
            // Rebinding swaps the lists that the status and note-type boxes show for the view
            // model's current collections; a collection that is now null leaves its box empty.
            _statusType.DataSource = Items(_viewModel.EPGUStatementStatusTypeCollection);
            _noteType.DataSource = Items(_viewModel.EPGUStatementStatusNoteTypeCollection);
        }
    }
}
