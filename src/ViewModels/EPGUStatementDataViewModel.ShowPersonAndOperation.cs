/*
 * Opens the follow-up screen for the selected statement row. ShowPerson and ShowOperation both
 * start from SelectedItem and use its PguId to look up linked records through DAOs. They then pass
 * those records to a callback or an open-form delegate that starts an edit window. ShowPerson
 * branches on the numeric ServiceGroup, while ShowOperation mostly branches on the string
 * ServiceCode. ConvertOrShowCommand is a lazily built toolbar command whose action, ConvertOrShow,
 * either opens the existing operation or calls Convert to create one, depending on HasOperation.
 * The show paths do nothing unless a row is selected and already flagged as having an operation.
 */
using System;
using System.Text;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Common.GridEvents;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.Platform.Common.WinAPI;
using IS.GTNExpert.Platform.Common.Sort;
using IS.GTNExpert.UI.Common;
using Consts = IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel :
        AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        /// <summary>
        /// Opens the person linked to the selected statement on a page chosen by ServiceGroup.
        /// Groups 1, 2 and 3 go to NewOwnerPage, groups 4, 5 and 6 go to ActualOwnerPage, and
        /// groups 7 to 11 go to OperationsPage. Any other group value, including 0, opens nothing.
        /// The person id comes from the operation tied to the statement's PguId, and the loaded
        /// person view is handed to ShowPersonCallback together with the page.
        /// </summary>
        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // Only an explicit true passes this test, so a row without an operation shows no
                // person.
                if (SelectedItem.HasOperation == true)
                {
                    // These checks are separate ifs rather than a switch, but ServiceGroup holds a
                    // single value, so at most one branch runs for a given row.
                    if (SelectedItem.ServiceGroup == 1)
                    {
                        // Value is read straight off the looked-up id, so a statement that has no
                        // linked person throws InvalidOperationException here instead of skipping
                        // the branch. The same holds in every branch below.
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.NewOwnerPage);
                    }

                    if (SelectedItem.ServiceGroup == 4)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.ActualOwnerPage);
                    }

                    if (SelectedItem.ServiceGroup == 6)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.ActualOwnerPage);
                    }

                    if (SelectedItem.ServiceGroup == 3)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.NewOwnerPage);
                    }

                    if (SelectedItem.ServiceGroup == 7)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.OperationsPage);
                    }

                    if (SelectedItem.ServiceGroup == 9)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.OperationsPage);
                    }

                    if (SelectedItem.ServiceGroup == 8)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.OperationsPage);
                    }

                    if (SelectedItem.ServiceGroup == 5)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.ActualOwnerPage);
                    }

                    if (SelectedItem.ServiceGroup == 2)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.NewOwnerPage);
                    }

                    if (SelectedItem.ServiceGroup == 10)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.OperationsPage);
                    }

                    if (SelectedItem.ServiceGroup == 11)
                    {
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(personId), PersonOperationPage.OperationsPage);
                    }
                }
            }
        }

        /// <summary>
        /// The command is created on first access and cached in _convertOrShowCommand, so later
        /// reads return the same instance. The rights check
        /// UserHasRights&lt;EPGUCarRegistrationStatement&gt;("IN") is evaluated only once, at
        /// creation, and is not re-evaluated on later reads.
        /// </summary>
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.Help, ConvertOrShow, UserHasRights<EPGUCarRegistrationStatement>("IN"))
                {
                    Caption = "Создать/показать операцию",
                    ShowCaption = true,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/gear_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/gear_add_16.png")
                });
            }
        }

        /// <summary>
        /// Acts as the single entry point for the command. With no selection it returns without
        /// doing anything. A row that already has an operation is shown, and any other row is
        /// passed to Convert so that an operation is created from it.
        /// </summary>
        private void ConvertOrShow()
        {
            if (SelectedItem == null)
                return;

            if (SelectedItem.HasOperation == true)
            {
                ShowOperation();
                return;
            }

            Convert();
        }

        /// <summary>
        /// Picks the edit form by the exact, case-sensitive ServiceCode string. Each branch loads
        /// the linked operation by the statement's PguId and opens it with ExecuteType.Edit. The
        /// branches are tested in order, and the ServiceGroup 2 test sits below the earlier code
        /// checks, so a group-2 row whose code matches an earlier branch is handled there. A code
        /// that matches nothing, on a row outside group 2, opens no form.
        /// </summary>
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                if (SelectedItem.ServiceCode == "CarRegistrationMain" ||
                    SelectedItem.ServiceCode == "CarRegistrationLeasing" ||
                    SelectedItem.ServiceCode == "CarRegistrationArmy" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsed" ||
                    SelectedItem.ServiceCode == "CarRegistrationNew" ||
                    SelectedItem.ServiceCode == "CarRegistrationJudgement" ||
                    SelectedItem.ServiceCode == "CarRegistrationDuplicateGRZ" ||
                    SelectedItem.ServiceCode == "CarRegistrationHistory" ||
                    SelectedItem.ServiceCode == "CarRegistrationIndividualCreativity")
                {
                    // All nine main, leasing, used, new and similar registration codes share the
                    // registration form and read their operation through CarOperationDAO.
                    _openCarRegistrationFormDelegate().Execute(ExecuteType.Edit, GetDAO<CarOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "CarTransit" || SelectedItem.ServiceCode == "CarRegistrationTemporaryAdmission" || SelectedItem.ServiceCode == "TempCarAdmission")
                {
                    _openTransitIssuanceEditWinFormDelegate().Execute(ExecuteType.Edit, GetDAO<TransitIssuanceDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "TempCarRegistration")
                {
                    // Temporary registration uses its own DAO and form, unlike the transit and
                    // temporary admission codes above, which use TransitIssuanceDAO.
                    _openCarTempRegistrationFormDelegate().Execute(ExecuteType.Edit, GetDAO<TempRegistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "CarRegistrationEdit" ||
                    SelectedItem.ServiceCode == "CarRegistrationDuplicate" ||
                    SelectedItem.ServiceCode == "CarRegistrationUsedDuplicate" ||
                    SelectedItem.ServiceCode == "CarRegistrationAggregate")
                {
                    // Change, duplicate and aggregate codes also load through CarOperationDAO, but
                    // they open the change form rather than the registration form.
                    _openCarChangeFormDelegate().Execute(ExecuteType.Edit, GetDAO<CarOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "CarDeregistration" || SelectedItem.ServiceCode == "CarDeregistrationWithWriteOff")
                {
                    // A deregistration statement may have no deregistration operation record. In
                    // that case the code falls back to opening the person instead.
                    var op = GetDAO<CarDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId);
                    if (op != null)
                    {
                        // The operation is fetched a second time by the same PguId for the form.
                        _openCarDeregistrationFormDelegate().Execute(ExecuteType.Edit, GetDAO<CarDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                    }
                    else
                    {
                        // This fallback uses the same person lookup as ShowPerson. Value throws if
                        // no person id is linked to the statement.
                        long personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId).Value;
                        var person = GetDAO<PersonViewDAO>().GetById(personId);
                        // The person form opens on NewOwnerPage with the extra values 1 and 5
                        // passed in the same param array.
                        _openPersonOperationFormDelegate().Execute(ExecuteType.Edit, person,
                            onAferExecute: item =>
                            {
                                // The lambda reads SelectedItem when the form finishes, not when
                                // it was opened. If the selection changed in the meantime, the
                                // newly selected row is the one refreshed.
                                RefreshCollectionById(SelectedItem);
                            },
                            param:
                            new object[]
                        {
                            PersonOperationPage.NewOwnerPage,
                            1,
                            5
                        }
                        );
                    }
                }
                else if (SelectedItem.ServiceCode == "CarReferenceDeregistration")
                {
                    // Reference deregistration has no specialised DAO here, so it opens the
                    // generic operation form.
                    _openOperationFormDelegate().Execute(ExecuteType.Edit, GetDAO<OperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "CertificateIssueNew" ||
                    SelectedItem.ServiceCode == "CertificateIssueChange" ||
                    SelectedItem.ServiceCode == "CertificateIssueNational" ||
                    SelectedItem.ServiceCode == "CertificateIssueSelfEducation" ||
                    SelectedItem.ServiceCode == "CertificateExam")
                {
                    // The param array passes the driver certificate type along with the
                    // statement's own Id, which is the DomainObject Id and not the PguId used for
                    // the lookup, followed by a true flag.
                    _openCertificateFormDelegate().Execute(ExecuteType.Edit, GetDAO<CommonCertificateOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId),
                        param: new object[] { null, Consts.Certificate.TypeCertificate.CertificateOfDriver, null, false, ((DomainObject)SelectedItem).Id, true });
                }
                else if (SelectedItem.ServiceCode == "TempCertificateIssue" ||
                    SelectedItem.ServiceCode == "TempCertificateChange")
                {
                    // This branch matches the one above except that the certificate type is
                    // TempCertificateOfDriver.
                    _openCertificateFormDelegate().Execute(ExecuteType.Edit, GetDAO<CommonCertificateOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId),
                        param: new object[] { null, Consts.Certificate.TypeCertificate.TempCertificateOfDriver, null, false, ((DomainObject)SelectedItem).Id, true });
                }
                else if (SelectedItem.ServiceCode == "MortgageNew" || SelectedItem.ServiceCode == "MortgageDuplicate")
                {
                    _openMortgageFormDelegate().Execute(ExecuteType.Edit, GetDAO<MortgageOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "EducationLicense" ||
                    SelectedItem.ServiceCode == "PretentionComission" ||
                    SelectedItem.ServiceCode == "TechnicalEstimation" ||
                    SelectedItem.ServiceCode == "IssueBlankToManufacturer")
                {
                    // These four codes share the generic operation form with
                    // CarReferenceDeregistration.
                    _openOperationFormDelegate().Execute(ExecuteType.Edit, GetDAO<OperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "TimeResolutionIssue")
                {
                    // The param array here is null, true and then the statement's own Id, which is
                    // a different shape from the certificate forms.
                    _openTimeResolutionFormDelegate().Execute(ExecuteType.Edit, GetDAO<TimeResolutionIssueOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId),
                        param: new object[] { null, true, ((DomainObject)SelectedItem).Id });
                }
                else if (SelectedItem.ServiceGroup == 2)
                {
                    // Inspection applications (group 2) have no direct operation lookup here. A
                    // checkup statement view model is built from this view's form delegates and
                    // asked to convert the same record, with its last flag set to false.
                    // Opening the existing operation is left to that view model's Convert.
                    EPGUCarCheckupStatementDataViewModel model = new EPGUCarCheckupStatementDataViewModel(_view.EPGUCarCheckupStatementDataWinForm, _openGISGMPChargeFormDelegate,
                    _openCheckupRegisteredCarOperationEditWinFormDelegate, _openCheckupOtherInspectorateEditWinFormDelegate,
                    _openCheckupOnGroupCarDataWinFormDelegate, _openPersonOperationFormDelegate, _openRegisterCheckupOperationDataWinFormDelegate,
                    _openRegisterCheckupOtherInspectorateDataWinFormDelegate, _openActCheckupOnMoreCarEditWinFormDelegate, false);

                    // A new checkup view model is built on every call. The record it converts is
                    // loaded by the statement's own Id from the checkup statement view, not by
                    // PguId.
                    model.Convert(GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(((DomainObject)SelectedItem).Id));
                }
                else if (SelectedItem.ServiceCode == "AttractionRegistration")
                {
                    // Attraction registration and deregistration each use a dedicated DAO and form
                    // pair.
                    _openAttractionRegistrationFormDelegate().Execute(ExecuteType.Edit, GetDAO<AttractionOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "AttractionDeregistration")
                {
                    _openAttractionDeregistrationFormDelegate().Execute(ExecuteType.Edit, GetDAO<AttractionDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
            }
        }
    }
}
