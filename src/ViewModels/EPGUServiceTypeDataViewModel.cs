/*
 * Shows service types for the current region with only edit, view and refresh commands, so records
 * cannot be added or deleted from this grid. The constructor keeps the execute type, builds the
 * toolbar and loads the grid. Edit opens the form on the selected instance itself and, when the
 * form calls back, refreshes the whole collection.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.DAL;
    using IS.GTNExpert.DAL.EPGU;
    using IS.GTNExpert.Platform.Core.Data;
    using IS.GTNExpert.Platform.Core.Data.Enum;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.Common.ViewModels.Controls;

    public class EPGUServiceTypeDataViewModel : AbstractDataViewModel<EPGUServiceType, EPGUServiceTypeDAO, IDataView<EPGUServiceType>>
    {
        #region properties

        private DataFormExecuteType _dataFormExecuteType { get; set; }

        #endregion

        #region Toolbar

        protected override void CreateToolBar()
        {
            // Clearing first keeps a repeated call from stacking a second toolbar.
            Bars.Clear();

            BarModel barModel = new BarModel();
            Bars.Add(barModel);

            barModel.Commands.Add(EditCommand);
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(RefreshCommand);


            OnToolbarCreated();
        }

        #endregion

        #region constructor

       public EPGUServiceTypeDataViewModel(DataFormExecuteType executeType,
                                                IDataView<EPGUServiceType> view, object[] properties)
                                                : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            CreateToolBar();
            RefreshCollection();
        }

        #endregion

        #region action

        protected override void RefreshCollection(EPGUServiceType item)
        {
            // Only records for Current.RegionCode are loaded, not every service type.
            CollectionHelper.Refresh(DataCollection, Client.GetByRegion(Current.RegionCode), item);
        }

        protected override void Edit()
        {
            // The callback ignores the returned item and refreshes the entire collection.
            _view.EditForm.Execute(ExecuteType.Edit, SelectedItem, item => RefreshCollection(), EditFormProperties);
        }

        protected override bool CheckCanEdit(DomainObject operation)
        {
            // Returns true for any record, so this check never blocks editing.
            return true;
        }

        #endregion

    }
}
