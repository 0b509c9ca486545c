/*
 * Attaches a service operation to the selected EPGU statement and prints statement registers.
 * AttachOperation first checks that a statement is selected, that its status is final and, outside
 * service group 2, that it has no operation yet. It then picks an operation form by service code
 * and opens it in AddBinded mode. When the form reports the created operation, a callback stores
 * the statement's PguId on that operation and, if the operation has a person, links GIS GMP
 * payments to that person. PrintMFC opens the MFC documents form, and Print passes the rows
 * prepared for printing to the Excel register builder.
 */
using System.Collections.Generic;
using System.Windows;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.ViewModels.Reports;
using IS.GTNExpert.UI.EPGU.Views;
using Current = IS.GTNExpert.Platform.DAL.Common.Current;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        #region Прикрепление операции

        /// <summary>
        /// Each failed check shows a warning and returns before any form opens. With no selection
        /// it returns without a message. Every call that passes the checks ends in
        /// RefreshItemToNew.
        /// </summary>
        private void AttachOperation()
        {
            if (SelectedItem == null)
                return;

            // A new BLL is built on every call from the current user rights and the shared
            // context. The completion check depends on the status code, the status name and the
            // current region code.
            var epguStatementViewBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
            if (!epguStatementViewBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
            {
                _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
                
            // HasOperation is compared with true, so a null value counts as having no operation.
            // Group 2 statements skip this check, so a group 2 statement that already has an
            // operation can still get another one.
            if (SelectedItem.ServiceGroup != 2 && SelectedItem.HasOperation == true)
            {
                _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The service-code branches are tested before the ServiceGroup == 2 branch. A group 2
            // statement whose code appears in one of these lists goes to that branch, not to the
            // checkup handling. Each branch casts the delegate's result to the form type of its
            // operation. A form of another type throws InvalidCastException at the cast.
            if (SelectedItem.ServiceCode == "CarRegistrationMain"
                || SelectedItem.ServiceCode == "CarRegistrationLeasing"
                || SelectedItem.ServiceCode == "CarRegistrationArmy"
                || SelectedItem.ServiceCode == "CarRegistrationUsed"
                || SelectedItem.ServiceCode == "CarRegistrationNew"
                || SelectedItem.ServiceCode == "CarRegistrationJudgement"
                || SelectedItem.ServiceCode == "CarRegistrationDuplicateGRZ"
                || SelectedItem.ServiceCode == "CarRegistrationHistory"
                || SelectedItem.ServiceCode == "CarRegistrationIndividualCreativity")
            {
                ((IExecutableDataForm<CarOperationView>)_openRegisterCarDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // The callback receives the saved operation. SelectedItem is read when the
                        // callback runs, not when the form is opened, so PguId comes from whatever
                        // is selected at that moment.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        // Person_Id is nullable. Payments are re-bound by the statement's PguId
                        // only when the operation has a person.
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "TempCarRegistration")
            {
                ((IExecutableDataForm<TempRegistrationView>)_openRegisterCarTempRegistrationDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Temporary registration uses its own form and view type, but the callback
                        // binds the result the same way as in the registration branch.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "CarRegistrationEdit"
                || SelectedItem.ServiceCode == "CarRegistrationDuplicate"
                || SelectedItem.ServiceCode == "CarRegistrationUsedDuplicate"
                || SelectedItem.ServiceCode == "CarRegistrationAggregate")
            {
                ((IExecutableDataForm<CarOperationView>)_openRegisterCarDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Edit, duplicate and aggregate codes use the same car registration form
                        // as the first branch. They are a separate branch with an identical
                        // callback.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "CarDeregistration"
                || SelectedItem.ServiceCode == "CarDeregistrationWithWriteOff")
            {
                ((IExecutableDataForm<CarDeregistrationOperationView>)_openRegisterCarDeregistrationOperationDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Deregistration codes, with or without write-off, share one
                        // deregistration form.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "CertificateIssueNew"
                    || SelectedItem.ServiceCode == "CertificateIssueChange"
                    || SelectedItem.ServiceCode == "CertificateIssueNational"
                    || SelectedItem.ServiceCode == "CertificateIssueSelfEducation"
                    || SelectedItem.ServiceCode == "CertificateChange"
                    || SelectedItem.ServiceCode == "CertificateReturn"
                    || SelectedItem.ServiceCode == "CertificateExam"
                    || SelectedItem.ServiceCode == "CertificateIssueChangeLost")
            {
                ((IExecutableDataForm<CommonCertificateOperation>)_openRegisterCertificateDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Every certificate code in this list opens the same common certificate
                        // form, so the form decides what the operation holds.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "TempCertificateIssue"
                    || SelectedItem.ServiceCode == "TempCertificateChange")
            {
                ((IExecutableDataForm<CommonCertificateOperation>)_openRegisterTempCertificateDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Temporary certificate codes open a form from a different delegate, but
                        // the result is typed as the same CommonCertificateOperation.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "MortgageNew"
                    || SelectedItem.ServiceCode == "MortgageDuplicate")
            {
                ((IExecutableDataForm<MortgageOperationView>)_openRegisterMortgageOperationDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Both mortgage codes share one mortgage operation form.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "CarReferenceDeregistration"
                    || SelectedItem.ServiceCode == "EducationLicense"
                    || SelectedItem.ServiceCode == "PretentionComission"
                    || SelectedItem.ServiceCode == "TechnicalEstimation"
                    || SelectedItem.ServiceCode == "IssueBlankToManufacturer")
            {
                ((IExecutableDataForm<OperationView>)_openRegisterOperationDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // These unrelated service codes all fall back to the generic operation
                        // form typed as OperationView.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "TimeResolutionIssue")
            {
                ((IExecutableDataForm<TimeResolutionOperationView>)_openRegisterTimeResolutionDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // The time resolution code has its own form and view type. Its callback is
                        // identical to the others.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceGroup == 2)
            {
                // Region 35 opens the checkup operation form directly, like the other branches.
                // Every other region goes through a checkup statement view model. That path passes
                // the form delegates and false as the last argument, and binding is left to that
                // model's Attach.
                if (Current.RegionCode != 35)
                {
                    var viewModel = new EPGUCarCheckupStatementDataViewModel((IEPGUCarCheckupStatementDataView)_view.EPGUCarCheckupStatementDataWinForm,
                                                                             _openGISGMPChargeFormDelegate,
                                                                             _openCheckupRegisteredCarOperationEditWinFormDelegate,
                                                                             _openCheckupOtherInspectorateEditWinFormDelegate,
                                                                             _openCheckupOnGroupCarDataWinFormDelegate,
                                                                             _openPersonOperationFormDelegate,
                                                                             _openRegisterCheckupOperationDataWinFormDelegate,
                                                                             _openRegisterCheckupOtherInspectorateDataWinFormDelegate,
                                                                             _openActCheckupOnMoreCarEditWinFormDelegate,
                                                                             false);
                    // The checkup statement is loaded by the same Id as the selected EPGU
                    // statement, so both views share the key. No SetPguId or payment call happens
                    // in this file on this path.
                    viewModel.Attach(GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(SelectedItem.Id));
                }
                else
                {
                    ((IExecutableDataForm<CheckupOperationView>)_openRegisterCheckupOperationDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                        item =>
                        {
                            // In region 35 the checkup operation is bound through the same
                            // callback pattern as the non-checkup services.
                            GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                            if (item.Person_Id != null)
                                GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                        });
                }
            }

            else if (SelectedItem.ServiceCode == "AttractionRegistration")
            {
                ((IExecutableDataForm<AttractionView>)_openAttractionRegisterDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Attraction registration uses the attraction register form, and the
                        // created item's Id is bound like any other operation.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "AttractionDeregistration")
            {
                ((IExecutableDataForm<AttractionDeregistrationOperationView>)_openAttractionDeregistrationOperationDataWinFormDelegate()).Execute(DataFormExecuteType.AddBinded,
                    item =>
                    {
                        // Attraction deregistration has its own form, with the same binding
                        // callback.
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        if (item.Person_Id != null)
                            GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, SelectedItem.PguId);
                    });
            }

            else if (SelectedItem.ServiceCode == "CarTransit"
                || SelectedItem.ServiceCode == "CarRegistrationTemporaryAdmission"
                || SelectedItem.ServiceCode == "TempCarAdmission")
            {
                // These codes only show a warning, and no form opens. A code that matches no
                // branch at all gets no message either, and flow goes straight to the refresh.
                _view.ShowMessage("Прикрепление операции по данному типу заявления не реализована.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            // Runs after every branch, including the warning-only branch and the case where no
            // branch matched.
            RefreshItemToNew(SelectedItem);
        }

        #endregion

        /// <summary>
        /// Opens the MFC register documents form with no arguments, through the non-generic
        /// IExecutableDataForm taken from the view.
        /// </summary>
        private void PrintMFC()
        {
            ((IExecutableDataForm)_view.EPGURegisterMFCDocumentsDataWinForm).Execute();
        }
        #region Печать
        /// <summary>
        /// Печать
        /// </summary>
        protected void Print()
        {
            // Collects the rows for the consolidated register, in the order GetForPrint returns
            // them.
            var statements = new List<IEPGUStatementRegisterPrinted>();
            // GetForPrint returns a collection read by Count and GetItemAt. An empty result yields
            // an empty list, and the list is still passed on.
            var data = DataCollection.GetForPrint();
            for (var i = 0; i < data.Count; i++)
            {
                // The as operator yields null for an item that is not an EPGUStatementView, and
                // casting null to the interface does not throw. Such an item is added as a null
                // entry.
                statements.Add((IEPGUStatementRegisterPrinted)(data.GetItemAt(i) as EPGUStatementView));
            }
            // The date range comes from the view's beginDate and endDate, the inspectorate name
            // from the current session, and the template kind from the client options.
            EPGUBlankExcelManager.PrintConsolidatedRegisterStatements(statements, _view.beginDate, _view.endDate, Current.Inspectorate.Name, ClientOptionManager.TemplatesType);
        }
        #endregion

    }
}
