/*
 * Shows a grid of inspectorate mapping records with add, edit, delete, view and refresh commands.
 * The constructor stores the execute type, builds the toolbar and then fills the grid. Add and
 * edit open the view's edit form, and the form's callback reloads the data client and refreshes
 * the grid by the returned item. Delete commits through the client, reloads it and refreshes the
 * whole grid, and any exception becomes a warning message rather than propagating.
 */
using System;
using IS.GTNExpert.Core.DAL;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System.Windows;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUInspectorateMappingDataViewModel:
        AbstractDataViewModel<EPGUInspectorateMapping, EPGUInspectorateMappingDAO, IDataView<EPGUInspectorateMapping>>
   {
       private DataFormExecuteType _dataFormExecuteType { get; set; }

       #region Toolbar
       protected override void CreateToolBar()
       {
           // Clearing first keeps a repeated call from stacking a second toolbar.
           Bars.Clear();

           BarModel barModel = new BarModel();
           Bars.Add(barModel);

           barModel.Commands.Add(AddCommand);
           barModel.Commands.Add(EditCommand);
           barModel.Commands.Add(DeleteCommand);
           barModel.Commands.Add(ShowCommand);
           barModel.Commands.Add(RefreshCommand);

           OnToolbarCreated();
       }
       #endregion

       public EPGUInspectorateMappingDataViewModel(DataFormExecuteType executeType,
                                                IDataView<EPGUInspectorateMapping> view, object[] properties)
                                                : base(executeType, view)
       {

           _dataFormExecuteType = executeType;
            CreateToolBar();
            RefreshCollection();
       }

       #region actions
       protected override void Add()
       {
           _view.EditForm.Execute(ExecuteType.Append, null, item =>
              {
                  // The client is reloaded before the refresh so the refresh reads data that
                  // includes the saved record.
                  Client.Load();
                  RefreshCollectionById(item);
              }, EditFormProperties);
       }

       protected override void Edit()
       {
           // The form receives a fresh object carrying only the selected Id, not the grid's own
           // instance.
           _view.EditForm.Execute(ExecuteType.Edit, new EPGUInspectorateMapping { Id = SelectedItem.Id }, item =>
           {
               Client.Load();
               RefreshCollectionById(item);
           });
       }

       protected override void Delete()
       {
           try
           {
               // If delete or reload throws, the refresh below is skipped and the catch shows the
               // message instead.
               Client.DeleteAndCommit(SelectedItem);
               Client.Load();
               RefreshCollection();
           }
           catch (Exception ex)
           {
               _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
           }
       }

       protected override void RefreshCollection(EPGUInspectorateMapping item)
       {
           // Rebuilds DataCollection from every record the client returns, passing item along to
           // the helper.
           CollectionHelper.Refresh(DataCollection, Client.GetAll(), item);
       }
       #endregion


        /// <summary>
        /// Returns true for any record, so this check never blocks editing.
        /// </summary>
        protected override bool CheckCanEdit(DomainObject operation)
        {
           return true;
        }
    }
}
