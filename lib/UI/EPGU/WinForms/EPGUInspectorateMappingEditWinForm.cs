/*
 * Edits one mapping of a portal code to a territorial body: the view model is created and bound
 * first, then the code, the note and a lookup of bodies are added.
 */
using System.Collections;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Сопоставление территориального органа.
    /// </summary>
    public class EPGUInspectorateMappingEditWinForm : DictionaryEditWinForm<EPGUInspectorateMapping>, IEditView
    {
        public EPGUInspectorateMappingEditWinForm()
        {
            Text = "Сопоставление территориального органа";
        }

        protected override IAbstractEditViewModel<EPGUInspectorateMapping> CreateEditViewModel(ExecuteType executeType, EPGUInspectorateMapping item, object[] properties)
        {
            var viewModel = new EPGUInspectorateMappingEditViewModel(executeType, item, this, properties);
            Bind(viewModel);
            AddTextField("Код на портале", "EPGUCode");
            AddTextField("Примечание", "Note");
            // The lookup reads its rows from the view model's InspectorateCollection, whose source
            // must be an IList, shows Name and stores Id into Inspectorate_Id.
            AddLookUpField("Территориальный орган", "Inspectorate_Id", (IList)viewModel.InspectorateCollection.SourceCollection, "Name", "Id");
            return viewModel;
        }
    }
}
