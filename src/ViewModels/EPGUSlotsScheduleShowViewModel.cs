/*
 * Lists the schedule slots for one visit time, service type and the current inspectorate, and lets
 * the user add a slot, delete a free slot or open the statement booked into a slot. The
 * constructor takes the visit time, service type and service id from the caller's properties
 * array, builds the toolbar and then loads the grid. Loading and adding both depend on _visitTime:
 * while it is null the grid is not filled and AddSlot does nothing. Deleting and showing work on
 * SelectedItem, and a slot counts as free when its PguId is null or empty, as booked otherwise.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.UI.Views;
using System;
using System.Linq;
using System.Windows;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Grid view model for slot rows; Client queries slots by visit time, inspectorate id and
    /// service type.
    /// </summary>
    public class EPGUSlotsScheduleShowViewModel : AbstractDataViewModel<EPGUSlotsScheduleView, SlotsSchedule,
        EPGUSlotsScheduleShowViewDAO, IEPGUSlotsScheduleShowView>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="view"></param>
        public EPGUSlotsScheduleShowViewModel(IEPGUSlotsScheduleShowView view, object[] properties)
            : base(view)
        {
            // With a null or wrongly sized array the three values stay null, so the first load
            // below fills nothing.
            if (properties != null)
            {
                // Only a three-element array is read, in the fixed order visit time, service type,
                // service id.
                if (properties.Length == 3)
                {
                    // These are unboxing casts, so each element must hold exactly that type: a
                    // boxed int in position 1 or 2, for example, throws InvalidCastException
                    // rather than converting.
                    _visitTime = (DateTime)properties[0];
                    _serviceType = (long)properties[1];
                    _serviceId = (long)properties[2];
                }

            }

            // The values above are assigned before the first load because RefreshCollection
            // filters on them.
            CreateToolBar();
            RefreshCollection();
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

            // All four commands go on a single bar, which replaces any bars left from an earlier
            // call.
            var bar = new BarModel();

            // Кнопка добавления слота
            bar.Commands.Add(AddSlotCommand);

            // Кнопка показания заявления
            bar.Commands.Add(ShowCommand);

            // Удаление слота
            bar.Commands.Add(DeleteSlotCommand);

            // Кнопка обновления записи
            bar.Commands.Add(RefreshCommand);

            // Добавляю панель с кнопками в список панелей
            Bars.Add(bar);

        }

        /// <summary>
        /// Показание слота
        /// </summary>
        private DateTime? _visitTime { get; set; }
        /// <summary>
        /// Service type passed as the filter to GetAll and First and to the DAO's AddSlot; null
        /// when the constructor did not receive three properties.
        /// </summary>
        private long? _serviceType { get; set; }
        /// <summary>
        /// Filled from the third property.
        /// </summary>
        private long? _serviceId { get; set; }
        /// <summary>
        /// Обновление коллекции для таблицы
        /// </summary>
        /// <param name="item"></param>
        protected override void RefreshCollection(EPGUSlotsScheduleView item)
        {
            // Without a visit time the existing collection is left as it is instead of being
            // cleared.
            if (_visitTime != null)
                CollectionHelper.Refresh(DataCollection, Client.GetAll(_visitTime.Value , Current.Inspectorate_Id, _serviceType));
        }

        #region Команды

        private MyCommand AddSlotCommand
        {
            get
            {
                // The button's enabled state comes from the user's rights on SlotsSchedule with
                // code "IN"; deleting uses the same check.
                return new MyCommand(AddSlot, UserHasRights<SlotsSchedule>("IN"))
                {
                    Caption = "Добавить слот",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                };
            }
        }

        /// <summary>
        /// Добавление слота
        /// </summary>
        public void AddSlot()
        {
            try
            {
                // The DAO that writes the new slot is created on this unit of work, which is
                // disposed when the block ends.
                using (UnitOfWork unit = new UnitOfWork(false))
                {
                    if (_visitTime != null)
                    {
                        // An existing slot for the same time, inspectorate and service supplies
                        // the duration of the new slot; if none is found or its Duration is null,
                        // the resulting exception is caught below and shown as an error.
                        var record = Client.First(_visitTime.Value, Current.Inspectorate_Id, _serviceType);
                        new EPGUSlotsScheduleDAO(unit).AddSlot(_visitTime.Value, _serviceType, record.Duration.Value);
                        _view.ShowMessage("Слот успешно добавлен!", MessageBoxButton.OK, MessageBoxImage.Information);
                        // Reloads the grid so the added slot appears, using the same filters as
                        // the initial load.
                        RefreshCollection();
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure, including the lookup above, is reported in a message box with the
                // full exception text instead of being rethrown.
                _view.ShowMessage("Ошибка при добавление слота!" + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private MyCommand DeleteSlotCommand
        {
            get
            {
                return new MyCommand(DeleteSlot, UserHasRights<SlotsSchedule>("IN"))
                {
                    Caption = "Удалить слот",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            }
        }

        /// <summary>
        /// Удаление слота
        /// </summary>
        public void DeleteSlot()
        {
            try
            {
                // With nothing selected the command does nothing and shows no message.
                if (SelectedItem != null)
                {
                    // Если выбранный слот свободен
                    if (string.IsNullOrEmpty(SelectedItem.PguId))
                    {
                        // Only free slots reach this point, and the row is deleted by its Id.
                        using (var unit = new UnitOfWork(false))
                        {
                            new EPGUSlotsScheduleDAO(unit).Delete(SelectedItem.Id);

                            // Commits the delete before the unit of work is disposed.
                            unit.SaveChanges();
                        }

                        _view.ShowMessage("Слот удален!", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    // Если выбранный слот занят
                    else
                    {
                        _view.ShowMessage("Слот занят, удаление невозможно!", MessageBoxButton.OK, MessageBoxImage.Error);
                        // Returning here skips the reload, since nothing changed.
                        return;
                    }

                    // Reached only after a successful delete, so the removed row disappears from
                    // the grid.
                    RefreshCollection();
                }
            }
            catch (Exception ex)
            {
                _view.ShowMessage("Ошибка при удаление слота!" + Environment.NewLine + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Opens the statement booked into the selected slot in view mode, choosing the edit form
        /// by the statement's ServiceCode. A free slot or a statement that no longer exists
        /// produces an information or warning message instead.
        /// </summary>
        protected override void Show()
        {
            try
            {
                if (SelectedItem != null)
                {
                    using (var unit = new UnitOfWork(false))
                    {
                        // The booking is taken from the selected row.
                        var pguId = SelectedItem.PguId;

                        // An empty PguId means the slot is free, which leads to the "not booked"
                        // message below.
                        if (!string.IsNullOrEmpty(pguId))
                        {
                            // A null result means no statement with this PguId exists any more.
                            var statemntView = new EPGUStatementViewDAO(unit).GetByPguId(pguId);
                            if (statemntView != null)
                            {

                                // Registration-type codes open the car registration form, loaded
                                // again by PguId through its own DAO on the same unit.
                                if (statemntView.ServiceCode == "CarRegistrationArmy"
                                        || statemntView.ServiceCode == "CarRegistrationUsed"
                                        || statemntView.ServiceCode == "TempCarRegistration"
                                        || statemntView.ServiceCode == "CarRegistrationNew"
                                        || statemntView.ServiceCode == "CarRegistrationEdit"
                                        || statemntView.ServiceCode == "CarRegistrationDuplicate"
                                        || statemntView.ServiceCode == "CarRegistrationAggregate"
                                        || statemntView.ServiceCode == "CarDeregistration"
                                        || statemntView.ServiceCode == "CarRegistrationJudgement"
                                        || statemntView.ServiceCode == "CarRegistrationMain"
                                        || statemntView.ServiceCode == "CarRegistrationLeasing"
                                        || statemntView.ServiceCode == "CarTranzit"
                                        || statemntView.ServiceCode == "CarTransit"
                                        || statemntView.ServiceCode == "CarRegistrationDuplicateSvr"
                                        || statemntView.ServiceCode == "CarRegistrationDuplicatePsm"
                                        || statemntView.ServiceCode == "CarReferenceDeregistration")
                                {
                                    _view.EPGUCarRegistrationStatementEditForm.Execute(Platform.Core.Data.Enum.ExecuteType.View,
                                        new EPGUCarRegistrationStatementDAO(unit).GetByPguId(pguId));
                                }
                                else if (statemntView.ServiceCode == "CarCheckup"
                                         || statemntView.ServiceCode == "CarCheckupPhysical"
                                         || statemntView.ServiceCode == "CarCheckupJuridical"
                                         || statemntView.ServiceCode == "TechnicalInspectionCar")
                                {
                                    // Checkup-type codes use the car checkup form and DAO.
                                    _view.EPGUCarCheckupStatementEditForm.Execute(Platform.Core.Data.Enum.ExecuteType.View,
                                        new EPGUCarCheckupStatementDAO(unit).GetByPguId(pguId));
                                }
                                else if (statemntView.ServiceCode == "CertificateIssueNational"
                                         || statemntView.ServiceCode == "CertificateIssueChange"
                                         || statemntView.ServiceCode == "CertificateIssueNew"
                                         || statemntView.ServiceCode == "CertificateIssueSelfEducation"
                                         || statemntView.ServiceCode == "CertificateExam")
                                {
                                    // Certificate-type codes use the certificate issue form; a
                                    // code matching none of the three lists opens nothing and
                                    // shows no message.
                                    _view.EPGUCertificateIssueStatementEditForm.Execute(Platform.Core.Data.Enum.ExecuteType.View,
                                                              new EPGUCertificateIssueStatementDAO(unit).GetByPguId(pguId));
                                }
                            }
                            else
                            {
                                // The statement view was not found although the slot still carries
                                // its PguId.
                                _view.ShowMessage("Данное заявление было удалено!", "Внимание!",
                                        MessageBoxButton.OK, MessageBoxImage.Warning);
                            }
                        }
                        else
                        {
                            _view.ShowMessage("Слот не забронирован!", "Информация!", MessageBoxButton.OK,
                                MessageBoxImage.Information);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Lookup and form errors are shown to the user rather than propagated.
                _view.ShowMessage("Ошибка при просмотре заявления!" + Environment.NewLine + ExceptionHelper.GetFullMessage(exception), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion

    }
}
