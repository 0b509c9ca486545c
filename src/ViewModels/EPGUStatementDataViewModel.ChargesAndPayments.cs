/*
 * Creates charges and loads payments for the statement selected in the ЕПГУ statement list.
 * CreateCharge either refuses, runs the region 50 charge creator, or hands off to a
 * service-group-specific statement view model and then refreshes the selected row.
 * LoadPaymentByCharge takes every charge linked to the statement's PguId. Outside region 2 it asks
 * the payment business layer for each charge's payments. In region 2 it first requests the
 * charge's quittance status through an SMEV agent, saves it, and only then checks payments.
 * Per-charge results and errors are gathered into one message that is shown at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Encryption.Rijndael;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Win.Common;
using IS.GTNExpert.UI.EPGU.Views;
using System.Linq.Expressions;
using IS.GTNExpert.DAL.Common.Serialization;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.AdministrativeViolation;
using System.IO.Compression;
using System.Windows;
using System.Windows.Forms;
using CoreData = IS.GTNExpert.Core.Data;
using Resources = IS.GTNExpert.UI.EPGU.Properties.Resources;
using IS.GTNExpert.DAL.SpecialDocument;
using System.Xml.Serialization;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.BLL.ModelView;
using System.Globalization;
using IS.Core.Data;
using IS.Core.Encryption.OpenSSL;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель представления окна просмотра заявлений ЕПГУ
    /// </summary>
    public partial class EPGUStatementDataViewModel : AbstractDataViewModel<CoreData::EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        /// <summary>
        /// Picks one charge-creation path from the region, service code, status and ServiceGroup of
        /// the selected row, then refreshes that row.
        /// </summary>
        public void CreateCharge()
        {
            // With no selection nothing happens, and the final refresh is skipped as well.
            if (this.SelectedItem == null)
                return;

            // In region 50, a CertificateIssueNew statement in any status other than 793 is
            // refused.
            if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 50 && this.SelectedItem.ServiceCode == "CertificateIssueNew" &&
                !(this.SelectedItem.StatusCode == 793))//Статус что зарегестрированная услуга, выдача не требуется
            {
                // Returning here skips the refresh at the end, so a refused statement is left
                // untouched in the list.
                this._view.ShowMessage("Создание начисления из данного статуса невозможно", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            else
            if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == 50 && this.SelectedItem.ServiceCode == "CertificateIssueNew" &&
                (this.SelectedItem.StatusCode == 793))//Статус что зарегестрированная услуга, выдача не требуется
            {
                // For region 50 CertificateIssueNew in status 793, charges are built from the
                // statement's PguId and Id without going through a group view model.
                CreateGISGMPCharges50 cgc = new CreateGISGMPCharges50();
                cgc.Execute(this.SelectedItem.PguId, this.SelectedItem.Id);
            }
            else
            {
                // The ServiceGroup chain covers groups 1 to 11. Any other value creates no charge
                // but still reaches the refresh below.
                if (this.SelectedItem.ServiceGroup == 1)
                {
                    // Each branch builds the group's own view model from the forms and open-form
                    // delegates held by this view model, so those fields must be set before
                    // CreateCharge is called.
                    EPGUCarRegistrationStatementDataViewModel vm = new EPGUCarRegistrationStatementDataViewModel(this._view.EPGUCarRegistrationStatementDataWinForm, _openRegisterOperationDataWinFormDelegate, _openCarRegistrationFormDelegate,
                        _openCarTempRegistrationFormDelegate, _openCarChangeFormDelegate, _openCarDeregistrationFormDelegate, _openCarInfoFormDelegate,
                        _openStealingFormDelegate, _openStealingSpecialDocumentFormDelegate, _openGISGMPChargeFormDelegate,
                        _openPersonOperationFormDelegate, _openRegisterCarDataWinFormDelegate, _openRegisterCarTempRegistrationDataWinFormDelegate,
                        _openRegisterCarDeregistrationOperationDataWinFormDelegate, _openOperationFormDelegate, _openTransitIssuanceEditWinFormDelegate, false);

                    // The group-specific view row is fetched with the same Id as the selected list
                    // row, so both views share that key.
                    vm.CreateCharge(GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(this.SelectedItem.Id));

                }
                else if (this.SelectedItem.ServiceGroup == 4)
                {
                    // The certificate, temporary certificate, mortgage, education licence and time
                    // resolution groups pass DataFormExecuteType.Edit. The other groups take no
                    // execute type.
                    EPGUCertificateIssueStatementDataViewModel vm = new EPGUCertificateIssueStatementDataViewModel(DataFormExecuteType.Edit, this._view.EPGUCertificateIssueStatementDataWinForm, _openCertificateFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterCertificateDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 6)
                {
                    EPGUTempCertificateIssueStatementDataViewModel vm = new EPGUTempCertificateIssueStatementDataViewModel(DataFormExecuteType.Edit, this._view.EPGUTempCertificateIssueStatementDataWinForm, _openCertificateFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterTempCertificateDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 3)
                {
                    EPGUMortgageStatementDataViewModel vm = new EPGUMortgageStatementDataViewModel(DataFormExecuteType.Edit, this._view.EPGUMortgageStatementDataWinForm, _openMortgageFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterMortgageOperationDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUMortgageStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 7)
                {
                    EPGUEducationLicenseStatementDataViewModel vm = new EPGUEducationLicenseStatementDataViewModel(DataFormExecuteType.Edit, this._view.EPGUEducationLicenseStatementDataWinForm,
                        _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 9)
                {
                    EPGUPretentionComissionDataViewModel vm = new EPGUPretentionComissionDataViewModel(this._view.EPGUPretentionComissionDataWinForm,
                        _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false);
                        
                    vm.CreateCharge(GetDAO<EPGUPretentionComissionViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 8)
                {
                    EPGUTechnicalEstimationDataViewModel vm = new EPGUTechnicalEstimationDataViewModel(this._view.EPGUTechnicalEstimationDataWinForm, _openOperationFormDelegate,
                                                                                                      _openCarInfoFormDelegate, _openStealingFormDelegate, _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 2)//Осмотр по экспертизе
                {
                    // The vehicle checkup group needs its own set of checkup, group-car and act
                    // editing delegates in addition to the charge form delegate.
                    EPGUCarCheckupStatementDataViewModel vm = new EPGUCarCheckupStatementDataViewModel(this._view.EPGUCarCheckupStatementDataWinForm, _openGISGMPChargeFormDelegate,
                        _openCheckupRegisteredCarOperationEditWinFormDelegate, _openCheckupOtherInspectorateEditWinFormDelegate, _openCheckupOnGroupCarDataWinFormDelegate, _openPersonOperationFormDelegate,
                        _openRegisterCheckupOperationDataWinFormDelegate, _openRegisterCheckupOtherInspectorateDataWinFormDelegate, _openActCheckupOnMoreCarEditWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 5)
                {
                    EPGUTimeResolutionIssueStatementDataViewModel vm = new EPGUTimeResolutionIssueStatementDataViewModel(DataFormExecuteType.Edit, this._view.EPGUTimeResolutionIssueStatementDataWinForm,
                        _openTimeResolutionFormDelegate, _openGISGMPChargeFormDelegate, _openRegisterTimeResolutionDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 10)
                {
                    EPGUIssueBlankToManufacturerDataViewModel vm = new EPGUIssueBlankToManufacturerDataViewModel(this._view.EPGUIssueBlankToManufacturerDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, _openTradingOrganizationIssueWaybillEditWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(this.SelectedItem.Id));
                }
                else if (this.SelectedItem.ServiceGroup == 11)
                {
                    EPGUAttractionStatementDataViewModel vm = new EPGUAttractionStatementDataViewModel(this._view.EPGUAttractionStatementDataWinForm, _openAttractionRegistrationFormDelegate,
                                                                                                       _openAttractionDeregistrationFormDelegate, _openGISGMPChargeFormDelegate, _openAttractionRegisterDataWinFormDelegate,
                                                                                                       _openAttractionDeregistrationOperationDataWinFormDelegate, false);

                    vm.CreateCharge(GetDAO<EPGUAttractionStatementViewDAO>().GetById(this.SelectedItem.Id));
                }
            }


            // Reloads the selected row so that charges created by any branch above show up in the
            // list.
            RefreshItemToNew(this.SelectedItem);
        }

        /// <summary>
        /// Загрузка платежей по всем начислениям заявлениям
        /// </summary>
        private void LoadPaymentByCharge()
        {
            // Without a selected statement, only the warning at the end is shown.
            if (this.SelectedItem != null)
            {
                // The payment business layer works with the current user rights, the view model's
                // shared context and the region options DAO.
                IS.GTNExpert.BLL.GISGMP.GISGMPPaymentBLL gisgmpPaymentBLL
                    = new IS.GTNExpert.BLL.GISGMP.GISGMPPaymentBLL(Current.UserRights, _context,
                                                                   this.GetDAO<RegionOptionDAO>());
                // Takes every charge linked to the statement's PguId. Each charge is processed
                // separately, so one failure does not stop the rest.
                List<GISGMPChargeView> chargelist = this.GetDAO<GISGMPChargeViewDAO>().GetByPguId(this.SelectedItem.PguId);

                // These out holders are overwritten on each non-region-2 call and are not touched
                // in the region 2 branch.
                List<GISGMPQuittance> addedQuittances = null;
                List<GISGMPPayment> paymentList = null;
                int addedPayments = 0;
                string message = string.Empty;

                var epguBLL = new IS.GTNExpert.BLL.EPGU.EPGUStatementViewBLL(Current.UserRights, _context);
                // Whether the statement is in a final status is worked out once, before the loop,
                // and the same flag is passed for every charge.
                bool isFinalStatus = epguBLL.CheckEndStatus(this.SelectedItem, IS.GTNExpert.Platform.DAL.Common.Current.RegionCode, false);

                // An empty charge list shows a warning and returns before the wait cursor is set
                // or the row is refreshed.
                if (chargelist.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // The wait cursor covers the per-charge loop and is reset in the finally block
                // after each charge.
                MdiManager.SetWaitCursor();
                foreach (var item in chargelist)
                {
                    try
                    {
                        // Every region except 2 loads payments directly by the charge's
                        // BillSupplierBillID.
                        if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != 2)
                        {
                            gisgmpPaymentBLL.LoadGISGMPPaymentByCharge(null, null, item.BillSupplierBillID, isFinalStatus, out addedQuittances, out paymentList, out addedPayments, true, false);

                            //Если региональная настройка загрузки статуса оплаты по начислению(ПГМУ) = 1
                            //или используется соответствующая версия ГИС ГМП,
                            //то выводить сообщение  "Запрос платежей по начислению ХХХ завершен. Ожидайте получение ответа.", а не 
                            //"Платежи по начислению {0} отсутствуют"
                            var regOptionVal = GetDAO<RegionOptionDAO>().Get(70).ValueData;
                            // Region option 70 equal to "1" means payments arrive later, so the
                            // message only confirms that the request was sent.
                            var paymentsWait = regOptionVal == "1"; //регопция 70
                            // The version check on region option 221 gives the same waiting
                            // message. Both options are read again for every charge.
                            paymentsWait = paymentsWait || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GetDAO<RegionOptionDAO>().Get(221).ValueData, false, true, false); //регопция 221
                            // In waiting mode the loaded payment lists are ignored in the message.
                            // Example: option 70 is "0" and the version check is false, with 3
                            // payments, a null quittance list and 1 added payment. The message
                            // then reports 3 payments, 0 quittances and 1 new expert payment for
                            // that charge.
                            if (paymentsWait)
                            {
                                message += "Запрос платежей по начислению " + item.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                            }
                            else if (paymentList == null || paymentList.Count == 0)
                                message += "Платежи по начислению " + item.BillSupplierBillID + " отсутствуют." + Environment.NewLine;
                            else
                                message += string.Format(@"Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" + Environment.NewLine, paymentList == null ? 0 : paymentList.Count, addedQuittances == null ? 0 : addedQuittances.Count, item.BillSupplierBillID, addedPayments);
                        }
                        else
                        {
                            //Запрашиваем статус начисления и обновляем его, только потом запрашиваем платежи.
                            using (var context = new UnitOfWork(false))
                            {
                                // This inner try wraps any failure with the charge number before
                                // the outer catch adds it to the message.
                                try
                                {
                                    // Fails with ApplicationException when the SMEV service
                                    // version check does not pass, so no status request is made
                                    // for this charge.
                                    var smeAgent = GetSmevAgent();
                                    // The charge is loaded by UIN inside its own unit of work, so
                                    // the SaveChanges below writes only this charge's status
                                    // changes.
                                    var chargeNew = new GISGMPChargeDAO(context).GetByUIN(item.BillSupplierBillID);

                                    // The first result element is read as the quittance status and
                                    // the optional second as the remaining duty sum. Parsing
                                    // errors end up in the catch blocks.
                                    var result = smeAgent.RequestChargeQuittanceStatus(chargeNew); //Запрос статус начисления

                                    if (result.Count > 0)
                                        chargeNew.QuittanceStatus = byte.Parse(result[0]);

                                    // The sum is parsed with the invariant culture, so a dot is
                                    // expected as the decimal separator whatever the local
                                    // settings are.
                                    if (result.Count > 1)
                                        chargeNew.DutyResidueSum = decimal.Parse(result[1], CultureInfo.InvariantCulture);

                                    // Saving happens before the status check, so the new status is
                                    // kept even when payment loading is skipped.
                                    context.SaveChanges();

                                    // Only quittance statuses 0 and 1 continue to the payment
                                    // check. For other statuses the loop moves on and adds no text
                                    // to the message.
                                    if (!(chargeNew.QuittanceStatus == 0 || chargeNew.QuittanceStatus == 1))//Квитирование не завершено (!)
                                        continue;

                                    // Runs after the status is saved. Per the existing comment, it
                                    // sets the ready-for-issue status and loads quittances before
                                    // payments.
                                    this.GetDAO<GISGMPPaymentDAO>().CheckLoadPaymentByPeriodForEPGU(chargeNew , null, isFinalStatus ); //установим статус "Заявление готово к выдаче" загрузку квитанций и только потом платежей.
                                 }
                                catch (Exception ex)
                                {
                                    // The outer catch shows this wrapper's message, which names
                                    // the charge number but not the inner error text.
                                    throw new ApplicationException("Ошибка при загрузке начисления №" + item.BillSupplierBillID, ex);
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Each failing charge adds one line, and processing goes on with the next
                        // charge.
                        message += "Ошибка при загрузке платежей и квитирований по начислению " + item.BillSupplierBillID + ": " + ex.Message + "." + Environment.NewLine;
                    }
                    finally
                    {
                        // Runs after every charge, including charges skipped with continue.
                        MdiManager.SetDefaultCursor();
                    }

                }
                // The row is refreshed once, after all charges are processed, so status changes
                // from either branch show up.
                RefreshItemToNew(this.SelectedItem);
                MdiManager.SetDefaultCursor();
                // In region 2, charges that load without error add no text, so no dialog may
                // appear at all.
                if (!string.IsNullOrWhiteSpace(message))
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Returns an SMEV agent that has passed the service version check, or throws
        /// ApplicationException with the check's result text.
        /// </summary>
        private SMEVAgent GetSmevAgent()
        {
            var sa = new SMEVAgent();
            var res = new SMEVQuestion();
            if (!sa.CheckServiceVersion(ref res))
                throw new ApplicationException(res.ResultText);

            return sa;
        }

        /// <summary>
        /// Ignores item and reloads the whole collection through the base class.
        /// </summary>
        private void vm(EPGUStatementStatusView item)
        {
            base.RefreshCollection();
        }

    }
}
