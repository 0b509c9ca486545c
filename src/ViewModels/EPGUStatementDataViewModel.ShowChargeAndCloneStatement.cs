/*
 * Opens the payment charge for a selected statement and makes a copy of a statement. ShowCharge
 * first fetches the charges linked to the statement's PguId and stops with a warning when there
 * are none. Otherwise the current region code picks a path: region 50 certificate statements and
 * every region 35 statement go to a charge-creation routine, while other regions open the single
 * charge or send the user to the charge register. CloneStatement loads the full typed statement
 * for the selected row according to its ServiceGroup, hands it to the matching edit form in create
 * mode, then reloads the list. The two command properties expose cloning and showing owner data as
 * captioned commands with icons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel
        : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        #region Методы

        /// <summary>
        /// Открыть начисление по заявлению
        /// </summary>
        /// <param name="SelectedItem">Выбранное заявление</param>
        public void ShowCharge(EPGUStatementView SelectedItem)
        {
            // Charges are matched by the statement's PguId, not its Id. The list's Count governs
            // every branch below, including the region-specific ones, which are reached only when
            // at least one charge exists.
            List<GISGMPChargeView> gisMpcharges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);

            // An empty list ends the method here, before any region check, so with zero charges no
            // creation routine runs in any region.
            if (gisMpcharges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            //50 регион для заявлений на выдачу сертификатов
            if (Platform.DAL.Common.Current.RegionCode == 50 && SelectedItem.ServiceCode == "CertificateIssueNew")
            {
                // Only the CertificateIssueNew service code takes this path in region 50, and it
                // passes both PguId and the row Id rather than a loaded statement. Other service
                // codes in region 50 fall through to the generic display further down.
                new CreateGISGMPCharges50().Execute(SelectedItem.PguId, SelectedItem.Id);
                return;
            }
            //35 регион для всех заявлений ЕИС
            if (Platform.DAL.Common.Current.RegionCode == 35)
            {
                // In region 35 the numeric ServiceGroup selects which typed DAO loads the full
                // statement. Each branch passes false as the second argument and returns, so
                // region 35 never reaches the generic charge display below. Example: ServiceGroup
                // 4 loads an EPGUCertificateIssueStatementView.
                if (SelectedItem.ServiceGroup == 1)
                {
                    // Every group follows the same pattern: load by SelectedItem.Id, which is the
                    // row Id rather than the PguId used for the charge lookup.
                    EPGUCarRegistrationStatementView statementView = GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(SelectedItem.Id);
                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                // Groups are tested in the order 1, 4, 6, 3, 7, 9, 8, 2, 5, 10, 11. Each value
                // matches at most one branch, so this order does not change the result.
                if (SelectedItem.ServiceGroup == 4)
                {
                    EPGUCertificateIssueStatementView statementView = GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 6)
                {
                    EPGUTempCertificateIssueStatementView statementView = GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 3)
                {
                    EPGUMortgageStatementView statementView = GetDAO<EPGUMortgageStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 7)
                {
                    EPGUEducationLicenseStatementView statementView = GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 9)
                {
                    EPGUPretentionComissionView statementView = GetDAO<EPGUPretentionComissionViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 8)
                {
                    EPGUTechnicalEstimationView statementView = GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 2)
                {
                    EPGUCarCheckupStatementView statementView = GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 5)
                {
                    EPGUTimeResolutionIssueStatementView statementView = GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 10)
                {
                    EPGUIssueBlankToManufacturerView statementView = GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(SelectedItem.Id);
                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                if (SelectedItem.ServiceGroup == 11)
                {
                    EPGUAttractionStatementView statementView = GetDAO<EPGUAttractionStatementViewDAO>().GetById(SelectedItem.Id);

                    //Создать начисления в случае их отсутствия
                    new CreateGISGMPCharges35().Execute(statementView, false);
                    return;
                }
                // Reached for a ServiceGroup outside 1 to 11, such as 0 or 12. The warning is
                // shown and no creation routine runs.
                _view.ShowMessage("Ошибка просмотра начислений по заявлению", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Only regions other than 35 get here, plus region 50 statements with other service
            // codes, and always with at least one charge. Exactly one charge opens the charge form
            // in view mode, given a new GISGMPChargeView that carries only the first charge's Id.
            if (gisMpcharges.Count == 1)
            {
                ((IExecutableForm<GISGMPChargeView>)(object)_openGISGMPChargeFormDelegate())
                   .Execute(ExecuteType.View, new GISGMPChargeView { Id = gisMpcharges.First().Id }, null, null);
            }
            // Two or more charges are not opened at all; the warning points the user to the charge
            // register instead.
            if (gisMpcharges.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }
        /// <summary>
        /// Создание копии выбранного заявления
        /// </summary>
        public void CloneStatement()
        {
            // Reads the view model's SelectedItem property, since this method takes no parameter.
            // With no selection nothing is opened and the list is not refreshed.
            if (SelectedItem != null)
            {
                // Each ServiceGroup maps to its own edit form and DAO. The form runs in Create
                // mode with the loaded existing statement as its last argument, so the new
                // statement starts from that source. A ServiceGroup with no branch opens nothing
                // but still triggers the refresh below.
                if(SelectedItem.ServiceGroup == 2)
                _view.EPGUCarCheckupStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(SelectedItem.Id));
                else if(SelectedItem.ServiceGroup == 1)
                    _view.EPGUCarRegistrationStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(SelectedItem.Id));
                else if(SelectedItem.ServiceGroup == 4)
                    _view.EPGUCertificateIssueStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id));
                else if (SelectedItem.ServiceGroup == 7)
                    _view.EPGUEducationLicenseStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(SelectedItem.Id));
                else if(SelectedItem.ServiceGroup == 3)
                    _view.EPGUMortgageStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUMortgageStatementViewDAO>().GetById(SelectedItem.Id));
                else if(SelectedItem.ServiceGroup == 6)
                    _view.EPGUTempCertificateIssueStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id));
                else if (SelectedItem.ServiceGroup == 5)
                    _view.EPGUTimeResolutionIssueStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(SelectedItem.Id));
                else if(SelectedItem.ServiceGroup == 8)
                    _view.EPGUTechnicalEstimationEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(SelectedItem.Id));
                else if(SelectedItem.ServiceGroup == 9)
                    _view.EPGUPretentionComissionEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUPretentionComissionViewDAO>().GetById(SelectedItem.Id));
                else if (SelectedItem.ServiceGroup == 10)
                    _view.EPGUIssueBlankToManufacturerEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(SelectedItem.Id));
                // Group 11 is tested by a separate if rather than joining the else-if chain. No
                // earlier branch matches 11, so the outcome is the same.
                if (SelectedItem.ServiceGroup == 11)
                    _view.EPGUAttractionStatementEditWinForm.Execute(ExecuteType.Create, null, null, GetDAO<EPGUAttractionStatementViewDAO>().GetById(SelectedItem.Id));

                // Runs after the form's Execute call returns. It reloads using the date range and
                // missedDays currently set in the view, so a created copy can appear in the list.
                Refresh(_view.currentDateEditFromI.EditValue, _view.currentDateEditToI.EditValue,_view.missedDays);
            }
        }
        #endregion

        #region Коммманды

        private MyCommand CloneStatementCommand
        {
            get
            {
                // Built once and then cached in _cloneStatementCommand. The rights check on
                // EPGUCarRegistrationStatement is evaluated only when the command is built, and
                // that one check governs cloning statements of every ServiceGroup.
                return _cloneStatementCommand ?? (_cloneStatementCommand = new MyCommand(CloneStatement, UserHasRights<EPGUCarRegistrationStatement>("IN")) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"), Caption = "Дублировать заявление" });
            }
        }

        private MyParentCommand ShowPersonCommand
        {
            get
            {
                // Unlike CloneStatementCommand, this property creates a new command object on
                // every read. The ShowPerson handler is passed together with a constant true.
                return new MyParentCommand(MyParentCommandType.Items, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }

        #endregion
    }
}
