using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Документ об обучении of a certificate issue application: edited in the application's list
    /// of documents, whose view model the list hands in with the properties.
    /// </summary>
    public class EPGUEducationDocumentEditWinForm : DictionaryEditWinForm<EPGUEducationDocument>, IEditView
    {
        public EPGUEducationDocumentEditWinForm()
        {
            Text = "Документ об обучении";
            Height = 360;
        }

        protected override IAbstractEditViewModel<EPGUEducationDocument> CreateEditViewModel(ExecuteType executeType, EPGUEducationDocument item, object[] properties)
        {
            var viewModel = new EPGUEducationDocumentEditViewModel(executeType, item, this, properties);
            Bind(viewModel);
            AddLookUpField("Тип документа", "EducationDocumentType", viewModel.listEducationDocumentType, "Name", "Name");
            AddTextField("Номер", "Number");
            AddTextField("Кем выдан", "Issued");
            AddTextField("Дата выдачи", "IssueDate");
            AddTextField("Квалификация", "Qualifications");
            AddTextField("Категории", "Categories");
            return viewModel;
        }
    }
}
