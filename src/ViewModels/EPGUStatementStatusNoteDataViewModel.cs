/*
 * Shows a region's confirmed statement status notes in a list, optionally narrowed by a status
 * code and a service code passed in as form properties. The constructor stores those two filters,
 * builds the toolbar and then loads the collection. The same filters decide which toolbar commands
 * appear and which DAO query fills the list. They are also handed on to the edit form, so it opens
 * with the same status and service preset.
 */
using System;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.Views;
using IS.GTNExpert.UI.EPGU.Views;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ModelView для Подтвержденных статусов заявлений на ЕПГУ
    /// </summary>
    public class EPGUStatementStatusNoteDataViewModel : AbstractDataViewModel<EPGUStatementStatusNoteView, EPGUStatementStatusNote,
                                                        EPGUStatementStatusNoteViewDAO, IEPGUStatementStatusNoteDataView>
    {
        /// <summary>
        /// Статусы заявлений, для которых запрещено изменение записей
        /// </summary>
        private Int64[] blockedStatuses = new Int64[] { 81, 801, 4, 441, 80};
        /// <summary>
        /// Тип открытия формы
        /// </summary>
        DataFormExecuteType _dataFormExecuteType { get; set; }
        /// <summary>
        /// Filters read from the form properties; both stay null when properties are null or do not
        /// hold exactly two items.
        /// </summary>
        private Int64? _statusCodeToSelect;
        private string _serviceCodeToSelect;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип формы</param>
        /// <param name="view">Форма</param>
        /// <param name="properties">Свойства</param>
        public EPGUStatementStatusNoteDataViewModel(DataFormExecuteType executeType, IEPGUStatementStatusNoteDataView view, object[] properties)
            : base(executeType, view)
        {
            this._dataFormExecuteType = executeType;

            this._statusCodeToSelect = null;
            this._serviceCodeToSelect = null;
            // Index 0 is the status code and index 1 the service code, the same order
            // EditFormProperties returns.
            if (properties != null && properties.Length == 2)
            {
                this._statusCodeToSelect = (Int64?)properties[0];
                this._serviceCodeToSelect = (String)properties[1];
            }

            // The toolbar is built only after the filters are stored, because the command set
            // depends on the status filter.
            CreateToolBar();
            RefreshCollection(null);
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel barModel = new BarModel();
            Bars.Add(barModel);

            // Add, edit and delete are left out only when the region code is 50 and the status
            // filter is one of blockedStatuses. A null filter becomes -1, which is not in the
            // array, so region 50 with no status filter still gets them. Example: region 50 with
            // status 801 shows only Show and Refresh.
            if ((Current.Inspectorate.RegionCode != 50) || (!blockedStatuses.Contains(_statusCodeToSelect ?? -1)))
            {
                barModel.Commands.Add(AddCommand);
                barModel.Commands.Add(EditCommand);
                barModel.Commands.Add(DeleteCommand);
            }
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(RefreshCommand);

            OnToolbarCreated();
        }

        /// <summary>
        /// Обновить коллекцию
        /// </summary>
        /// <param name="item">Запись, которая подлежит отображению после обновления коллекции</param>
        protected override void RefreshCollection(EPGUStatementStatusNoteView item)
        {
            // There are three cases. A service code with a null or 0 status loads by service
            // alone, and a service code with a nonzero status loads by both. With no service code,
            // every note of the region is loaded, whatever the status filter holds.
            if ((_serviceCodeToSelect != null) && ((_statusCodeToSelect == null) || (_statusCodeToSelect == 0)))
            {
                CollectionHelper.Refresh<EPGUStatementStatusNoteView>(DataCollection, Client.GetByServiceCode(_serviceCodeToSelect, (Int32)Current.RegionCode), item);
            }
            else if ((_serviceCodeToSelect != null) && (_statusCodeToSelect != null) && (_statusCodeToSelect != 0))
            {
                CollectionHelper.Refresh<EPGUStatementStatusNoteView>(DataCollection, Client.GetByStatusCodeAndServiceCode((Int64)_statusCodeToSelect, _serviceCodeToSelect, (Int32)Current.RegionCode), item);
            }
            else
            {
                CollectionHelper.Refresh<EPGUStatementStatusNoteView>(DataCollection, Client.GetAllByRegion((Int32)Current.RegionCode), item);
            }
        }

        /// <summary>
        /// Свойства
        /// </summary>
        protected override Object[] EditFormProperties
        {
            // Returned in the order the edit view model reads them, so the edit form gets the same
            // filters as this list.
            get { return new Object[] { _statusCodeToSelect, _serviceCodeToSelect }; }
        }

        /// <summary>
        /// Редактирование
        /// </summary>
        protected override void Edit()
        {
            // The full entity is loaded by the selected row's Id rather than editing the view row,
            // and the list is reloaded when the form calls back.
            _view.EPGUStatementStatusNoteEditForm.Execute(IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Update,
                GetDAO<EPGUStatementStatusNoteDAO>().GetById(SelectedItem.Id),
                item => { RefreshCollection(); },
                EditFormProperties);
        }
    }
}
