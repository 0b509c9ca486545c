/*
 * Loads and shows the status history of one statement, identified by a string id passed in the
 * constructor's properties. The constructor stores that id, empties the toolbar and then triggers
 * the first load from the client.
 */
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUStatementStatusHistoryDataViewModel : AbstractDataViewModel<EPGUStatementStatusView, EPGUStatementStatus, EPGUStatementStatusViewDAO, IDataView<EPGUStatementStatus>>
    {
        private string _object_Id;

        public EPGUStatementStatusHistoryDataViewModel(DataFormExecuteType executeType, IDataView<EPGUStatementStatus> view, 
            object[] properties)
            : base(executeType, view)
        {
            
            // Only an array of exactly one element sets the id; otherwise it stays null and
            // GetHistory receives null.
            if (properties.Length == 1)
            {
                _object_Id = (string)properties[0];
            }
            _dataFormExecuteType = executeType;

            CreateToolBar();
            RefreshCollection();
        }

        public bool IsAdditionalNoteVisible
        {
            get
            {
                // True only when the current item's region code equals 50.
                return Current.RegionCode == 50;
            }
        }

        private DataFormExecuteType _dataFormExecuteType { get; set; }

        protected override void RefreshCollection(EPGUStatementStatusView item)
        {
           
            // Appends without clearing DataCollection first, so any entries already there remain.
            DataCollection.AddRange(Client.GetHistory(_object_Id));
        }

        protected override void CreateToolBar()
        {
            // Leaves the form with no toolbar bars at all.
            Bars.Clear();
        }

        protected override void Show()
        {
            
        }
    }
}
