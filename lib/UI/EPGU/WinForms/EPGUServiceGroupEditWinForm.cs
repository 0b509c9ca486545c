/*
 * Edits one service group of the portal: the view model is created and bound, then text fields for
 * the code and the name are added.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Группа услуг ЕПГУ.
    /// </summary>
    public class EPGUServiceGroupEditWinForm : DictionaryEditWinForm<EPGUServiceGroup>, IEditView
    {
        public EPGUServiceGroupEditWinForm()
        {
            Text = "Группа услуг ЕПГУ";
        }

        protected override IAbstractEditViewModel<EPGUServiceGroup> CreateEditViewModel(ExecuteType executeType, EPGUServiceGroup item, object[] properties)
        {
            // The view model comes first, so the fields are added to a form already bound to it.
            var viewModel = new EPGUServiceGroupEditViewModel(executeType, item, this, properties);
            Bind(viewModel);
            AddTextField("Код", "Code");
            AddTextField("Наименование", "Name");
            return viewModel;
        }
    }
}
