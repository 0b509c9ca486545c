/*
 * View model for the list of service groups. Its toolbar offers only edit, show and refresh, and
 * the full list is loaded from the DAO as soon as the model is built. Edits go through the view's
 * edit form, and any selected row may be edited.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.Commands;
using IS.GTNExpert.UI.Common.Delegates;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Platform.Core.Data.Enum.AccessRights;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Classes.System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUServiceGroupDataViewModel : AbstractDataViewModel<EPGUServiceGroup, EPGUServiceGroupDAO, IDataView<EPGUServiceGroup>>
    {
		public EPGUServiceGroupDataViewModel(DataFormExecuteType executeType, IDataView<EPGUServiceGroup> view, object[] properties) : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            // The toolbar is built before the first load, and the first load passes a null item to
            // RefreshCollection.
            CreateToolBar();
            RefreshCollection(null);
        }

        private DataFormExecuteType _dataFormExecuteType
        {
            get;
            set;
        }


        protected override void CreateToolBar()
        {
            // Clearing first means a second call replaces the toolbar rather than adding another
            // bar beside it.
            Bars.Clear();

            BarModel bar1 = new BarModel();
            Bars.Add(bar1);

            bar1.Commands.Add(EditCommand);
            bar1.Commands.Add(ShowCommand);
            bar1.Commands.Add(RefreshCommand);

            OnToolbarCreated();
        }

        protected override void Edit()
        {
            // Opens the edit form with a stub holding only the id; the form loads the full record,
            // and on return only that row is refreshed.
            _view.EditForm.Execute(ExecuteType.Edit, new EPGUServiceGroup() { Id = SelectedItem.Id }, item => { RefreshCollectionById(item); });
        }


        protected override void RefreshCollection(EPGUServiceGroup item)
        {
            // Each refresh fetches every service group from the DAO and hands that list, with the
            // triggering item, to CollectionHelper.Refresh for DataCollection.
            CollectionHelper.Refresh(DataCollection, Client.GetAll(), item);
        }

        protected override bool CheckCanEdit(IS.GTNExpert.Platform.Core.Data.DomainObject operation)
        {
            // Any selected record may be edited; there is no per-row rule.
            return true;
        }
    }
}
