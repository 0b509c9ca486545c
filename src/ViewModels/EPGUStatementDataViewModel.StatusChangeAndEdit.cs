/*
 * Handles status changes, status history and editing for a mixed list of statements. Each selected
 * row is sent, by its ServiceGroup number, to a type-specific view model or edit form, and that
 * one row is then reloaded in place. ChangeStatus and Edit check the selection and the row's
 * origin before they open anything. Both end with RefreshItemToNew, which fetches the row again by
 * Id and ServiceCode and swaps it into DataCollection. The two commands are built on first access
 * and cached in backing fields. The RefreshCollection override reuses the same single-row reload.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using ParentCmd = IS.GTNExpert.UI.Common.ViewModels.MyParentCommandType;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        /// <summary>
        /// команда для изменения статуса
        /// </summary>
        private MyParentCommand ChangeStatusCommand
        {
            get
            {
                // The command is created on the first get and kept in _changeStatusCommand, so
                // UserHasRights<EPGUStatementStatus>("IN") runs only once, when the command is
                // first built, not on every read of the property. Both glyphs use the same
                // 16-pixel icon.
                return _changeStatusCommand ??
                       (_changeStatusCommand = new MyParentCommand(ParentCmd.ChargeDataWinForm, ChangeStatusAction, UserHasRights<EPGUStatementStatus>("IN"))
                           {
                               LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_add_16.png"),
                                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_add_16.png"),
                                Caption = "Изменить статус",
                           });
            }
        }


        /// <summary>
        /// событие для изменения статуса
        /// </summary>
        private void ChangeStatusAction()
        {
            // Called from the toolbar button, so no item is passed and ChangeStatus falls back to
            // the grid's current SelectedItem.
            ChangeStatus();
        }

        /// <summary>
        /// Both guards run before any database call. When a ServiceGroup matches, its typed record
        /// is loaded through its own view DAO and handed to a dedicated view model, whose
        /// ChangeStatus does the actual work. This method then refreshes the row.
        /// </summary>
        private void ChangeStatus(EPGUStatementView item = null)
        {
            /// смотрим работает ли событие по нажатию на кнопку или вызвано принудительно из другого места (случай когда вызывается из окна измения статуса)
            var currentItem = item ?? SelectedItem;
            // When there is neither an explicit item nor a selection, a warning is shown and the
            // method returns before the dispatch and before the final refresh.
            if (currentItem == null)
            {
                _view.ShowMessage("Не выбрано заявление", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            /// если текущий пользователь для активного органа, то проверяем можно ли ему менять статус этого заявления
            if ((Platform.DAL.Common.Current.IsMain) && (currentItem.NotFromPortal == true))
            {
                // Only an explicit true for NotFromPortal, combined with Current.IsMain, blocks
                // here. Portal statements, and rows where NotFromPortal is anything but true, go
                // on to the dispatch below. Edit uses the opposite rule: there only NotFromPortal
                // rows may be edited, and IsMain is not checked at all.
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            /// смотрим какого типа данное заявление и показываем его соответствующую форму изменения статуса
            if (currentItem.ServiceGroup == 1)
            {
                // Every branch follows one pattern. It builds a fresh view model from this class's
                // form-opening delegates, sets FakeSelectedItem and IsFromStatementDataViewModel
                // in an object initializer, and calls ChangeStatus on it. The instance is not
                // stored anywhere, so it lives only for this call. ServiceGroup 1 passes the
                // widest delegate set of any branch.
                new EPGUCarRegistrationStatementDataViewModel(_view.EPGUCarRegistrationStatementDataWinForm,
                                                        _openRegisterOperationDataWinFormDelegate,                  ///регистрация заявления на операцию с 
                                                        _openCarRegistrationFormDelegate,                           /// регистрация ТС
                                                        _openCarTempRegistrationFormDelegate,                       /// регистрация временную регистрацию
                                                        _openCarChangeFormDelegate,                                 /// регистрация изменения параметров
                                                        _openCarDeregistrationFormDelegate,                         /// регистрация снятия с регистрации
                                                        _openCarInfoFormDelegate,                                   /// регистрация создания учётной карточки ТС
                                                        _openStealingFormDelegate,                                  /// регистрация карточки розыска ТС
                                                        _openStealingSpecialDocumentFormDelegate,                   /// регистрация спец. документа (признаки розыска)
                                                        _openGISGMPChargeFormDelegate,                              /// допрасчёт начоилсений
                                                        _openPersonOperationFormDelegate,                           /// форма для создания операции для физ. лица
                                                        _openRegisterCarDataWinFormDelegate,                        /// окно для регистрации ТС
                                                        _openRegisterCarTempRegistrationDataWinFormDelegate,        /// окно для регистрации временной регистрации ТС
                                                        _openRegisterCarDeregistrationOperationDataWinFormDelegate, /// окно для регистрации снятия с учёта ТС
                                                        _openOperationFormDelegate,                                 /// нерегистрируемые действия ТС
                                                        _openTransitIssuanceEditWinFormDelegate,                    /// транзитные номера
                                                        false)
                {
                    // FakeSelectedItem is loaded by Id from the car registration view DAO, so the
                    // child view model works on its own typed record rather than on the generic
                    // row from this list. Object initializers run before the trailing call, so the
                    // record is in place when ChangeStatus starts.
                    FakeSelectedItem = GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true,
                }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 4)
            {
                // ServiceGroup 4 takes DataFormExecuteType.General as its first argument, as
                // groups 6, 3, 7 and 5 do. It shares _openCertificateFormDelegate with group 6.
                new EPGUCertificateIssueStatementDataViewModel(DataFormExecuteType.General,
                                                         _view.EPGUCertificateIssueStatementDataWinForm,
                                                         _openCertificateFormDelegate,
                                                         _openGISGMPChargeFormDelegate,
                                                         _openRegisterCertificateDataWinFormDelegate,
                                                         false) { FakeSelectedItem = GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true, }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 6)
            {
                // ServiceGroup 6 differs from group 4 only in its form, its view DAO and the
                // register delegate it passes.
                new EPGUTempCertificateIssueStatementDataViewModel(DataFormExecuteType.General,
                                                             _view.EPGUTempCertificateIssueStatementDataWinForm,
                                                             _openCertificateFormDelegate,
                                                             _openGISGMPChargeFormDelegate,
                                                             _openRegisterTempCertificateDataWinFormDelegate,
                                                             false)
                                                             {
                                                                 FakeSelectedItem = GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true,
                }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 3)
            {
                // ServiceGroup 3 passes the mortgage form and its register delegate. Like every
                // branch, it also passes _openGISGMPChargeFormDelegate.
                new EPGUMortgageStatementDataViewModel(DataFormExecuteType.General,
                                                 _view.EPGUMortgageStatementDataWinForm,
                                                 _openMortgageFormDelegate,
                                                 _openGISGMPChargeFormDelegate,
                                                 _openRegisterMortgageOperationDataWinFormDelegate, false)
                                                 {
                                                     FakeSelectedItem = GetDAO<EPGUMortgageStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true,
                }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 7)
            {
                // Groups 1, 7, 8, 9 and 10 all pass both _openOperationFormDelegate and
                // _openRegisterOperationDataWinFormDelegate. Group 7 uses them as its only
                // operation delegates.
                new EPGUEducationLicenseStatementDataViewModel(DataFormExecuteType.General,
                                                         _view.EPGUEducationLicenseStatementDataWinForm,
                                                         _openOperationFormDelegate,
                                                         _openGISGMPChargeFormDelegate,
                                                         _openRegisterOperationDataWinFormDelegate,
                                                         false)
                                                         {
                                                             FakeSelectedItem = GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true,
                }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 9)
            {
                // ServiceGroup 9 is built without a DataFormExecuteType argument, like groups 1,
                // 8, 2, 10 and 11.
                new EPGUPretentionComissionDataViewModel(_view.EPGUPretentionComissionDataWinForm,
                                                   _openOperationFormDelegate,
                                                   _openGISGMPChargeFormDelegate,
                                                   _openRegisterOperationDataWinFormDelegate, false)
                                                   {
                                                       FakeSelectedItem = GetDAO<EPGUPretentionComissionViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true
                }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 8)
            {
                // ServiceGroup 8 also receives the car info and stealing delegates, which it
                // shares with group 1.
                new EPGUTechnicalEstimationDataViewModel(_view.EPGUTechnicalEstimationDataWinForm,
                                                   _openOperationFormDelegate,
                                                   _openCarInfoFormDelegate,
                                                   _openStealingFormDelegate,
                                                   _openGISGMPChargeFormDelegate,
                                                   _openRegisterOperationDataWinFormDelegate, false) { FakeSelectedItem = GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true, }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 2)
            {
                // ServiceGroup 2 is the only branch that passes the checkup delegates, including
                // those for other inspectorates and group checkups. It shares
                // _openPersonOperationFormDelegate with group 1.
                new EPGUCarCheckupStatementDataViewModel(_view.EPGUCarCheckupStatementDataWinForm,
                                               _openGISGMPChargeFormDelegate,
                                               _openCheckupRegisteredCarOperationEditWinFormDelegate,
                                                _openCheckupOtherInspectorateEditWinFormDelegate,
                                               _openCheckupOnGroupCarDataWinFormDelegate,
                                               _openPersonOperationFormDelegate,
                                               _openRegisterCheckupOperationDataWinFormDelegate,
                                               _openRegisterCheckupOtherInspectorateDataWinFormDelegate,
                                               _openActCheckupOnMoreCarEditWinFormDelegate, false) { FakeSelectedItem = GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true, }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 5)
            {
                // ServiceGroup 5 passes the time resolution form and its register delegate,
                // following the same pattern as groups 4 and 6.
                new EPGUTimeResolutionIssueStatementDataViewModel(DataFormExecuteType.General,
                                                            _view.EPGUTimeResolutionIssueStatementDataWinForm,
                                                            _openTimeResolutionFormDelegate,
                                                            _openGISGMPChargeFormDelegate,
                                                            _openRegisterTimeResolutionDataWinFormDelegate,
                                                            false) { FakeSelectedItem = GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true, }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 10)
            {
                // ServiceGroup 10 is the only branch that also passes the waybill edit delegate.
                new EPGUIssueBlankToManufacturerDataViewModel(_view.EPGUIssueBlankToManufacturerDataWinForm,
                                                        _openOperationFormDelegate,
                                                        _openGISGMPChargeFormDelegate,
                                                        _openRegisterOperationDataWinFormDelegate,
                                                        _openTradingOrganizationIssueWaybillEditWinFormDelegate, false) { FakeSelectedItem = GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true, }.ChangeStatus();
            }
            else if (currentItem.ServiceGroup == 11)
            {
                // ServiceGroup 11 is the last branch. A ServiceGroup outside 1 to 11 opens no
                // form, but control still falls through to the refresh below.
                new EPGUAttractionStatementDataViewModel(_view.EPGUAttractionStatementDataWinForm,
                                               _openAttractionRegistrationFormDelegate, 
                                               _openAttractionDeregistrationFormDelegate,
                                               _openGISGMPChargeFormDelegate,
                                               _openAttractionRegisterDataWinFormDelegate,
                                               _openAttractionDeregistrationOperationDataWinFormDelegate, false) { FakeSelectedItem = GetDAO<EPGUAttractionStatementViewDAO>().GetById(currentItem.Id),
                    IsFromStatementDataViewModel = true, }.ChangeStatus();
            }

            // Runs after whichever branch ran, and also when none did, so every call that passes
            // the two guards reloads the row. It uses currentItem, not SelectedItem, so a forced
            // call from another window refreshes the row it was given.
            RefreshItemToNew(currentItem);
        }
        
        protected override void RefreshCollection(EPGUStatementView item)
        {
            // Null items are skipped because RefreshItemToNew reads Id and ServiceCode from its
            // argument straight away.
            if (item != null) RefreshItemToNew(item);
        }


        /// <summary>
        /// Replaces one row with fresh database data instead of reloading the whole list. Rows are
        /// matched on the pair of Id and ServiceCode. For example, Id 15 with ServiceCode A and Id
        /// 15 with ServiceCode B are separate entries, and only the one that matches both values is
        /// swapped. The statement is expected to still exist, because newitem's fields are read
        /// without a check.
        /// </summary>
        private void RefreshItemToNew(EPGUStatementView selectedItem)
        {
            // получаем заявление из бд
            var newitem = GetDAO<EPGUStatementViewDAO>().GetByIdAndServiceCode(selectedItem.Id, selectedItem.ServiceCode);
            // Notifications are switched off so the swap raises no intermediate change events; a
            // single Reset follows instead. The lookup below uses SingleOrDefault, which throws if
            // the source holds two rows with the same Id and ServiceCode. Both casts require
            // DataCollection to be a CollectionView, or they throw InvalidCastException.
            DataCollection.CollectionChangedEnabled = false;
            // получаем из коллекции данных заявление
            var oldItem = ((CollectionView)DataCollection).SourceCollection.OfType<EPGUStatementView>().SingleOrDefault(x => (x.Id == newitem.Id) && (x.ServiceCode == newitem.ServiceCode));
            // заменяем
            DataCollection.InsertItem(oldItem, newitem);
            // отображаем изменения
            DataCollection.CollectionChangedEnabled = true;
            // A Reset with no items tells bound views to re-read the whole collection. This is
            // needed because the replacement was made while notifications were off. The current
            // position is then moved to the new instance, so the selection stays on the refreshed
            // statement and not on the replaced object.
            DataCollection.RaiseCollectionChangedEvent(NotifyCollectionChangedAction.Reset, null);
            // перемещаем
            ((CollectionView)DataCollection).MoveCurrentTo(((CollectionView)DataCollection).SourceCollection.OfType<EPGUStatementView>().FirstOrDefault(x => (x.Id == newitem.Id) && (x.ServiceCode == newitem.ServiceCode)));
            DataCollection.CollectionChangedEnabled = true;
        }


        /// <summary>
        /// Команда для просмотра истории статусов
        /// </summary>
        private MyParentCommand StatusHistoryCommand
        {
            get
            {
                // Built lazily, like ChangeStatusCommand, and gated by the same "IN" right on
                // EPGUStatementStatus.
                return _statusHistoryCommand ??
                       (_statusHistoryCommand = new MyParentCommand(ParentCmd.ChargeDataWinForm, StatusHistory, UserHasRights<EPGUStatementStatus>("IN"))
                       {
                           LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_view_16.png"),
                           SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/certificate_view_16.png"),
                           Caption = "История статусов",
                       });
            }
        }


        /// <summary>
        /// Событие просмотра истории статусов
        /// </summary>
        private void StatusHistory()
        {
            // Without a selection the command does nothing and shows no warning, unlike
            // ChangeStatus.
            if (SelectedItem != null)
            {
                // The history form is keyed by the row's PguId rather than its Id, and no refresh
                // of the list follows.
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.Simple, vm, SelectedItem.PguId);
            }
        }


        /// <summary>
        /// Edit loads the full statement record through the type's own DAO, not the view DAO that
        /// ChangeStatus uses. It passes null, ServiceTypeId and IsPhysical along with the record.
        /// The same eleven ServiceGroup values are routed here as in ChangeStatus.
        /// </summary>
        protected override void Edit()
        {
            // Returns silently when nothing is selected, unlike ChangeStatus, which warns.
            if (SelectedItem == null) return;
            /// если это заявления с портала, то редактировать нельзя
            if (SelectedItem.NotFromPortal == true)
            {
                // ServiceGroup 2 is tested first here. The order of the tests has no effect,
                // because each branch checks a single distinct value.
                if (SelectedItem.ServiceGroup == 2)
                    _view.EPGUCarCheckupStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUCarCheckupStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 1)
                    _view.EPGUCarRegistrationStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUCarRegistrationStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 4)
                    _view.EPGUCertificateIssueStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUCertificateIssueStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 7)
                    _view.EPGUEducationLicenseStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUEducationLicenseStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 3)
                    _view.EPGUMortgageStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUMortgageStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 6)
                    _view.EPGUTempCertificateIssueStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUTempCertificateIssueStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 5)
                    _view.EPGUTimeResolutionIssueStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUTimeResolutionIssueStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 8)
                    _view.EPGUTechnicalEstimationEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUTechnicalEstimationDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 9)
                    _view.EPGUPretentionComissionEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUPretentionComissionDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 10)
                    _view.EPGUIssueBlankToManufacturerEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUIssueBlankToManufacturerDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);

                else if (SelectedItem.ServiceGroup == 11)
                    _view.EPGUAttractionStatementEditWinForm.Execute(ExecuteType.General, GetDAO<EPGUAttractionStatementDAO>().GetById(SelectedItem.Id),
                            null,
                            SelectedItem.ServiceTypeId,
                            SelectedItem.IsPhysical);
                // Runs for every NotFromPortal row, even when ServiceGroup matched no branch,
                // reloading the row by SelectedItem's Id and ServiceCode as they stand after the
                // form returns.
                RefreshItemToNew(SelectedItem);
            }
            else
            {
                // Any row whose NotFromPortal is not exactly true lands here, so no edit form
                // opens and nothing is refreshed.
                _view.ShowMessage("Запрещено редактировать принятые с портала данные", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
    }
}
