/*
 * Edits one education document of a temporary-certificate application. The application's view
 * model comes in through the constructor. It is passed to the document's view model as its only
 * property, in place of the properties the base form hands in.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Документ об обучении of a temporary certificate application: edited in the application's
    /// list of documents, which the application's form hands in.
    /// </summary>
    public class EPGUTempEducationDocumentEditWinForm : DictionaryEditWinForm<EPGUTempEducationDocument>, IEditView
    {
        private readonly EPGUTempCertificateIssueStatementEditViewModel _statementViewModel;

        public EPGUTempEducationDocumentEditWinForm(EPGUTempCertificateIssueStatementEditViewModel statementViewModel)
        {
            _statementViewModel = statementViewModel;
            Text = "Документ об обучении";
            Height = 360;
        }

        protected override IAbstractEditViewModel<EPGUTempEducationDocument> CreateEditViewModel(ExecuteType executeType, EPGUTempEducationDocument item, object[] properties)
        {
            // The document's view model gets only the application's view model as its properties;
            // the properties given to this method are not passed on.
            var viewModel = new EPGUTempEducationDocumentEditViewModel(executeType, item, this, new object[] { _statementViewModel });
            Bind(viewModel);
            // The document type is picked from the view model's list, matched and shown by Name.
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
