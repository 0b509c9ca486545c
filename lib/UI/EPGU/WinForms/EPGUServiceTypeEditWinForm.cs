/*
 * Edits one ЕПГУ service type. When the base asks for an edit view model, this form builds it,
 * binds to it, and only then lays out five text fields and a lookup of paid action types whose
 * items come from that view model.
 */
using System.Collections;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Вид услуги ЕПГУ.
    /// </summary>
    public class EPGUServiceTypeEditWinForm : DictionaryEditWinForm<EPGUServiceType>, IEditView
    {
        public EPGUServiceTypeEditWinForm()
        {
            Text = "Вид услуги ЕПГУ";
        }

        protected override IAbstractEditViewModel<EPGUServiceType> CreateEditViewModel(ExecuteType executeType, EPGUServiceType item, object[] properties)
        {
            var viewModel = new EPGUServiceTypeEditViewModel(executeType, item, this, properties);
            Bind(viewModel);
            AddTextField("Код услуги", "ServiceCode");
            AddTextField("Наименование", "Name");
            AddTextField("Группа услуг", "ServiceGroup");
            AddTextField("Период рассмотрения", "ConsiderationPeriod");
            AddTextField("Период оказания услуги", "ImplementationPeriod");
            // The lookup's items are the view model's PaidActionTypeCollection source cast to
            // IList, which exists only once the view model is made above, so the fields are added
            // in this method and not in the constructor.
            AddLookUpField("Платное действие", "PaidActionType_Id", (IList)viewModel.PaidActionTypeCollection.SourceCollection, "Name", "Id");
            return viewModel;
        }
    }
}
