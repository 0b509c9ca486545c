using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Builder.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.UI.Views;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Register of statements handed over to a service centre (MFC); the period defaults to one
    /// month back from the start of today up to the end of today, e.g. opened on 15 March it covers
    /// 15 February 00:00 to 15 March 23:59:59.
    /// </summary>
    public class EPGURegisterMFCDocumentsViewModel : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IDataView<EPGUStatementView>>
    {
        /// <summary>
        /// Начало периода
        /// </summary>
        private DateTime startDate;

        /// <summary>
        /// Окончание периода
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// Группа меню выделения
        /// </summary>
        private MyGroupCommand CheckGroup;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="view"></param>
        public EPGURegisterMFCDocumentsViewModel(IDataView<EPGUStatementView> view)
            : base(view)
        {
            // Инициализирую начало периода значением на месяц ранее текущей даты
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1);

            // Инициализирую окончание периода концом текущего дня
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59);

            // Группа меню выделения
            CheckGroup = new MyGroupCommand()
            {
                Caption = "",
                LargeGlyph =
                    BarIconHelper.GetGlyph("/Images/Icons32/check2_32.png"),
                SmallGlyph =
                    BarIconHelper.GetGlyph("/Images/Icons16/check2_16.png")
            };

            // Набор МФЦ
            MfcCollection = new ListCollectionView(GetDAO<MfcDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }

        /// <summary>
        /// Создает панель кнопок для выполнения действий с записями
        /// </summary>
        protected override void CreateToolBar()
        {
            // Очищаю предыдущие кнопки
            Bars.Clear();

            // Очищаю список панелей кнопок
            Bars.Clear();

            // Панель с кнопками
            var bar = new BarModel();

            // Формирую группу меню
            CheckGroup.Commands.Clear();
            // The order added here is the order the items appear in the selection menu group, and
            // Commands is cleared first so a repeated toolbar build does not duplicate them.
            CheckGroup.Commands.Add(CheckAllCommand);
            CheckGroup.Commands.Add(CheckVisibleCommand);
            CheckGroup.Commands.Add(UncheckAllCommand);

            // Добавляю группу меню
            bar.Commands.Add(CheckGroup);

            // Добавляю кнопку печати
            bar.Commands.Add(PrintCommand);

            // Добавляю кнопку обновления записи
            bar.Commands.Add(RefreshCommand);

            // Добавляю панель с кнопками в список панелей
            Bars.Add(bar);

        }

        #region Properties

        /// <summary>
        /// Начало периода
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                startDate = value;
            }
        }

        /// <summary>
        /// Окончание периода
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// Коллекция МФЦ
        /// </summary>
        public ListCollectionView MfcCollection { get; private set; }

        /// <summary>
        /// МФЦ
        /// </summary>
        public string MFC { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Обновление коллекции для таблицы
        /// </summary>
        /// <param name="item"></param>
        protected override void RefreshCollection(EPGUStatementView item)
        {
            // Если задан МФЦ
            if (!string.IsNullOrEmpty(MFC))
            {
                // With an MFC chosen, only its statements for the period are loaded; the
                // inspectorate filter of the other branch is not applied here.
                CollectionHelper.Refresh(DataCollection, Client.GetByMFC(MFC, StartDate, EndDate));
            }
            // Если МФЦ не задан
            else
            {
                // Without an MFC, statements for the period are loaded for the current
                // inspectorate.
                CollectionHelper.Refresh(DataCollection, Client.Get(new EPGUStatementDataBuilder(), StartDate, EndDate, 0, Current.Inspectorate));
            }
        }

        /// <summary>
        /// Обновление таблицы
        /// </summary>
        public void Refresh()
        {
            // Если задан МФЦ
            if (!string.IsNullOrEmpty(MFC))
            {
                // Same branching as RefreshCollection, so both refresh paths show the same rows
                // for the same filter.
                CollectionHelper.Refresh(DataCollection, Client.GetByMFC(MFC, StartDate, EndDate));
            }
            // Если МФЦ не задан
            else
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(new EPGUStatementDataBuilder(), StartDate, EndDate, 0, Current.Inspectorate));
            }
        }

        #endregion

        #region Команды

        /// <summary>
        /// Получение всех выделенных записей
        /// </summary>
        /// <returns></returns>
        public List<EPGUStatementView> GetSelection()
        {
            var selectedItems = new List<EPGUStatementView>();

            // Walks the collection view by index, so only items that pass the view's current
            // filter are considered.
            for (int i = 0; i < DataCollection.Count; i++)
            {
                var item = (EPGUStatementView)DataCollection.GetItemAt(i);

                // Selection is the IsSelection flag on each row, not the grid's row selection.
                if (item.IsSelection)
                {
                    selectedItems.Add(item);
                }
            }

            return selectedItems;
        }

        /// <summary>
        /// Команда обработки выделения всех записей
        /// </summary>
        private MyCommand CheckAllCommand
        {
            get
            {
                return new MyCommand(CheckAllRecords, true)
                {
                    Caption = "Отметить все",
                };
            }
        }

        /// <summary>
        /// Команда снятия отметки со всех записей
        /// </summary>
        private MyCommand UncheckAllCommand
        {
            get
            {
                return new MyCommand(UncheckAllRecords, true)
                {
                    Caption = "Снять отметку со всех записей"
                };
            }
        }

        /// <summary>
        /// Команда печати
        /// </summary>
        private MyCommand PrintCommand
        {
            get
            {
                return new MyCommand(Print, true)
                {
                    Caption = "Печать",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Обработка выделения всех записей
        /// </summary>
        private void CheckAllRecords()
        {
            // Marks every loaded row, including ones the view's filter hides; the cast assumes the
            // source is a List of statements.
            foreach (var item in (DataCollection as ListCollectionView).SourceCollection as List<EPGUStatementView>)
            {
                item.IsSelection = true;
            }

            (_view as EPGURegisterMFCDocumentsDataWinForm).UpdateGrid();
        }

        /// <summary>
        /// Снятие отметки со всех записей
        /// </summary>
        private void UncheckAllRecords()
        {
            // Clears the flag on every loaded row, hidden ones included.
            foreach (var item in (DataCollection as ListCollectionView).SourceCollection as List<EPGUStatementView>)
            {
                item.IsSelection = false;
            }

            (_view as EPGURegisterMFCDocumentsDataWinForm).UpdateGrid();
        }

        #endregion

        #region Команды 2

        /// <summary>
        /// Команда обработки выделения всех отображенных записей
        /// </summary>
        public MyCommand CheckVisibleCommand
        {
            get
            {
                return new MyCommand(CheckVisible, true)
                {
                    Caption = "Отметить все видимые записи",
                };
            }
        }

        #endregion

        #region Методы 2

        /// <summary>
        /// Обработка выделения всех ОТОБРАЖЕННЫХ записей
        /// </summary>
        private void CheckVisible()
        {
            (_view as EPGURegisterMFCDocumentsDataWinForm).VisibleRows.ForEach(x => x.IsSelection = true);

            (_view as EPGURegisterMFCDocumentsDataWinForm).UpdateGrid();
        }

        #endregion

        #region Печать

        /// <summary>
        /// Печать
        /// </summary>
        private void Print()
        {
            // The MFC is read once so the check and the printed register use the same value.
            string mfc = MFC;

            // Проверка МФЦ
            if (string.IsNullOrEmpty(mfc))
            {
                _view.ShowMessage("Выберите МФЦ", MessageBoxButton.OK, MessageBoxImage.Warning);

                return;
            }

            List<EPGUStatementView> selectedItems = GetSelection();

            // With nothing marked, nothing is prepared, printed or numbered.
            if (selectedItems.Count > 0)
            {
                // Подготовка к печати заявлений
                EPGUHelper.PreparationForPrintingRegisterMFCDocuments(selectedItems);

                // The register number comes from region options through this object and is read
                // before printing.
                var bll = new EPGURegisterMFCDocumentsBLL(GetDAO<RegionOptionDAO>());

                // Печать РЕЕСТР файлов, выгруженных в МФЦ
                EPGUBlankWordManager.PrintEPGURegisterMFCDocuments(
                    bll.GetNumberForRegisterMFCDocuments(), 
                    selectedItems, mfc, 
                    Current.Inspector.FullName, 
                    GetDAO<InspectorateDAO>().GetByIdWithoutItems(Current.Inspectorate_Id).Name, 
                    ClientOptionManager.TemplatesType
                    );

                // The number is raised only after the print call returns, so a print that throws
                // leaves the counter unchanged and the next register reuses it.
                bll.IncreaseNumberForRegisterMFCDocuments();
            }
        }

        #endregion



    }
}
