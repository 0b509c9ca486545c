/*
 * Lists the ownership documents of one registration, loaded from Client.GetOwnershipDocuments by
 * regId, and offers add, edit and delete only when the form is opened for editing. A null regId
 * leaves the list empty.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUOwnershipDocumentDataViewModel : AbstractDataViewModel<EPGUOwnershipDocument, EPGUOwnershipDocumentDAO, IDataView<EPGUOwnershipDocument>>
    {
        public EPGUOwnershipDocumentDataViewModel(DataFormExecuteType executeType
            , IDataView<EPGUOwnershipDocument> view
            , long? regId)
            : base(executeType, view)
        {
            // Stored before CreateToolBar because the toolbar reads it to decide whether editing
            // commands appear.
            _dataFormExecuteType = executeType;

            CreateToolBar();

            _regId = regId;
            _view = view;
            RefreshCollection();
        }

        private long? _regId;

        DataFormExecuteType _dataFormExecuteType { get; set; }

        protected override void RefreshCollection(EPGUOwnershipDocument item)
        {
            //Refresh DataCollection

            if (_regId != null)
            {
                // Reloads from Client on every refresh; the item argument is ignored.
                CollectionHelper.Refresh(DataCollection, Client.GetOwnershipDocuments(_regId.Value));
                return;
            }
            DataCollection.Clear();
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();

            var barModel = new BarModel();
            Bars.Add(barModel);

            // Other execute types get only show and refresh.
            if (_dataFormExecuteType == DataFormExecuteType.Edit)
            {
                barModel.Commands.Add(AddCommand);
                barModel.Commands.Add(EditCommand);
                barModel.Commands.Add(DeleteCommand);
            }
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(RefreshCommand);
            OnToolbarCreated();
        }

        protected override void Delete()
        {
            // Adds nothing of its own; deletion is left entirely to the base class.
            base.Delete();
        }
    }
}
