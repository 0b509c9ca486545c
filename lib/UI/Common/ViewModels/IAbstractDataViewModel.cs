using System;
using System.Collections.ObjectModel;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// What a list form needs of its view model: the toolbar, the rows and the selected row.
    /// </summary>
    public interface IAbstractDataViewModel
    {
        ObservableCollection<BarModel> Bars { get; }

        RangeListCollectionView DataCollection { get; }

        Object SelectedObject { get; set; }

        event EventHandler ToolbarCreated;

        /// <summary>
        /// Runs the command a double click on a row stands for.
        /// </summary>
        void DefaultAction();
    }
}
