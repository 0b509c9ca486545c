/*
 * Lets the EPGU statement list delete, view, reload and print statements, choosing the handler for
 * each action by the selected row's ServiceGroup code. Delete and Show both branch over the same
 * eleven codes (1 to 11), each mapped to its own DAO and, for viewing, to its own edit form on the
 * view, so a new group must be added to both chains. Delete runs a fixed series of guards
 * (selection, origin, user confirmation, no linked operation) before it touches the database, then
 * drops the row from DataCollection. Refresh reloads the list contents from the client query, and
 * the command properties build the toolbar buttons, two of them cached in backing fields.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Core.Utils;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.Core.Data.Builder.EPGU;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        /// <summary>
        /// Удаление
        /// </summary>
        protected override void Delete()
        {
            // With nothing selected there is nothing to delete, and every later check reads
            // SelectedItem, so the method quits before any dialog appears.
            if (SelectedItem == null)
                return;

            // Only rows whose NotFromPortal compares equal to true may be deleted; anything else
            // goes to the refusal branch at the end.
            if (SelectedItem.NotFromPortal == true)
            {
                // Any answer other than Yes leaves the method with no change and no further
                // message.
                if (MdiManager.ShowMessage(String.Format("Вы действительно хотите удалить заявление?"), "Внимание!", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
                {
                    // A statement whose PguId already has an operation must be kept; this check
                    // runs before the unit of work is created, so a refused delete never opens
                    // one.
                    if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
                    {
                        // Удаление из БД
                        using (UnitOfWork unitOfWork = new UnitOfWork(false))
                        {
                            // The entity is loaded through the shared DAO from GetDAO but deleted
                            // through a new DAO bound to this unit of work, picked by
                            // ServiceGroup; for example group 4 loads and deletes through
                            // EPGUCertificateIssueStatementViewDAO. The codes are not in numeric
                            // order, so check the whole chain when adding one.
                            if (SelectedItem.ServiceGroup == 2)
                                new EPGUCarCheckupStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 1)
                                new EPGUCarRegistrationStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 4)
                                new EPGUCertificateIssueStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 7)
                                new EPGUEducationLicenseStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 3)
                                new EPGUMortgageStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUMortgageStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 6)
                                new EPGUTempCertificateIssueStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 5)
                                new EPGUTimeResolutionIssueStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 8)
                                new EPGUTechnicalEstimationViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 9)
                                new EPGUPretentionComissionViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUPretentionComissionViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 10)
                                new EPGUIssueBlankToManufacturerViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(SelectedItem.Id));
                            else if (SelectedItem.ServiceGroup == 11)
                                new EPGUAttractionStatementViewDAO(unitOfWork).DeleteAndCommit(GetDAO<EPGUAttractionStatementViewDAO>().GetById(SelectedItem.Id));

                            // Removing the row from the bound collection keeps the grid in step
                            // with the database without a full Refresh.
                            DataCollection.Remove(SelectedItem);
                        }
                    }
                    else
                    {
                        // Shown through the view as a plain OK warning; nothing is deleted and the
                        // row stays in the list.
                        base._view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                        return;
                    }
                }

            }
            else
            {
                // Rows received from the portal are refused at once, before any confirmation
                // dialog is shown.
                base._view.ShowMessage("Запрещено удалять принятые с портала данные", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
            }
        }


        /// <summary>
        /// Команда - просмотр
        /// </summary>
        protected override void Show()
        {
            // Without a selection no form opens and RefreshItemToNew is not reached.
            if (SelectedItem == null)
                return;

            // Each branch loads the full statement entity through its own DAO by the row's Id (not
            // the view DAOs used in Delete) and opens the matching edit form in ExecuteType.VIEW,
            // passing null as the third argument along with the row's ServiceTypeId and IsPhysical
            // flag.
            if (SelectedItem.ServiceGroup == 2)
            {
                _view.EPGUCarCheckupStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUCarCheckupStatementDAO>().GetById(SelectedItem.Id),
                    null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 1)
            {
                _view.EPGUCarRegistrationStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUCarRegistrationStatementDAO>().GetById(SelectedItem.Id),
                    null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 4)
            {
                var s = GetDAO<EPGUCertificateIssueStatementDAO>().GetById(SelectedItem.Id);
                // Only in region 50 is a certificate statement checked for duplicates before its
                // form opens; the entity is loaded first into s because both the check and the
                // form need it.
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 50)
                {
                    // The duplicate check takes the row's FullName plus the birth date, statement
                    // date, PguId and service code from the loaded entity; a null, empty or
                    // whitespace result means no warning, otherwise the message is shown and the
                    // form still opens after it.
                    var text = new EPGUStatementViewDAO(_context).GetDuplicationStatementMessage(SelectedItem.FullName, s.PhysicalBirthDate, s.StatementDate, s.PguId, s.ServiceCode, IS.GTNExpert.Platform.DAL.Common.Current.RegionCode);
                    if(!string.IsNullOrWhiteSpace(text))
                    _view.ShowMessage(text, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }                
                _view.EPGUCertificateIssueStatementEditWinForm.Execute(ExecuteType.VIEW, s,
                    null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 7)
            {
                _view.EPGUEducationLicenseStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUEducationLicenseStatementDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 3)
            {
                _view.EPGUMortgageStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUMortgageStatementDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 6)
            {
                _view.EPGUTempCertificateIssueStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUTempCertificateIssueStatementDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 5)
            {
                _view.EPGUTimeResolutionIssueStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUTimeResolutionIssueStatementDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 8)
            {
                _view.EPGUTechnicalEstimationEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUTechnicalEstimationDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 9)
            {
                _view.EPGUPretentionComissionEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUPretentionComissionDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 10)
            {
                _view.EPGUIssueBlankToManufacturerEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUIssueBlankToManufacturerDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }
            else if (SelectedItem.ServiceGroup == 11)
            {
                _view.EPGUAttractionStatementEditWinForm.Execute(ExecuteType.VIEW, GetDAO<EPGUAttractionStatementDAO>().GetById(SelectedItem.Id),
                     null, SelectedItem.ServiceTypeId, SelectedItem.IsPhysical);
            }

            //Если начали просматривать/редактировать, то должно удалиться слово "Новая"
            RefreshItemToNew(SelectedItem);
        }

        /// <summary>
        /// Reloads the list for the given date range and missedDays; the date bounds are passed on
        /// as untyped objects exactly as received.
        /// </summary>
        public void Refresh(object currentDateEditFrom, object currentDateEditTo, decimal missedDays)
        {
            // The query is always scoped to Current.Inspectorate, and its result is applied to the
            // existing DataCollection through CollectionHelper.Refresh rather than by assigning a
            // new collection.
            CollectionHelper.Refresh(DataCollection, Client.Get(statementDataBuilder, currentDateEditFrom, currentDateEditTo, missedDays, Current.Inspectorate));
        }

        /// <summary>
        /// Команда печати
        /// </summary>
        protected MyCommand PrintCommand
        {
            // Builds a new captioned command on every get through the override below, so in region
            // 50 the button reads the statement-register caption and elsewhere PrintCaption.
            get { return CreatePrintCommand(Print, true); }
        }

        protected MyCommand PrintMFCCommand
        {
            get
            {
                // Like PrintCommand this is not cached: each read of the property creates a fresh
                // command bound to PrintMFC.
                return new MyCommand(PrintMFC, true)
                {
                    Caption = "Печать реестра приема-передачи документов",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            }
        }

        private MyParentCommand AttachOperationCommand
        {
            get
            {
                // Created once on first access and kept in _attachOperationCommand; the rights
                // check UserHasRights<GISGMPCharge>("IN") runs only at that moment, and later
                // reads reuse the stored command.
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.Read, AttachOperation, UserHasRights<GISGMPCharge>("IN"))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_16.png")
                });
            }
        }

        private MyParentCommand CreateChargeCommand
        {
            get
            {
                // Cached the same way as AttachOperationCommand and gated by the same charge
                // right; unlike it, this button sets ShowCaption so its text appears next to the
                // icon.
                return _createChargeCommand ?? (_createChargeCommand = new MyParentCommand(MyParentCommandType.Read, CreateCharge, UserHasRights<GISGMPCharge>("IN"))
                {
                    Caption = "Создать начисление",
                    ShowCaption = true,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add_charge_16.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add_charge_16.png")
                });
            }
        }

        /// <summary>
        /// Shared factory for print buttons: withCaption decides whether any caption is set, and
        /// the region code decides which caption.
        /// </summary>
        protected override MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            if (withCaption)
            {
                // Region 50 gets a fixed caption for the statement register; every other region
                // uses PrintCaption.
                if(IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 50)
                    return new MyCommand(action, true)
                    {
                        Caption = "Печать реестра заявлений",
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"), 
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                    };
                else
                    return new MyCommand(action, true)
                    {
                        Caption = PrintCaption,
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                    };
            }

            // Without a caption the button carries only the two printer glyphs.
            return new MyCommand(action, true)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
            };
        }
    }
}
