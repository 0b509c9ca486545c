/*
 * Lists sent statements for a date window in a grid and lets the user flag rows for re-sending.
 * The constructor sets the window from January 1 of the current year to the end of today and sorts
 * by CreateDate ascending. It sets the initialized flag last, so any RefreshCollection call made
 * before that returns without loading. MarkForSending edits the selected row's flag but refuses
 * statuses outside the allowed set. SaveMarkedForSending passes every flagged id to the BLL in one
 * call, then reloads.
 */
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUSentStatementDataViewModel : AbstractDataViewModel<EPGUSentStatementView, EPGUSentStatementViewDAO, IDataView<EPGUSentStatementView>>
    {
        /// <summary>
        /// False until the constructor body ends, so RefreshCollection cannot query before
        /// StartDate and EndDate are set.
        /// </summary>
        private bool initialized { get; set; }

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="view"></param>
        public EPGUSentStatementDataViewModel(IDataView<EPGUSentStatementView> view)
            : base(view)
        {
            StartDate = new DateTime(DateTime.Today.Year, 1, 1);
            // The upper bound is 23:59:59 (plus 59 ms) of today, so records created earlier today
            // fall inside the window.
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59);
            // сортировка
            DataCollection.SortDescriptions.Add(new   System.ComponentModel.SortDescription(GetPropertyName<DateTime?>(x => x.CreateDate),  System.ComponentModel.ListSortDirection.Ascending));
            initialized = true;
        }

        /// <summary>
        /// Создать панель управления
        /// </summary>
        protected override void CreateToolBar()
        {
            // Replaces any earlier bars with a single BarModel that has nothing added to it.
            Bars.Clear();

            var barModel = new BarModel();
            Bars.Add(barModel);
        }

        /// <summary>
        /// Обновить коллекцию
        /// </summary>
        /// <param name="item">Элемент</param>
        protected override void RefreshCollection(EPGUSentStatementView item)
        {
            if (!initialized)
                return;
            // Queries by the date window only, with the first argument null, and hands the result
            // and item to CollectionHelper.Refresh.
            CollectionHelper.Refresh(DataCollection, Client.Get(null, StartDate, EndDate), item);
        }

        /// <summary>
        /// Пометить на отправку
        /// </summary>
        public bool MarkForSending
        {
            get { return SelectedItem.MarkedForSending; }
            set
            {
                // Reads SendStatus through EPGUSentStatement; only statuses listed in AllowResend
                // may be flagged, and any other status gets a warning instead.
                if (!StatementSendStatusConsts.AllowResend.Contains((SelectedItem as EPGUSentStatement).SendStatus))
                {
                    _view.ShowMessage("Запись в статусе " + SelectedItem.SendStatusName + " запрещено помечать на переотправку.",
                                      MessageBoxButton.OK, MessageBoxImage.Warning);
                    
                } 
                else SelectedItem.MarkedForSending = value;
                // Raised in both branches, so after a refused change the bound control re-reads
                // the unchanged value.
                OnPropertyChanged(() => MarkForSending);
            }
        }

        /// <summary>
        /// Сохранить изменения статуса отправки
        /// </summary>
        /// <returns></returns>
        public void SaveMarkedForSending()
        {
            // Flagged rows are taken from the underlying source list rather than the sorted view.
            List<EPGUSentStatementView> markedForSending = ((DataCollection.SourceCollection as List<EPGUSentStatementView>).Where(x => x.MarkedForSending)).ToList();
            // When no row is flagged, nothing is sent, no message is shown and the grid is not
            // reloaded.
            if (markedForSending.Count > 0)
            {
                var bll = new EPGUSentStatementBLL(null, _context);
                // Only the ids go to the BLL, in a single call.
                bll.SetListForResend(markedForSending.Select(x => x.Id).ToList());
                _view.ShowMessage("Записи успешно отмечены на отправку для следующей выгрузки.", MessageBoxButton.OK, MessageBoxImage.Information);
                // Reloads so the grid shows the rows as they stand after the BLL update.
                RefreshCollection(null);
            }
        }

        public void RefreshCollectionCustom()
        {
            // Reloads with no item, then asks the view to redraw its grid; the view must be an
            // EPGUSentStatementDataWinForm.
            RefreshCollection(null);
            (_view as WinForms.EPGUSentStatementDataWinForm).UpdateGrid(); 
        }
    }
}
