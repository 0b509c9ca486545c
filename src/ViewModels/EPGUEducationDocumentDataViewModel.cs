/*
 * Shows the education documents of a certificate issue statement in a grid by mirroring the parent
 * edit view model's EPGUEducationDocumentCollection. The constructor stores the flags, regId and
 * parent before calling CreateToolBar and RefreshCollection, because both methods read them.
 * Delete edits the parent's shared collections directly. Image controls are tied to a document by
 * its negated DocIndex, so removing a document renumbers both the image keys and the later
 * documents to keep the numbering contiguous.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System;
using System.Linq;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUEducationDocumentDataViewModel : AbstractDataViewModel<EPGUEducationDocument, EPGUEducationDocumentDAO, IDataView<EPGUEducationDocument>>
    {
        private DataFormExecuteType _dataFormExecuteType { get; set; }
        private bool _notFromPortal { get; set; }
        private bool _parentReadOnly { get; set; }
        private EPGUCertificateIssueStatementEditViewModel _ePGUCertificateIssueStatementEditViewModel { get; set; }
        private long? _regId;
        
		protected override void RefreshCollection(EPGUEducationDocument item)
        {
			// The grid copies the parent's list only when both the parent and a regId are present;
			// otherwise it is left empty.
			if (_ePGUCertificateIssueStatementEditViewModel != null && _regId != null)
            {
                CollectionHelper.Refresh(DataCollection, _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection);
            }
            else
            {
                DataCollection.Clear();
            }
        }

        public EPGUEducationDocumentDataViewModel(DataFormExecuteType executeType, IDataView<EPGUEducationDocument> view, long? regId, EPGUCertificateIssueStatementEditViewModel ePGUCertificateIssueStatementEditViewModel, bool notFromPortal, bool parentReadOnly)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            _parentReadOnly = parentReadOnly;
            _notFromPortal = notFromPortal;            
            CreateToolBar();
            _regId = regId;
            _view = view;
            _ePGUCertificateIssueStatementEditViewModel = ePGUCertificateIssueStatementEditViewModel;
            RefreshCollection();
        }

        protected override void CreateToolBar()
		{
            Bars.Clear();
            
			var barManager = new BarModel();
            Bars.Add(barManager);
            
			// Add, Edit and Delete appear only when the data is not from the portal and the parent
			// is editable, while Show and Refresh are always available.
			if (_notFromPortal && !_parentReadOnly)
            {
                barManager.Commands.Add(AddCommand);
                barManager.Commands.Add(EditCommand);
                barManager.Commands.Add(DeleteCommand);
            }
            barManager.Commands.Add(ShowCommand);
            barManager.Commands.Add(RefreshCommand);

            OnToolbarCreated();
		}

        protected override void Delete()
        {
			// For example, the document with DocIndex 2 owns image controls whose CurrentObjectId
			// is -2, and their images are queued for deletion before those controls are removed.
			foreach (var file in _ePGUCertificateIssueStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-SelectedItem.DocIndex)))
            {
                file.ListImagesToDeleteEPGU.AddRange(file.ImagesEPGU);
                file.ImagesEPGU.Clear();                
            }

            // Only documents that came from InputEducationDocuments are recorded as deleted; a
            // document added in this session is simply dropped.
            if (_ePGUCertificateIssueStatementEditViewModel.InputEducationDocuments.Any(x => x.Id == SelectedItem.Id))
            {
                _ePGUCertificateIssueStatementEditViewModel.DeletedEducationDocuments.Add(SelectedItem);
            }
            
            _ePGUCertificateIssueStatementEditViewModel.ImageControlViewModelCollection.RemoveAll(x => x.CurrentObjectId == Convert.ToInt64(-SelectedItem.DocIndex));
            // Single throws unless exactly one document has this DocIndex.
            _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Remove(_ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Single(x => x.DocIndex == SelectedItem.DocIndex));

            // After deleting DocIndex 2, ids -3 and -4 become -2 and -3, which matches documents 3
            // and 4 becoming 2 and 3 below.
            foreach (var file in _ePGUCertificateIssueStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId < Convert.ToInt64(-SelectedItem.DocIndex)))
            {
                file.CurrentObjectId++;
            }
            
            foreach (var documents in _ePGUCertificateIssueStatementEditViewModel.EPGUEducationDocumentCollection.Where(x => x.DocIndex > Convert.ToInt64(SelectedItem.DocIndex)))
            {
                documents.DocIndex = documents.DocIndex - 1;
            }

            // Re-copies the parent's updated list into the grid.
            RefreshCollection();
        }
    }
}
