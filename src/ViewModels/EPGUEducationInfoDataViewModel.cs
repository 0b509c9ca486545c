/*
 * Shows the education-info rows of a parent license-statement edit view model as a grid, working
 * on the parent's in-memory EPGUEducationInfoCollection rather than a separate store. The
 * constructor stores the flags and the parent reference, builds the toolbar and fills the grid.
 * RefreshCollection copies the parent collection into DataCollection, or empties the grid when
 * there is no parent or no registration id. Delete removes the selected row from the parent
 * collection and records rows that came from InputEducationInfos in DeletedEducationInfos. It then
 * renumbers DocIndex so the indexes stay contiguous from 1.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUEducationInfoDataViewModel :
        AbstractDataViewModel<EPGUEducationInfo, IS.GTNExpert.DAL.EPGU.EPGUEducationInfoDAO, IDataView<EPGUEducationInfo>>
    {
        private long? _regId;

        public EPGUEducationInfoDataViewModel(DataFormExecuteType executeType, IDataView<EPGUEducationInfo> view, long? regId, EPGUEducationLicenseStatementEditViewModel ePGUEducationLicenseStatementEditViewModel, bool notFromPortal, bool parentReadOnly)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            // The read-only and portal flags must be set before CreateToolBar, which reads them to
            // decide whether the edit commands appear.
            _parentReadOnly = parentReadOnly;
            _notFromPortal = notFromPortal;
            CreateToolBar();
            _regId = regId;
            _view = view;
            _ePGUEducationLicenseStatementEditViewModel = ePGUEducationLicenseStatementEditViewModel;
            // Runs last because RefreshCollection needs both _regId and the parent view model to
            // be assigned.
            RefreshCollection();
        }

        #region Свойства командной панели

        private DataFormExecuteType _dataFormExecuteType { get; set; }
        private bool _notFromPortal { get; set; }
        private bool _parentReadOnly { get; set; }

        #endregion

        private EPGUEducationLicenseStatementEditViewModel _ePGUEducationLicenseStatementEditViewModel { get; set; }

        /// <summary>
        /// Обновляет грид списка
        /// </summary>
        protected override void RefreshCollection(EPGUEducationInfo item)
        {
            //если грид списка, зависящий от выбранной ранее записи грида-предка, ничего не выбрано (выбранная запись является пустой) - грид списка делает пустым
            if (_ePGUEducationLicenseStatementEditViewModel != null && _regId != null)
            {
                CollectionHelper.Refresh(DataCollection, _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection);
            }
            else
                DataCollection.Clear();
        }


        /// <summary>
        /// Создание панели команд формы списка. Для добавления кнопки достаточно добавить необходимую команду в список команд формы.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainBar = new BarModel();
            Bars.Add(mainBar);

            // Add, Edit and Delete appear only for statements not received from the portal whose
            // parent form is editable; Show and Refresh are always present.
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
        /// Удаляет запись
        /// </summary>
        protected override void Delete()
        {
            // если запись была загружена из БД, её нужно добавить в список удалённых
            if (_ePGUEducationLicenseStatementEditViewModel.InputEducationInfos.Any(x => x.Id == SelectedItem.Id))
            {
                _ePGUEducationLicenseStatementEditViewModel.DeletedEducationInfos.Add(SelectedItem);
            }

            // Rows are matched by DocIndex; Single throws unless exactly one row carries the
            // selected index.
            _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Remove(
                _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Single(x => x.DocIndex == SelectedItem.DocIndex));

            // Every later row moves down one place so DocIndex stays 1..N without gaps, which the
            // edit view model relies on when it gives a new row Count + 1; for example, deleting
            // index 2 from rows 1, 2, 3, 4 turns 3 and 4 into 2 and 3.
            foreach (EPGUEducationInfo item in _ePGUEducationLicenseStatementEditViewModel.EPGUEducationInfoCollection.Where(x => (long?)x.DocIndex > Convert.ToInt64(SelectedItem.DocIndex)))
            {
                item.DocIndex = item.DocIndex - 1;
            }
            // Reloads the grid from the changed parent collection.
            RefreshCollection();
        }
    }
}
