/*
 * Shows and deletes the temporary education documents held by a parent certificate-issue statement
 * view model. The grid's DataCollection mirrors the parent's EPGUTempEducationDocumentCollection,
 * and a delete changes that shared collection before the grid refreshes. The constructor sets the
 * flags before building the toolbar, then sets the parent and registration id before the first
 * refresh, because each step reads those values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUTempEducationDocumentDataViewModel : AbstractDataViewModel<EPGUTempEducationDocument,
                                                                       EPGUTempEducationDocumentDAO,
                                                                       IDataView<EPGUTempEducationDocument>>
    {
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        private long? _regId;

        /// <summary>
        /// Together with _parentReadOnly, decides whether the toolbar offers add, edit and delete.
        /// </summary>
        private bool _notFromPortal { get; set; }

        private bool _parentReadOnly { get; set; }

        /// <summary>
        /// Parent that owns the shared document collection and the input and deleted lists that
        /// Delete updates.
        /// </summary>
        private EPGUTempCertificateIssueStatementEditViewModel _ePGUTempCertificateIssueStatementEditViewModel { get; set; }        

        public EPGUTempEducationDocumentDataViewModel(DataFormExecuteType executeType, IDataView<EPGUTempEducationDocument> view, long? regId, EPGUTempCertificateIssueStatementEditViewModel ePGUTempCertificateIssueStatementEditViewModel, bool notFromPortal, bool parentReadOnly)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            _parentReadOnly = parentReadOnly;
            _notFromPortal = notFromPortal;

            // Only _notFromPortal and _parentReadOnly are read here, so they must already be set.
            CreateToolBar();

            _regId = regId;
            _view = view;
            _ePGUTempCertificateIssueStatementEditViewModel = ePGUTempCertificateIssueStatementEditViewModel;            

            // Runs after _regId and the parent are assigned, since the refresh checks both.
            RefreshCollection();
        }

        protected override void RefreshCollection(EPGUTempEducationDocument item)
        {
            // When either the parent or the registration id is missing, the grid is emptied.
            if (_ePGUTempCertificateIssueStatementEditViewModel != null && _regId != null)
                CollectionHelper.Refresh(DataCollection, _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection);
            else DataCollection.Clear();
            
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel mainBar = new BarModel();
            Bars.Add(mainBar);
            // Show and Refresh are always present; changing commands appear only when the
            // documents are not from the portal and the parent is editable.
            if (_notFromPortal && !_parentReadOnly)
            {
                mainBar.Commands.Add(AddCommand);
                mainBar.Commands.Add(EditCommand);
                mainBar.Commands.Add(DeleteCommand);
            }
            mainBar.Commands.Add(ShowCommand);
            mainBar.Commands.Add(RefreshCommand);
            OnToolbarCreated();
        }

        /// <summary>
        /// Documents whose Id is in the parent's input list are also added to the deleted list, so
        /// they are recorded separately from the removal.
        /// </summary>
        protected override void Delete()
        {
            //для входящих
            if (_ePGUTempCertificateIssueStatementEditViewModel.InputTempEducationDocuments
                .Any(x => x.Id == SelectedItem.Id))
            {
                _ePGUTempCertificateIssueStatementEditViewModel.DeletedTempEducationDocuments
                    .Add(SelectedItem);
            }
            //удаляем из темповой коллекции
            _ePGUTempCertificateIssueStatementEditViewModel.EPGUTempEducationDocumentCollection.Remove(
                _ePGUTempCertificateIssueStatementEditViewModel
                    .EPGUTempEducationDocumentCollection
                    .Single(x => x.DocIndex == SelectedItem.DocIndex)
                );

            // Removal goes by DocIndex, and Single throws unless exactly one document has it.
            // Later indices then close the gap: deleting index 2 from 1, 2, 3, 4 leaves 1, 2, 3.
            foreach (EPGUTempEducationDocument obj in _ePGUTempCertificateIssueStatementEditViewModel
                    .EPGUTempEducationDocumentCollection
                    .Where(x => x.DocIndex > Convert.ToInt64(SelectedItem.DocIndex)))
            {
                obj.DocIndex = obj.DocIndex - 1;
            }
            // Copies the changed parent collection back into the grid.
            RefreshCollection();
        }

    }
}
