/*
 * Lists the EPGUCheckupTrakMash records held by a parent EPGUCarCheckupStatementEditViewModel. A
 * refresh copies the parent's EPGUCheckupTrakMashCollection into the list, and delete changes the
 * parent's collections in place. The parent is also passed to the edit form through
 * EditFormProperties, so records created or changed there end up in the same collection. A record
 * and its photo control are linked through DocIndex: the control's CurrentObjectId is the negated
 * DocIndex, and delete keeps both numberings in step.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Logger;
using IS.GTNExpert.UI.Common.Messages;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.CommandItems;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Базовая вьюмодель для дата-представления EPGUCheckupTrakMash.
    /// </summary>
    public class EPGUCheckupTrakMashDataViewModel : AbstractDataViewModel<EPGUCheckupTrakMash, EPGUCheckupTrakMashDAO, IDataView<EPGUCheckupTrakMash>>
    {
        #region Конструктор
        public EPGUCheckupTrakMashDataViewModel(DataFormExecuteType executeType, IDataView<EPGUCheckupTrakMash> view, long? regId, EPGUCarCheckupStatementEditViewModel ePGUCarCheckupStatementEditViewModel, bool notFromPortal, bool parentReadOnly)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            _notFromPortal = notFromPortal;
            _parentReadOnly = parentReadOnly;
            // CreateToolBar reads _notFromPortal and _parentReadOnly, so both must be assigned
            // before this call.
            CreateToolBar();
            _regId = regId;
            _view = view;
            _ePGUCarCheckupStatementEditViewModel = ePGUCarCheckupStatementEditViewModel;
            // This runs last because the refresh tests _regId and the parent, which are set just
            // above.
            RefreshCollection();
        }

        private DataFormExecuteType _dataFormExecuteType { get; set; }
        private bool _notFromPortal { get; set; }
        private bool _parentReadOnly { get; set; }
        private long? _regId;
        private EPGUCarCheckupStatementEditViewModel _ePGUCarCheckupStatementEditViewModel { get; set; }

        /// <summary>
        /// The edit form's constructor takes the parent from this array, but only when it has
        /// exactly one element.
        /// </summary>
        protected override object[] EditFormProperties
        {
            get { return new object[] { _ePGUCarCheckupStatementEditViewModel }; }
        }
        #endregion

        protected override void RefreshCollection(EPGUCheckupTrakMash item)
        {
            // If there is no parent or no _regId, the list is cleared even when the parent holds
            // records.
            if (_ePGUCarCheckupStatementEditViewModel != null && _regId != null)
            {
                DataCollection.Refresh(_ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection);
            }
            else
            {
                DataCollection.Clear();
            }
        }

        #region Панели инструментов

        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel barModel = new BarModel();
            Bars.Add(barModel);
            // Add, Edit and Delete appear only when notFromPortal is set and the parent is
            // editable. Show and Refresh are always added.
            if (_notFromPortal && !_parentReadOnly)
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
            // The selected record's photo controls are found by the negated DocIndex. Their images
            // are queued in ListImagesToDeleteEPGU and then cleared from ImagesEPGU.
            foreach (var photo in _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-SelectedItem.DocIndex)))
            {
                photo.ListImagesToDeleteEPGU.AddRange(photo.ImagesEPGU);
                photo.ImagesEPGU.Clear();
            }
            

            // A record is added to DeletedEPGUCheckupTrakMashs only if its Id appears in
            // InputEPGUCheckupTrakMashs. Otherwise it is just removed from the collection.
            if (_ePGUCarCheckupStatementEditViewModel.InputEPGUCheckupTrakMashs.Any(x => x.Id == SelectedItem.Id))
            {
                _ePGUCarCheckupStatementEditViewModel.DeletedEPGUCheckupTrakMashs.Add(SelectedItem);
            }

            _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.RemoveAll(x => x.CurrentObjectId == Convert.ToInt64(-SelectedItem.DocIndex));
            // Single throws if no record has the selected DocIndex, or if more than one does.
            _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Remove(_ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Single(x => x.DocIndex == SelectedItem.DocIndex));

            // Renumbering closes the gap. With records 1001, 1002 and 1003, deleting 1002 turns
            // photo id -1003 into -1002 and record 1003 into 1002. The create formula 1000 + Count
            // + 1 then gives 1003 and does not repeat an index.
            foreach (var photo in _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId < Convert.ToInt64(-SelectedItem.DocIndex)))
            {
                photo.CurrentObjectId += 1;
            }

            foreach (var TrakMash in _ePGUCarCheckupStatementEditViewModel.EPGUCheckupTrakMashCollection.Where(x => x.DocIndex > Convert.ToInt64(SelectedItem.DocIndex)))
            {
                TrakMash.DocIndex = TrakMash.DocIndex - 1;
            }
            // Refreshes the list so it shows the parent collection as changed above.
            base.RefreshCollection();
        }
        #endregion
    }
}
