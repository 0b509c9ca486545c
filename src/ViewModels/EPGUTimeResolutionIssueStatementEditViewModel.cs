/*
 * Drives the edit form for a time-resolution issue statement: an application with applicant,
 * certificate, medical certificate and payment fields. The constructor loads lookup lists, picks
 * an office unit and fills defaults for one of four cases: a manual new entry, a copy of an
 * earlier application, an edit, or a read-only view. A 10-second thread-pool timer then polls
 * stored SMEV answers. Requests started from the form run through delegate BeginInvoke, and their
 * callbacks marshal label updates back to the form thread. The _initialized flag gates unit
 * renumbering and the request methods. Saving generates a PguId when there is none, then writes
 * the scans, then in region 76 writes three status rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;
using IS.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.GISGMP.WinForms;
using IS.GTNExpert.UI.NSI.WinForms;
using Consts = IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The base class supplies Model, _view, _executeType, _context, Client and GetDAO, which are
    /// used throughout. The view must be the EPGUTimeResolutionIssueStatementEditWinForm, because
    /// several members cast _view to that type.
    /// </summary>
    public class EPGUTimeResolutionIssueStatementEditViewModel : AbstractEditViewModel<EPGUTimeResolutionIssueStatement, EPGUTimeResolutionIssueStatementDAO, IEPGUTimeResolutionIssueStatementEditView>
    {
        /// <summary>
        /// Stays false until the constructor finishes. Model_PropertyChanged also clears it while
        /// it rebuilds the unit list. While it is false, the UnitNumber setter skips its
        /// renumbering prompt, and the three Do* request methods return null without contacting
        /// anything.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Read and cleared by LoadResultQueries, so the stored payment list is shown at most once
        /// per form. The bool parameter of that method is not what controls this.
        /// </summary>
        private bool _isFirstLoad = true;
        /// <summary>
        /// Taken at the end of construction. SaveAndExit uses it as the date of the first generated
        /// status and as the start of the elapsed editing time.
        /// </summary>
        private DateTime dateTimeCreateViewModel;
        /// <summary>
        /// Its callback runs on a thread-pool thread, not on the form thread. That is why every
        /// label update reached from the poll goes through BeginInvoke on the form.
        /// </summary>
        private System.Threading.Timer _timer;
        /// <summary>
        /// Set once at the end of the constructor from region option 162 and passed unchanged into
        /// each deprivation request.
        /// </summary>
        private bool IsSMEV3MVD { get; set; }

        private bool _allowSmev;
        /// <summary>
        /// Not anchored, so the pattern only needs two consecutive characters from the А–Я range
        /// somewhere in the string. For example "1АБ" matches, while "аб" does not.
        /// </summary>
        private Regex rgxCertSerie = new Regex(@"[А-Я][А-Я]");
        /// <summary>
        /// Anchored, and every digit is optional. It accepts zero to six digits: "" and "123456"
        /// match, "1234567" and "12a" do not.
        /// </summary>
        private Regex rgxCertNumber = new Regex(@"^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");

        /// <summary>
        /// The properties array decides the create path. Exactly one element means copy from the
        /// given application view. Two or three elements mean manual entry, with a boxed long
        /// service type id first and an optional PersonView third. With null or other execute
        /// types, no extra fill is done.
        /// </summary>
        public EPGUTimeResolutionIssueStatementEditViewModel(ExecuteType executeType, EPGUTimeResolutionIssueStatement item, IEPGUTimeResolutionIssueStatementEditView view, params object[] properties)
            : base(executeType, item, view)
        {
            // Each delegate wraps one Do* method so that it can be started with BeginInvoke. Its
            // matching Callback method later calls EndInvoke on the same delegate instance, so
            // these fields must not be replaced while a request is running.
            _myAsyncSMEVQuestionDelegateDeprivationInfo = new MySMEVQuestionDelegateDeprivationInfo(DoSmevRequestDeprivationInfo);
            _myAsyncSMEVQuestionDelegateEducationLicence = new MySMEVQuestionDelegateEducationLicence(DoSmevRequestEducationLicence);
            _myAsyncGISGMPPaymentDelegate = new MyGISGMPPaymentDelegate(DoGISGMPPaymentRequest);

            // Any exception in the unit selection below is dropped, for example an inspectorate
            // code that is not found or a PguId without hyphens. UnitNumber then stays null and
            // construction continues.
            try
            {
                // The unit list comes from the application's own inspectorate when one is set,
                // otherwise from the current user's inspectorate.
                if (Model.Inspectorate != null)
                {
                    // GetByCode(...).Id is read directly. If no inspectorate has that code, the
                    // resulting exception ends the whole try block before the view is refreshed.
                    EPGUOfficeWorkCollection = new
                    ListCollectionView(
                        GetDAO<EPGUOfficeWorkDAO>()
                            .GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(this.Model.Inspectorate).Id)
                            .OrderBy(x => x.UnitNumber).ToList());
                }
                else
                {
                    EPGUOfficeWorkCollection = new
                    ListCollectionView(
                        GetDAO<EPGUOfficeWorkDAO>()
                            .GetByInspectorateId(Current.Inspectorate_Id)
                            .OrderBy(x => x.UnitNumber).ToList());
                }
                // The view receives the list right away so that the unit combo box has items
                // before UnitNumber is assigned below.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                if (executeType == ExecuteType.Create)
                {
                    if
                        (EPGUOfficeWorkCollection.Count
                        > 0)
                    {
                        // Only a unit explicitly flagged IsMain counts here. Because the list is
                        // sorted by UnitNumber, the fallback below takes the lowest number.
                        var mainUnit =
                            EPGUOfficeWorkCollection.SourceCollection.OfType
                            <EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                            
                        if
                            (mainUnit
                            != null)
                        {
                            // This goes through the UnitNumber setter, but _initialized is still
                            // false, so no renumbering question is asked.
                            UnitNumber = mainUnit.UnitNumber;
                        }
                        // If no unit is flagged as main, the first unit by UnitNumber is taken.
                        // This is only reached when the list is non-empty.
                        if (UnitNumber == null) UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                    }
                }
                else
                {
                    // For edit and read, the unit is recovered from the stored PguId instead of
                    // the IsMain flag.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // The unit code is taken as the text between the first and last "-" of
                        // PguId. For example, "A-0123-45" gives "0123". With no hyphen the length
                        // is negative and Substring throws, which the surrounding catch swallows.
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1,
                                            (Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-")) - 1);
                        // The match uses Contains, not equality. The first unit in sorted order
                        // whose number contains the extracted code wins; for example, code "12"
                        // would also match a unit "120" if that one came first.
                        var mainUnit =
                            EPGUOfficeWorkCollection.SourceCollection.OfType
                                <EPGUOfficeWork>().FirstOrDefault(x=>x.UnitNumber.Contains(modelUnitNumber));
                        if
                            (mainUnit
                            != null)
                        {
                            UnitNumber = mainUnit.UnitNumber;
                        }
                    }

                    // Older records without a creating inspectorate take the current inspectorate,
                    // so the field is filled before any save.
                    if (!Model.CreatedInspectorate.HasValue)
                        Model.CreatedInspectorate = Model.Inspectorate;
                }
            }
            catch
            {

            }


            // Creation with a service type id (two or three arguments) is manual entry by staff. A
            // single argument instead means copying from an earlier application, handled below.
            if (properties != null &&
                executeType == ExecuteType.Create && properties.Count() != 1)
            {
                // Written on Model directly, bypassing the PguId property, so no prefix is added
                // and the view is not told. The empty value makes SaveChanges generate a number.
                Model.PguId = string.Empty;
                // The first argument must be a boxed long service type id, since it is unboxed
                // directly.
                Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long) properties[0]).ServiceCode;
                // The manual entry is attributed to the current user's inspectorate both as owner
                // and as creator.
                Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                // The fixed literals from EPGUConsts mark the applicant and declarant type for
                // applications entered in the office.
                Model.UserId = EPGUConsts.UserIdLiteral;
                Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                // Region 76 gets a fixed supply method text. Other regions leave
                // LicenseSupplyMethod as the item had it.
                if (Current.RegionCode == 76)
                    Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                // Requests to SMEV stay off until the new application has been saved once.
                AllowSmev = false;
                // Going through the MFCCorrect property raises both MFCCorrect and MFCNotNull, so
                // bound controls start in the unchecked state.
                MFCCorrect = false;
                // A third argument pre-fills the applicant from a person record.
                if (properties.Count() == 3)
                    FillByPersonView((PersonView)properties[2]);
            }
            // Defaults for a new application: passport, citizenship, private person and activity
            // type. Each default must be present in the loaded lookup lists, or
            // .Code/.Id/.CountryCode is read from null.
            if (executeType == ExecuteType.Create)
            {
               
                    // The ?? keeps a value that is already present, for example one set by
                    // FillByPersonView just above. On the copy path these defaults are applied
                    // first and then overwritten by the source application's values, including
                    // nulls.
                    Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ?? IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == Consts.IdentityDocumentTypeConsts.PassportRF).Code;
                    Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(x => x.Id == Consts.CitizenshipConst.RussianFederation).CountryCode;
                    Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().SingleOrDefault(x => x.Id == Consts.PhysicalPersonTypeConsts.PrivatePerson).Id;
                    Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(x => x.Id == Consts.ActivityTypeConsts.OtherOrganization).Id;
            }

            // The key is the literal class name plus a photocopy type constant, combined with
            // Model.Id. For a new record Model.Id is still 0, and SaveChanges later sets the real
            // id before saving images. Without photocopies, the single-argument constructor is
            // used.
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelIdentityDocument = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
            else
                ImageControlModelIdentityDocument = new ImageControlViewModel(true);
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelMedical = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, Model.Id, IsReadOnly);
            else
                ImageControlModelMedical = new ImageControlViewModel(true);
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelPayment = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
            else
                ImageControlModelPayment = new ImageControlViewModel(true);
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelDeprivationInfo = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.DeprivationInfo, Model.Id, IsReadOnly);
            else
                ImageControlModelDeprivationInfo = new ImageControlViewModel(true);
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelPersonalData = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
            else
                ImageControlModelPersonalData = new ImageControlViewModel(true);
          
            // Set on all five models, whether or not photocopies are enabled.
            ImageControlModelIdentityDocument.IsEPGU = true;
            ImageControlModelMedical.IsEPGU = true;
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelDeprivationInfo.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;

            //заполнение заявлением-основанием
            if (properties != null && executeType == ExecuteType.Create && properties.Count() == 1)
            {
                // A single argument must be this view type. Any other type makes the cast throw,
                // and that exception is not caught here.
                EPGUTimeResolutionIssueStatementView PermitStatementView = (EPGUTimeResolutionIssueStatementView)properties[0];
                // The view row only carries the Id, so the full source application is loaded
                // through Client to read every field.
                var PermitStatementModel = Client.GetById(PermitStatementView.Id);

                // The copy gets an empty PguId, so SaveChanges issues a fresh number.
                Model.PguId = string.Empty;
                // ServiceCode, IsPhysical, Inspectorate, UserId and TypeDeclarant come from the
                // source. CreatedInspectorate and StatementDate are set for the copy itself.
                Model.ServiceCode = PermitStatementModel.ServiceCode;
                Model.IsPhysical = PermitStatementModel.IsPhysical;
                Model.Inspectorate = PermitStatementModel.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = PermitStatementModel.UserId;
                Model.TypeDeclarant = PermitStatementModel.TypeDeclarant;

                // Only the fields listed here are carried over: certificate, empowered person,
                // licence supply, medical certificate, MFC, payment, the applicant's Physical*
                // fields, request id and protocol. Fields not named, such as the actual-residence
                // address, keep the values of the new item.
                Model.CertificateNumber = PermitStatementModel.CertificateNumber;
                Model.CertificateSerie = PermitStatementModel.CertificateSerie;
                Model.EmpoweredBirthDate = PermitStatementModel.EmpoweredBirthDate;
                Model.EmpoweredFirstname = PermitStatementModel.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = PermitStatementModel.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = PermitStatementModel.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = PermitStatementModel.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = PermitStatementModel.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = PermitStatementModel.EmpoweredMiddlename;
                Model.EmpoweredSurname = PermitStatementModel.EmpoweredSurname;
                Model.LicenseSupplyMethod = PermitStatementModel.LicenseSupplyMethod;
                Model.MedicalCertificateIssued = PermitStatementModel.MedicalCertificateIssued;
                Model.MedicalCertificateIssueDate = PermitStatementModel.MedicalCertificateIssueDate;
                Model.MedicalCertificateNumber = PermitStatementModel.MedicalCertificateNumber;
                Model.MFCCode = PermitStatementModel.MFCCode;
                // Assigned on Model directly, so the MFCNotNull notification is not raised from
                // here.
                Model.MFCCorrect = PermitStatementModel.MFCCorrect;
                Model.MFCNote = PermitStatementModel.MFCNote;
                Model.PaymentDate = PermitStatementModel.PaymentDate;
                Model.PaymentNumber = PermitStatementModel.PaymentNumber;
                Model.PaymentSum = PermitStatementModel.PaymentSum;
                Model.PaymentType = PermitStatementModel.PaymentType;

                Model.PhysicalActivityType = PermitStatementModel.PhysicalActivityType;
                Model.PhysicalApartmentNumber = PermitStatementModel.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = PermitStatementModel.PhysicalBirthCity;
                Model.PhysicalBirthCountry = PermitStatementModel.PhysicalBirthCountry;
                Model.PhysicalBirthDate = PermitStatementModel.PhysicalBirthDate;
                Model.PhysicalBirthplace = PermitStatementModel.PhysicalBirthplace;
                Model.PhysicalBirthRegion = PermitStatementModel.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = PermitStatementModel.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = PermitStatementModel.PhysicalBirthVillage;
                Model.PhysicalBuilding = PermitStatementModel.PhysicalBuilding;
                Model.PhysicalCitizenship = PermitStatementModel.PhysicalCitizenship;
                Model.PhysicalCity = PermitStatementModel.PhysicalCity;
                Model.PhysicalEmail = PermitStatementModel.PhysicalEmail;
                Model.PhysicalFirstname = PermitStatementModel.PhysicalFirstname;
                Model.PhysicalHouseNumber = PermitStatementModel.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = PermitStatementModel.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = PermitStatementModel.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = PermitStatementModel.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = PermitStatementModel.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = PermitStatementModel.PhysicalIndex;
                Model.PhysicalInn = PermitStatementModel.PhysicalInn;
                Model.PhysicalMiddlename = PermitStatementModel.PhysicalMiddlename;
                Model.PhysicalOgrn = PermitStatementModel.PhysicalOgrn;
                Model.PhysicalPersonGroup = PermitStatementModel.PhysicalPersonGroup;
                Model.PhysicalPhone = PermitStatementModel.PhysicalPhone;
                Model.PhysicalRegion = PermitStatementModel.PhysicalRegion;
                Model.PhysicalRegionDistrict = PermitStatementModel.PhysicalRegionDistrict;
                Model.PhysicalSnils = PermitStatementModel.PhysicalSnils;
                Model.PhysicalStreet = PermitStatementModel.PhysicalStreet;
                Model.PhysicalSurname = PermitStatementModel.PhysicalSurname;
                Model.PhysicalVillage = PermitStatementModel.PhysicalVillage;

                // RequestId and the protocol fields are copied as they are, so the copy refers to
                // the same request and protocol as the source.
                Model.RequestId = PermitStatementModel.RequestId;
                Model.ProtocolIssueDate = PermitStatementModel.ProtocolIssueDate;
                Model.ProtocolMO = PermitStatementModel.ProtocolMO;
                Model.ProtocolNumber = PermitStatementModel.ProtocolNumber;
                Model.ProtocolSerie = PermitStatementModel.ProtocolSerie;

                // The image models are rebuilt here and then filled from the source application.
                // They do not receive the source application's Id.
                if (ClientOptionManager.UsePhotocopy)
                    ImageControlModelIdentityDocument = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
                else
                    ImageControlModelIdentityDocument = new ImageControlViewModel(true);
                if (ClientOptionManager.UsePhotocopy)
                    ImageControlModelMedical = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, Model.Id, IsReadOnly);
                else
                    ImageControlModelMedical = new ImageControlViewModel(true);
                if (ClientOptionManager.UsePhotocopy)
                    ImageControlModelPayment = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
                else
                    ImageControlModelPayment = new ImageControlViewModel(true);
                if (ClientOptionManager.UsePhotocopy)
                    ImageControlModelDeprivationInfo = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.DeprivationInfo, Model.Id, IsReadOnly);
                else
                    ImageControlModelDeprivationInfo = new ImageControlViewModel(true);
                if (ClientOptionManager.UsePhotocopy)
                    ImageControlModelPersonalData = new ImageControlViewModel(@"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
                else
                    ImageControlModelPersonalData = new ImageControlViewModel(true);
               
                // Scans are copied as new unsaved objects and get written under the new Id when
                // SaveChanges runs.
                ClonePhoto (PermitStatementModel.Id, @"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                ClonePhoto (PermitStatementModel.Id, @"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, ImageControlModelMedical);
                ClonePhoto (PermitStatementModel.Id, @"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto (PermitStatementModel.Id, @"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.DeprivationInfo, ImageControlModelDeprivationInfo);
                ClonePhoto (PermitStatementModel.Id, @"EPGUTimeResolutionIssueStatement" + IS.GTNExpert.Core.Data.Consts.EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                
                // Failures in the unit lookup from the source number are swallowed, and UnitNumber
                // keeps the value chosen at the top of the constructor.
                try
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // The unit is taken from the source application's number, using the same
                        // hyphen rule as for editing.
                        string modelUnitNumber = PermitStatementModel.PguId.Substring(PermitStatementModel.PguId.IndexOf("-") + 1,
                                            (PermitStatementModel.PguId.LastIndexOf("-") - PermitStatementModel.PguId.IndexOf("-")) - 1);
                        var mainUnit =
                            EPGUOfficeWorkCollection.SourceCollection.OfType
                                <EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if
                            (mainUnit
                            != null)
                        {
                            UnitNumber = mainUnit.UnitNumber;
                        }
                    }
                }
                catch { }

                
                // The copy path does not pass through the manual-entry block, so this is where
                // AllowSmev first becomes false for a copy. The finish button therefore appears
                // only after the first successful save.
                AllowSmev = false;
            }


            // Masks are removed only for values that would not fit them. A stored series "АБ"
            // keeps its mask, while "A1" (Latin) loses it.
            if (executeType == ExecuteType.Update)
            {
                // Stored series or numbers that do not fit the input masks have the mask removed,
                // so the existing value can be shown and edited.
                if (Model.CertificateSerie!=null && !rgxCertSerie.IsMatch(Model.CertificateSerie))
                {
                    _view.DeleteMaskFromCertificate();
                }
                if (Model.CertificateNumber!=null && !rgxCertNumber.IsMatch(Model.CertificateNumber))
                {
                    _view.DeleteMaskFromCertificateNumber();
                }
                // PropertyChangedVM is not attached yet, so this assignment does not touch
                // btnFinish. Existing applications go straight to Save(true) in SaveAndExit
                // anyway.
                AllowSmev = true;
                // Remembers the number under which statuses and operations are currently stored,
                // which the UnitNumber setter needs when renumbering.
                _oldPguId = Model.PguId;
                // Applications that came from the portal keep their payment sum without a mask.
                if (Model.NotFromPortal == false)
                {
                    _view.DeleteMaskFromPaymentSum();
                }
            }
            else if (executeType == ExecuteType.Read)
            {
                // A read-only view removes all three masks, whatever the stored values are.
                _view.DeleteMaskFromCertificate();
                _view.DeleteMaskFromCertificateNumber();
                AllowSmev = true;
                _view.DeleteMaskFromPaymentSum();
            }
            //запуск таймера для проверки получения результата по запросу в СМЭВ
            _timer = new System.Threading.Timer(o =>
            {
                try
                {
                    LoadResultQueries(false);
                }
                catch (Exception) { }
            });
            // The first tick fires 10 s after opening and then repeats every 10 s.
            _timer.Change(10000, 10000);
            ((EPGUTimeResolutionIssueStatementEditWinForm)_view).FormClosed += (s, e) => _timer.Dispose();
            // Attached only after all constructor assignments. None of the defaults, copied fields
            // or unit choices above trigger the certificate lookup, the age warning or the
            // activity-type reset.
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
            // Attached after the constructor's AllowSmev assignments, so btnFinish visibility is
            // first changed by a later AllowSmev change, such as the one in SaveAndExit.
            this.PropertyChanged += new PropertyChangedEventHandler(PropertyChangedVM);

            // Only records that already exist can have earlier SMEV questions or stored payments,
            // so new applications skip this block.
            if (executeType == ExecuteType.Read || executeType == ExecuteType.Update)
            {
                //проверка на наличие сделанных запросов в СМЭВ
                using (UnitOfWork context = new UnitOfWork(false))
                {
                    // The DAO is bound to the local unit of work, which is disposed at the end of
                    // this block.
                    SMEVQuestionDAO smevQuestionDao = new SMEVQuestionDAO(context);
                    // A previous licence-deprivation request for this PguId is remembered so that
                    // the poll follows its answer.
                    var deprInfo = smevQuestionDao.GetLastOnType(SMEVQuestionTypeEnum.AdmViolationRequest, null, null, null, Model.PguId, true, false);
                    if (deprInfo != null)
                    {
                        try
                        {
                            // Control lookups by name are wrapped in try/catch, so a missing
                            // control does not stop loading.
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {
                        }

                        // The poll then reads this question by Id instead of searching by PguId on
                        // each tick.
                        CreatedDeprivationInfoSMEVQuestion = deprInfo;
                    }
                    // Read from region option 221 and passed to GISGMPHelper both here and in
                    // DoGISGMPPaymentRequest. In Create mode this assignment is not reached.
                    GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221).ValueData;
                    // A payment lookup needs either an identity document type and number, or a
                    // 12-character INN. The same rule is used in GISGMPPaymentRequest.
                    if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                        (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12))
                    {
                        try
                        {
                            // The label shows "requesting" until the first poll tick paints
                            // CreatedGISGMPPayment through SetGISGMPPayment.
                            _view.GetControlByName("linkLabel3").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {
                        }
                        GISGMPPaymentDAO gisGmpDao = new GISGMPPaymentDAO(context);
                        // These are payments already stored in the database for this applicant's
                        // identity. No new request is sent here.
                        CreatedGISGMPPayment =
                            gisGmpDao.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model, null, 643, GisGmpVersion));
                    }
                    else
                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                }
            }

            // Taken after all loading, so the elapsed time used for status dating does not include
            // the time spent building the form.
            dateTimeCreateViewModel = DateTime.Now;
            // From this point on, a UnitNumber change in Update mode asks about renumbering, and
            // the Do* request methods really send.
            _initialized = true;

            // SMEV3 mode is on only when region option 162 exists and equals "1". A missing option
            // means off.
            IsSMEV3MVD = GetDAO<RegionOptionDAO>().Get(162)?.ValueData.Equals(@"1") ?? false;
        }

        /// <summary>
        /// Copies the scans of another application of the given type into the image model as new
        /// unsaved photocopies.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
        {
            // Only Image, Number, ObjectType and Type are copied. The new objects carry no Id, so
            // they are treated as new photocopies when the image model saves them under the new
            // application's Id.
            var oldImages = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type,
                oldId);
            if (oldImages.Count() > 0)
            {
                foreach (var im in oldImages)
                {
                    var telem = new EPGUPhotocopy();
                    telem.Image = im.Image;
                    telem.Number = im.Number;
                    telem.ObjectType = im.ObjectType;
                    telem.Type = im.Type;
                    // Added to the model's ImagesEPGU list only. Nothing is written to the
                    // database until SaveChanges calls SaveImages.
                    model.ImagesEPGU.Add(telem);
                }
            }
        }

        /// <summary>
        /// Controls the finish button through PropertyChangedVM and is checked by SaveAndExit to
        /// choose between Save(false) and Save(true).
        /// </summary>
        public bool AllowSmev
        {
            get { return _allowSmev; }
            // Every assignment raises a notification, even if the value does not change, and
            // PropertyChangedVM reacts only when the new value is true.
            set
            {
                _allowSmev = value;
                OnPropertyChanged(() => AllowSmev);
            }
        }

        /// <summary>
        /// Модель фотоопии удостоверения личности
        /// </summary>
        public ImageControlViewModel ImageControlModelIdentityDocument { get; set; }

        /// <summary>
        /// Модель фотоопии медсвидетельства
        /// </summary>
        public ImageControlViewModel ImageControlModelMedical { get; set; }

        /// <summary>
        /// Модель фотоопии квитанции об оплате
        /// </summary>
        public ImageControlViewModel ImageControlModelPayment { get; set; }

        /// <summary>
        /// Модель фотоопии справки о лишении и административный штраф
        /// </summary>
        public ImageControlViewModel ImageControlModelDeprivationInfo { get; set; }

        /// <summary>
        /// Модель фотоопии персональных данных
        /// </summary>
        public ImageControlViewModel ImageControlModelPersonalData { get; set; }

        /// <summary>
        /// Коллекция услуг ЕПГУ
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection { get; private set; }

        /// <summary>
        /// The collections below are filled in LoadData. Create-mode defaults in the constructor
        /// read the activity type, country, identity document type and person type lists.
        /// </summary>
        public ListCollectionView PhysicalActivityTypeCollection { get; private set; }

        public ListCollectionView CountryCollection { get; private set; }
        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }

        public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }

        public ListCollectionView InspectorateCollection { get; private set; }

        public ListCollectionView PhysicalPersonTypeCollection { get; private set; }

        /// <summary>
        /// Номера
        /// </summary>
        public ListCollectionView EPGUOfficeWorkCollection { get; private set; }

        /// <summary>
        /// Can be called from worker threads, so all control access goes through BeginInvoke on the
        /// form. The _view must therefore be that form type.
        /// </summary>
        public void SetDeprivationInfo(SMEVQuestion DeprivationInfo)
         {
            ((EPGUTimeResolutionIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Any exception inside the UI update, such as a missing control or a failed cast,
                // is dropped, and the label keeps its previous state.
                try
                {
                    if (DeprivationInfo != null)
                    {
                        // For an answered request the colour follows the answer text. For a
                        // pending request, red marks an error and dark green marks waiting.
                        if (DeprivationInfo.IsGotResult)
                        {
                            // ShortResultText is assumed non-null here. A null throws and the
                            // catch leaves the label as it was. The null fallback below applies
                            // only to the text.
                            if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.Green;
                            }
                            else if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.Black;
                            }
                        }
                        else
                        {
                            // A pending question whose ShortResultText is null throws on Contains.
                            // The catch then skips the text update below as well.
                            if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.DarkGreen;
                            }
                        }
                    }
                    // The text is written after the colour. With a null text the fallback string
                    // is shown only if the colour branch did not throw first.
                    if (DeprivationInfo != null)
                        _view.GetControlByName("linkLabel1").Text = DeprivationInfo.ShortResultText == null
                            ? "Неизвестный статус запроса"
                            : DeprivationInfo.ShortResultText;
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Runs on the thread pool when the request completes. The result is kept both for display
        /// and so the poll can track it by Id.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionDeprivationInfo(IAsyncResult result)
        {
            // Runs on a thread-pool thread. No label is updated directly here, only through
            // SetDeprivationInfo, which marshals to the form.
            try
            {
                // EndInvoke rethrows any exception from the request, and it is dropped here.
                DeprivationInfo = _myAsyncSMEVQuestionDelegateDeprivationInfo.EndInvoke(result);
                // Storing the question makes the poll follow this exact request by Id. A null
                // result clears it, and the poll then falls back to the latest question for the
                // PguId.
                CreatedDeprivationInfoSMEVQuestion = DeprivationInfo;
                SetDeprivationInfo(DeprivationInfo);


            }
            catch
            {
            }
        }

        /// <summary>
        /// Holds the most recent deprivation question, whether loaded in the constructor or
        /// returned by a request. LoadResultQueries polls it by Id, and SaveAndExit re-points it to
        /// the final PguId.
        /// </summary>
        public SMEVQuestion CreatedDeprivationInfoSMEVQuestion;

        /// <summary>
        /// Set only by the education licence callback. Until then the poll looks up the latest
        /// licence question for the PguId.
        /// </summary>
        public SMEVQuestion CreatedEducationLicenceSMEVQuestion;

        /// <summary>
        /// Same colour scheme as SetDeprivationInfo but for linkLabel2. "Данные найдены" gives
        /// green and "Данные отсутствуют" gives red when answered; pending questions are red on
        /// "Ошибка" and dark green otherwise.
        /// </summary>
        public void SetEducationLicence(SMEVQuestion EducationLicence)
        {
            ((EPGUTimeResolutionIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (EducationLicence != null)
                    {
                        if (EducationLicence.IsGotResult)
                        {
                            // Both Contains checks assume a non-null ShortResultText. A null
                            // throws, and the catch leaves the label as it was.
                            if (EducationLicence.ShortResultText.Contains("Данные найдены"))
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                            }
                            else if (EducationLicence.ShortResultText.Contains("Данные отсутствуют"))
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                    System.Drawing.Color.Black;
                            }
                        }
                        else
                        {
                            if (EducationLicence.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                    System.Drawing.Color.DarkGreen;
                            }
                        }
                    }
                    if (EducationLicence != null)
                        _view.GetControlByName("linkLabel2").Text = EducationLicence.ShortResultText == null
                            ? "Неизвестный статус запроса"
                            : EducationLicence.ShortResultText;
                }
                catch
                {
                }
            }));

        }

        /// <summary>
        /// Runs on a thread-pool thread. Exceptions from the request arrive through EndInvoke and
        /// are dropped, so the label stays at "requesting".
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionEducationLicence(IAsyncResult result)
        {
            try
            {
                EducationLicence = _myAsyncSMEVQuestionDelegateEducationLicence.EndInvoke(result);
                // Lets the poll follow this question by Id from now on, as with the deprivation
                // callback.
                CreatedEducationLicenceSMEVQuestion = EducationLicence;
                SetEducationLicence(EducationLicence);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Filled by the constructor for existing records, or by the payment callback.
        /// LoadResultQueries copies it into GISGMPPayment on the first poll only.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment;

        /// <summary>
        /// A null list leaves the label untouched. An empty list shows "no payments" in red, and a
        /// non-empty one shows the count in green.
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((EPGUTimeResolutionIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Exceptions from control lookup or casting on the form thread are dropped, and
                // the label keeps its previous text and colour.
                try
                {
                    if (GISGMPPayment != null)
                    {
                        string text = "";
                        if (GISGMPPayment != null)
                        {
                            if (GISGMPPayment.Count == 0)
                            {
                                text = "Платежи отсутствуют";
                                ((LinkLabel)(_view.GetControlByName("linkLabel3"))).LinkColor = System.Drawing.Color.Red;
                            }
                        }
                        if (GISGMPPayment != null)
                        {
                            if (GISGMPPayment.Count > 0)
                            {
                                // For example, three stored payments give "Платежи найдены.
                                // Количество: 3" in green.
                                text = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                                ((LinkLabel)(_view.GetControlByName("linkLabel3"))).LinkColor = System.Drawing.Color.Green;
                            }
                        }
                        _view.GetControlByName("linkLabel3").Text = text;
                    }
                }
                catch
                {
                }
            }));

        }

        /// <summary>
        /// Runs on a thread-pool thread. Unlike the SMEV results, payment results are painted
        /// directly here and not by the poll.
        /// </summary>
        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                // A null result, for example from a request made before initialisation, reaches
                // SetGISGMPPayment as null, which leaves the label at "requesting".
                GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(result);
                CreatedGISGMPPayment = GISGMPPayment;
                SetGISGMPPayment(GISGMPPayment);
            }
            catch
            {

            }
        }


        /// <summary>
        /// Runs on a worker thread through the delegate. A new SMEVAgent is created for each call,
        /// and the returned SMEVQuestion is what the callback stores and displays.
        /// </summary>
        public SMEVQuestion DoSmevRequestDeprivationInfo(bool isUL, long inspector_Id, long? person_Id, string epguId, DateTime? birthdate, string driverLicenseNum, string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber, bool isSMEV3MVD)
        {
            // Requests made before construction finishes, or while the unit list is being rebuilt,
            // return null without contacting SMEV.
            if (_initialized)
            {
                // Named arguments keep the many string parameters in the right positions.
                // isSMEV3MVD is passed through unchanged from the caller.
                return new SMEVAgent().AdmViolationRequest(isUL, inspector_Id,
                    person_Id: person_Id, epgu_id: epguId, birthdate: birthdate, driverLicenseNum: driverLicenseNum,
                    surname: surname, firstName: firstName, middleName: middleName,
                    numDoc: numDoc, GRZ: GRZ, uniqNumber: uniqNumber, isSMEV3MVD: isSMEV3MVD);
            }
            // A null here flows through the callback as a null question. SetDeprivationInfo then
            // changes nothing, and the label stays at "requesting".
            return null;

        }
        /// <summary>
        /// The INN and OGRN come from the view, through EducationLicenceRequest. The PguId may
        /// still be empty for an unsaved application.
        /// </summary>
        public SMEVQuestion DoSmevRequestEducationLicence(string INN, string OGRN, long inspector_Id, long? person_Id, string epguId)
        {
            if (_initialized)
            {
                return new SMEVAgent().FederalLicenseRequest(INN, OGRN, inspector_Id, person_Id, epguId);
            }
            return null;

        }

        /// <summary>
        /// The version string is passed to GISGMPHelper.GetEPGUStatementIdentity. It is set in the
        /// constructor for Read and Update modes.
        /// </summary>
        public string GisGmpVersion { get; set; }

        /// <summary>
        /// Runs on a worker thread and receives the Model itself as the statement, so it reads the
        /// live form fields at the time of the request.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
            {
                SMEVQuestion smevQuestion = null;
                // Payment search uses the statement's identity, with 643 passed as the helper's
                // fixed argument. Each payment found is then stored.
                var GISGMPPayment = new SMEVAgent().RequestPayments(
            GISGMPHelper.GetEPGUStatementIdentity(statement, null,
                643, GisGmpVersion), null, null, statement.IsPhysical, "", out smevQuestion);
                foreach (var im in GISGMPPayment)
                {
                    // Each payment is saved in its own unit of work, and its generated Id is
                    // copied back onto the returned object.
                    using (UnitOfWork context = new UnitOfWork(false))
                    {
                        GISGMPPaymentDAO gisGmpDao = new GISGMPPaymentDAO(context);
                        // The DAO method takes the context explicitly and returns an object whose
                        // Id is valid only after the following SaveChanges.
                        var id = gisGmpDao.CreateGISGMPPayment(context, im);
                        context.SaveChanges();
                        im.Id = id.Id;
                    }
                }
                // The returned objects now carry database ids and become CreatedGISGMPPayment
                // through the callback.
                return GISGMPPayment;
            }
            return null;
        }


        /// <summary>
        /// Lookup lists are filled here. The constructor's create-mode defaults read from them, so
        /// the base constructor must call LoadData before that code runs.
        /// </summary>
        protected override void LoadData()
        {
            // Service types are filtered by group 5 and the current region, and sorted by
            // description for display.
            EPGUServiceTypeCollection =
                new ListCollectionView(
                    GetDAO<EPGUServiceTypeDAO>()
                        .GetByGroupAndRegion(5, (int)Current.RegionCode)
                        .OrderBy(x => x.Description).ToList());
            // Model_PropertyChanged picks entries from this list with Single, so the
            // OtherOrganization and APK ids must be present exactly once.
            PhysicalActivityTypeCollection =
                new ListCollectionView(
                    GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            CountryCollection =
         new ListCollectionView(
             GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
            IdentityDocumentTypeCollection = new ListCollectionView(
                GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // A separate view over its own list, so the empowered-person selection does not move
            // the applicant's current item.
            EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(
                GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // Sorted by LongPrintName for the inspectorate selector. The unit list, by contrast,
            // is loaded per inspectorate elsewhere.
            InspectorateCollection = new ListCollectionView(
                GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            PhysicalPersonTypeCollection =
                new ListCollectionView(
                    GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }

        /// <summary>
        /// Backing value for the office unit. It is not a Model field: the unit reaches the
        /// application only through the PguId built from it.
        /// </summary>
        private string _unitNumber;
        /// <summary>
        /// In Update mode after construction, a new unit means a new application number. The setter
        /// asks, checks the year, rebuilds PguId, saves, and moves status and operation rows, all
        /// before storing the value.
        /// </summary>
        public string UnitNumber
        {
            get { return _unitNumber; }
            set
            {
                // Assigning the current value again does nothing and raises no notification.
                if (_unitNumber != value)
                {

                    // The confirmation and renumbering run only after construction, and not while
                    // Model_PropertyChanged rebuilds the unit list, because both clear
                    // _initialized first. This keeps automatic unit selection from renumbering.
                    if (_initialized)
                    {
                        // In Create mode the value is simply stored, and SaveChanges builds the
                        // number from it on the first save.
                        if (_executeType == ExecuteType.Update)
                        {
                            var result = MdiManager.ShowMessage(String.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"), "Внимание!",
                                                   MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (result == MessageBoxResult.Yes)
                            {
                                // The year is read from the four characters right after the first
                                // "[" in PguId; a number without a year there reads as 0, that is,
                                // as made in another year.
                                Int32 createdYear;
                                // Trace: for a PguId without "[", IndexOf gives -1, so characters
                                // 0 to 3 are parsed. If they are not digits, TryParse fails and
                                // leaves 0, which never equals the current year. A PguId shorter
                                // than the needed length makes Substring throw.
                                Int32.TryParse(PguId.Substring(PguId.IndexOf(@"[") + 1, 4), out createdYear);
                                // Renumbering is allowed only in the year the application was
                                // created, so numbering sequences from other years are not
                                // touched.
                                if (DateTime.Now.Year != createdYear)
                                {
                                    _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
                                    // The notification is raised without storing the value, so the
                                    // bound control reads the old UnitNumber back and shows it
                                    // again.
                                    OnPropertyChanged(() => UnitNumber);
                                    return;
                                }
                                else
                                {
                                    // The old number is captured before PguId is replaced so that
                                    // statuses and operations stored under it can be moved to the
                                    // new one.
                                    var oldId = _oldPguId;
                                    // The new unit is passed as the argument value, because
                                    // _unitNumber still holds the old one at this point.
                                    PguId =
                                        Client.GetEPGUStatementPguId76(Model.Inspectorate.Value,
                                            value,
                                            GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                                    OnPropertyChanged(() => PguId);
                                    // The application is saved with the new number before status
                                    // and operation rows are re-keyed, so those rows point at a
                                    // number that is already persisted.
                                    SaveChanges();
                                    // Rows stored under the old number are re-keyed to the new
                                    // PguId, so the status history and operations stay with the
                                    // application.
                                    GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldId, PguId);
                                    GetDAO<OperationDAO>().UpdateForNewPguId(oldId, PguId);
                                    // The new number becomes the base for any later renumbering in
                                    // this session.
                                    _oldPguId = PguId;
                                }
                            }
                            else
                            {
                                // On "No" the value is not stored, and the notification makes the
                                // control show the old unit again.
                                OnPropertyChanged(() => UnitNumber);
                                return;
                            }
                        }
                    }
                    // Reached for Create mode, during construction or an inspectorate reload, or
                    // after a successful renumbering.
                    _unitNumber = value;
                    OnPropertyChanged(() => UnitNumber);
                }
            }
        }

        /// <summary>
        /// True for every group other than a private person.
        /// </summary>
        public bool IsIPorKFH
        {
            get { return ((Model.PhysicalPersonGroup != PhysicalPersonTypeConsts.PrivatePerson)); }
        }
        /// <summary>
        /// Raised together with IsIPorKFH whenever the person group changes in
        /// Model_PropertyChanged.
        /// </summary>
        public bool IsIP
        {
            get { return ((Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP)); }
        }

        /// <summary>
        /// Set in the Update constructor and again after each renumbering. It is the key passed as
        /// the old number to UpdateStatusForNewPguId and UpdateForNewPguId.
        /// </summary>
        private string _oldPguId;

        /// <summary>
        /// Returns true when the document is not in the special-document register. Otherwise it
        /// shows the register's message and returns false.
        /// </summary>
        protected bool CheckSpecialDocument(long type_id, string serie, int? number)
        {
            // The DAO returns a message text when the document is listed, and null otherwise. It
            // uses the base class's _context, not a new unit of work.
            var result = new StealingSpecialDocumentDAO(_context).CheckSpecialDocument(type_id, serie, number);
            if (result != null)
            {
                if (_view != null)
                {
                    _view.ShowMessage(result, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            return result == null;
        }

        /// <summary>
        /// One handler for all Model changes, with a separate block per property name. The
        /// certificate block parses CertificateNumber on every change but only acts on series or
        /// number changes. It detaches this handler while it fills the form.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {


            // Changing the inspectorate reloads the office units and picks a unit the same way the
            // constructor does.
            if (e.PropertyName == GetPropertyName<int?>(x => x.Inspectorate)
                && Model != null)
            {
                // An unknown code gives null, which gives an empty unit list rather than an
                // exception.
                var inspectorate = GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate);


                EPGUOfficeWorkCollection = new
                    ListCollectionView(
                    inspectorate != null ? GetDAO<EPGUOfficeWorkDAO>()
                        .GetByInspectorateId(inspectorate.Id)
                        .OrderBy(x => x.UnitNumber).ToList() : new List<EPGUOfficeWork>());
                // _initialized is cleared so that assigning UnitNumber here does not ask to
                // renumber and SMEV delegates do nothing. It is restored below.
                _initialized = false;
                // Selection mirrors the constructor: the main unit for new applications, and the
                // unit recovered from PguId otherwise.
                if (_executeType == ExecuteType.Create)
                {
                    if
                        (EPGUOfficeWorkCollection.
                        Count
                        > 0)
                    {
                        var mainUnit =
                            EPGUOfficeWorkCollection.SourceCollection.
                            OfType
                            <
                                EPGUOfficeWork
                                >
                                ().
                            FirstOrDefault
                            (
                                x
                                =>
                                x.
                                    IsMain
                                == true);
                        if
                            (mainUnit
                            != null
                            )
                        {
                            UnitNumber
                                = mainUnit.
                                UnitNumber;
                        }
                        // Also falls back when the main unit has a null number. For example, with
                        // units "01" (main, no number) and "02", the first unit's number is taken,
                        // which may itself be null.
                        if (mainUnit == null || mainUnit.UnitNumber == null) UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                    }
                }
                else
                {
                    // Checked more strictly than in the constructor. A null PguId, or one with a
                    // single hyphen such as "A-01" (where IndexOf equals LastIndexOf), skips the
                    // lookup instead of throwing.
                    if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                    {
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1,
                                            (Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-")) - 1);
                        var mainUnit =
                            EPGUOfficeWorkCollection.SourceCollection.OfType
                                <EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber != null && x.UnitNumber.Contains(modelUnitNumber));
                        if
                            (mainUnit
                            != null)
                        {
                            UnitNumber = mainUnit.UnitNumber;
                        }
                    }
                }
                // Restored before the notifications, so the bindings updated by them see the
                // normal renumbering behaviour again.
                _initialized = true;
                // EPGUOfficeWorkCollection is notified, and the view refreshed, even when
                // UnitNumber did not change, because the collection itself is a new object.
                OnPropertyChanged(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                // Raised even when the unit is the same, so the rebuilt combo box selects it again
                // in the new list.
                OnPropertyChanged(() => UnitNumber);
            }

            if (e.PropertyName == GetPropertyName<long?>(x => x.PhysicalPersonGroup)
                && Model != null)
            {
                // Changing the group resets the activity type: APK for KFH, and the
                // other-organisation type for everyone else.
                if (!IsIPorKFH)
                {
                    // Single throws if the constant is missing from the list. That exception is
                    // not caught in this handler.
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(
                            x => x.Id == Consts.ActivityTypeConsts.OtherOrganization).Id;
                }
                else
                {
                    if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(
                            x => x.Id == Consts.ActivityTypeConsts.APK).Id;
                    else
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(
                            x => x.Id == Consts.ActivityTypeConsts.OtherOrganization).Id;
                }
                // These two are computed properties with no setter, so they must be notified
                // explicitly here.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }
            if (e.PropertyName == GetPropertyName<int?>(x => x.PhysicalIdentityDocumentType)
                || e.PropertyName == GetPropertyName<string>(x => x.PhysicalIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName<string>(x => x.PhysicalIdentityDocumentNumber))
            {
                if (Model != null && _view != null && Model.PhysicalIdentityDocumentType.HasValue)
                {
                    // The mask follows the document type. It is refreshed on changes to any of the
                    // four identity document fields, not only the type.
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
                }
            }
            // The certificate check runs only when the number parses as an integer. The parsed
            // number value is passed as the number argument.
            int res = 0;
            // Trace: "000123" parses to 123, so the check and lookup use 123. "12a", an empty
            // value or null all fail the parse and skip the whole block.
            if (Int32.TryParse(Model.CertificateNumber, out res))
            {
                if (e.PropertyName == GetPropertyName<string>(x => x.CertificateSerie)
                         || e.PropertyName == GetPropertyName<string>(x => x.CertificateNumber)
                         )
                {
                    //проверки на ликвидированные документы
                    CheckSpecialDocument(Platform.Core.Data.Consts.PlatformSpecialDocumentTypeConsts.Certificate, Model.CertificateSerie, res);

                    // The serie is passed as typed and the number as the parsed integer, so a
                    // record with leading zeros matches its integer value.
                    var cert = GetDAO<CommonCertificateOperationDAO>().GetBySerieAndNumber(Model.CertificateSerie, res);
                    if (cert != null)
                    {
                        // The question comes up on each series or number change that still matches
                        // a stored certificate, for example once after typing the number and again
                        // after the series.
                        if (_view.ShowMessage("Найдено существующее удостоверение с этими серией и номером. Заполнить заявление информацией из него?", MessageBoxButton.YesNo, MessageBoxImage.Warning) ==
                            MessageBoxResult.Yes)
                        {
                            // The handler is detached while the form is filled, so the fields set
                            // below do not re-trigger this check or the other reactions. It is
                            // re-attached at the end, also when the fill throws.
                            Model.PropertyChanged -= Model_PropertyChanged;
                            try
                            {
                            Model.MedicalCertificateNumber = cert.MedicalCertificateNumber;
                            Model.MedicalCertificateIssueDate = cert.MedicalCertificateIssueDate;
                            Model.MedicalCertificateIssued = cert.MedicalCertificateIssued;

                            // Person_Id.Value assumes the certificate has a person. A null throws;
                            // the finally block below still re-attaches the handler, and the
                            // exception leaves this handler.
                            var personCommonView =
                                GetDAO<PersonViewDAO>()
                                    .GetByIdFromPersonCommon(cert.Person_Id.Value);
                           
                            // The person is located again by number, so the latest record for that
                            // person number is used.
                            var personCommon =
                                GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon(personCommonView.Number.Value);
                            // The physical person record is loaded by the Id of the number-based
                            // lookup, not by the certificate's Person_Id.
                            var physicalPerson = GetDAO<PhysicalPersonDAO>().GetById(personCommon.Id);
                            // Applicant fields are filled only while the surname is empty, so data
                            // already entered is not overwritten. The medical certificate fields
                            // above are always copied.
                            if (String.IsNullOrEmpty(Model.PhysicalSurname))
                            {
                                // Only a non-null activity type overwrites the current one. The
                                // address fields below are copied even when null.
                                if (physicalPerson.ActivityType_Id != null) Model.PhysicalActivityType = physicalPerson.ActivityType_Id;
                                Model.PhysicalIndex = physicalPerson.Address.ZipCode;
                                Model.PhysicalRegionDistrict = physicalPerson.Address.RegionDistrict;
                                Model.PhysicalCity = physicalPerson.Address.City;
                                Model.PhysicalVillage = physicalPerson.Address.Village;
                                Model.PhysicalStreet = physicalPerson.Address.Street;
                                Model.PhysicalHouseNumber = physicalPerson.Address.HouseNumber;
                                Model.PhysicalBuilding = physicalPerson.Address.Building;
                                Model.PhysicalApartmentNumber = physicalPerson.Address.ApartmentNumber;
                                Model.PhysicalRegion = physicalPerson.Address.RegionName;
                                Model.PhysicalBirthDate = physicalPerson.BirthDate;
                                // Birthplace is stored as up to five comma-separated parts:
                                // country, region, district, city, village. The value ",,,," means
                                // empty and is skipped.
                                if (!string.IsNullOrEmpty(physicalPerson.Birthplace) && physicalPerson.Birthplace != ",,,,")
                                {
                                    // Splitting with a limit of 5 yields at most five parts, so
                                    // the default branch is never reached. Any commas after the
                                    // fourth stay in the village.
                                    var splitted = physicalPerson.Birthplace.Split(new[] {','}, 5);
                                    for (int i = 0; i < splitted.Length; i++)
                                    {
                                        switch (i)
                                        {
                                            case 0:
                                                Model.PhysicalBirthCountry = splitted[i];
                                                break;
                                            case 1:
                                                Model.PhysicalBirthRegion = splitted[i];
                                                break;
                                            case 2:
                                                Model.PhysicalBirthRegionDistrict = splitted[i];
                                                break;
                                            case 3:
                                                Model.PhysicalBirthCity = splitted[i];
                                                break;
                                            case 4:
                                                Model.PhysicalBirthVillage = splitted[i];
                                                break;
                                            default:
                                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                                        }
                                    }
                                }
                                // Citizenship is dereferenced without a check, so a person without
                                // citizenship makes the fill throw.
                                Model.PhysicalCitizenship = physicalPerson.Citizenship.CountryCode;
                                Model.PhysicalEmail = physicalPerson.Email;
                                Model.PhysicalFirstname = physicalPerson.Firstname;
                                Model.PhysicalIdentityDocumentIssued = physicalPerson.IdentityDocumentIssued;
                                Model.PhysicalIdentityDocumentIssueDate = physicalPerson.IdentityDocumentIssueDate;
                                Model.PhysicalIdentityDocumentNumber = physicalPerson.IdentityDocumentNumber;
                                if (physicalPerson.IdentityDocumentType != null)
                                    Model.PhysicalIdentityDocumentType = physicalPerson.IdentityDocumentType.Code;
                                Model.PhysicalInn = physicalPerson.Inn;
                                Model.PhysicalMiddlename = physicalPerson.Middlename;
                                Model.PhysicalOgrn = physicalPerson.Ogrnip;
                                Model.PhysicalPhone = physicalPerson.PhoneNumber;
                                // Set while this handler is detached, so the activity-type reset
                                // and the IsIPorKFH and IsIP notifications do not run for this
                                // group change.
                                Model.PhysicalPersonGroup = physicalPerson.PhysicalPersonType_Id;
                                Model.PhysicalSurname = physicalPerson.Surname;
                                Model.PhysicalSnils = physicalPerson.Snils;
                            }

                            // Both composite properties are notified after the fill, even when the
                            // surname check skipped the applicant fields.
                            OnPropertyChanged(() => PhysicalAddress);
                            OnPropertyChanged(() => PhysicalBirthplace);
                            }
                            finally
                            {
                            Model.PropertyChanged += Model_PropertyChanged;
                            }
                        }
                    }
                }
            }
            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate != null)
                {
                    // This is a warning only. Someone whose 18th birthday is later than now is
                    // flagged, but saving is not blocked.
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Listens to the view model's own notifications. btnFinish is looked up by name each time
        /// AllowSmev changes to true.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // Both branches do the same thing. The button is only ever shown here, never hidden.
            if (_view != null && ((EPGUTimeResolutionIssueStatementEditWinForm)_view).IsHandleCreated && e.PropertyName=="AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            else
                if (_view != null && e.PropertyName == "AllowSmev" && AllowSmev)
            {
                _view.GetControlByName("btnFinish").Visible = AllowSmev;
            }
        }

        /// <summary>
        /// Repaints the three status labels from cached results on the calling thread, for use once
        /// the form's controls exist.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                try
                {
                    // This is GISGMPPayment, not CreatedGISGMPPayment, so stored payments appear
                    // here only after the first poll has copied them.
                    if (GISGMPPayment != null)
                    {
                        string text = "";
                        if (GISGMPPayment != null)
                        {
                            if (GISGMPPayment.Count == 0)
                            {
                                text = "Платежи отсутствуют";
                                ((LinkLabel)(_view.GetControlByName("linkLabel3"))).LinkColor = System.Drawing.Color.Red;
                            }
                        }
                        if (GISGMPPayment != null)
                        {
                            if (GISGMPPayment.Count > 0)
                            {
                                text = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                                ((LinkLabel)(_view.GetControlByName("linkLabel3"))).LinkColor = System.Drawing.Color.Green;
                            }
                        }
                        _view.GetControlByName("linkLabel3").Text = text;
                    }
                    // The same colour rules as SetDeprivationInfo, applied directly. Any exception
                    // stops the remaining label updates in this method through the single catch.
                    if (DeprivationInfo != null && DeprivationInfo.IsGotResult)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                        }
                        else if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (DeprivationInfo != null && !DeprivationInfo.IsGotResult)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (DeprivationInfo != null)
                        _view.GetControlByName("linkLabel1").Text = DeprivationInfo.ShortResultText == null
                            ? "Неизвестный статус запроса"
                            : DeprivationInfo.ShortResultText;
                    if (EducationLicence != null && EducationLicence.IsGotResult)
                    {
                        if (EducationLicence.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                        }
                        else if (EducationLicence.ShortResultText.Contains("Данные отсутствуют"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (EducationLicence != null && !EducationLicence.IsGotResult)
                    {
                        if (EducationLicence.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (EducationLicence != null)
                        _view.GetControlByName("linkLabel2").Text = EducationLicence.ShortResultText == null
                            ? "Неизвестный статус запроса"
                            : EducationLicence.ShortResultText;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Writing through this property, rather than on Model, keeps MFCNotNull in step. The
        /// getter reads Model each time.
        /// </summary>
        public bool? MFCCorrect
        {
            get { return Model.MFCCorrect; }
            set
            {
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                OnPropertyChanged(() => MFCNotNull);
            }
        }


        public bool MFCNotNull
        {
            // Null counts as false.
            get { return (Model.MFCCorrect.HasValue ? Model.MFCCorrect.Value : false); }
        }

        /// <summary>
        /// True only when MFCCorrect is true; false and null both give false.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get { return (MFCCorrect==true); }
        }

        /// <summary>
        /// Each get builds a new Address from Model. Editing the returned object does not change
        /// Model: the object must be assigned back through the setter.
        /// </summary>
        public Address PhysicalAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.PhysicalIndex,
                    RegionDistrict = Model.PhysicalRegionDistrict,
                    City = Model.PhysicalCity,
                    Village = Model.PhysicalVillage,
                    Street = Model.PhysicalStreet,
                    HouseNumber = Model.PhysicalHouseNumber,
                    Building = Model.PhysicalBuilding,
                    ApartmentNumber = Model.PhysicalApartmentNumber,
                    RegionName=Model.PhysicalRegion
                };
            }
            set
            {
                // A null value clears all nine address fields. Otherwise each field is copied,
                // including nulls.
                if (value != null)
                {
                    Model.PhysicalIndex = value.ZipCode;
                    Model.PhysicalRegionDistrict = value.RegionDistrict;
                    Model.PhysicalCity = value.City;
                    Model.PhysicalVillage = value.Village;
                    Model.PhysicalStreet = value.Street;
                    Model.PhysicalHouseNumber = value.HouseNumber;
                    Model.PhysicalBuilding = value.Building;
                    Model.PhysicalApartmentNumber = value.ApartmentNumber;
                    Model.PhysicalRegion = value.RegionName;
                }
                else
                {
                    Model.PhysicalIndex = null;
                    Model.PhysicalRegionDistrict = null;
                    Model.PhysicalCity = null;
                    Model.PhysicalVillage = null;
                    Model.PhysicalStreet = null;
                    Model.PhysicalHouseNumber = null;
                    Model.PhysicalBuilding = null;
                    Model.PhysicalApartmentNumber = null;
                    Model.PhysicalRegion = null;
                }
            }
        }

        /// <summary>
        /// The same scheme as PhysicalAddress, but over the *Fact fields of the actual-residence
        /// address.
        /// </summary>
        public Address PhysicalFactAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.PhysicalIndexFact,
                    RegionDistrict = Model.PhysicalRegionDistrictFact,
                    City = Model.PhysicalCityFact,
                    Village = Model.PhysicalVillageFact,
                    Street = Model.PhysicalStreetFact,
                    HouseNumber = Model.PhysicalHouseNumberFact,
                    Building = Model.PhysicalBuildingFact,
                    ApartmentNumber = Model.PhysicalApartmentNumberFact,
                    RegionName=Model.PhysicalRegionFact
                };
            }
            set
            {
                if (value != null)
                {
                    Model.PhysicalIndexFact = value.ZipCode;
                    Model.PhysicalRegionDistrictFact = value.RegionDistrict;
                    Model.PhysicalCityFact = value.City;
                    Model.PhysicalVillageFact = value.Village;
                    Model.PhysicalStreetFact = value.Street;
                    Model.PhysicalHouseNumberFact = value.HouseNumber;
                    Model.PhysicalBuildingFact = value.Building;
                    Model.PhysicalApartmentNumberFact = value.ApartmentNumber;
                    Model.PhysicalRegionFact = value.RegionName;

                }
                else
                {
                    Model.PhysicalIndexFact = null;
                    Model.PhysicalRegionDistrictFact = null;
                    Model.PhysicalCityFact = null;
                    Model.PhysicalVillageFact = null;
                    Model.PhysicalStreetFact = null;
                    Model.PhysicalHouseNumberFact = null;
                    Model.PhysicalBuildingFact = null;
                    Model.PhysicalApartmentNumberFact = null;
                    Model.PhysicalRegionFact = null;
                }
            }
        }

        /// <summary>
        /// Pairs with the setter below. The getter always produces four commas, and the setter
        /// splits on them again.
        /// </summary>
        public string PhysicalBirthplace
        {
            // Always five comma-separated parts, so empty fields give values like ",,,,", which
            // the fill methods treat as empty.
            get { return string.Format("{0},{1},{2},{3},{4}", Model.PhysicalBirthCountry, Model.PhysicalBirthRegion, Model.PhysicalBirthRegionDistrict, Model.PhysicalBirthCity, Model.PhysicalBirthVillage); }
            set
            {
                // A null value clears all five birthplace parts.
                if (value != null)
                {
                    // Fields beyond the given part count are left unchanged, so "A,B" keeps any
                    // previous district, city and village.
                    if (value.Split(new[] {','}).Count() == 1)
                    {
                        // Trace: "Россия" has one part, so only the country is set; region,
                        // district, city and village keep their earlier values.
                        string[] symbols = value.Split(new[] {','}, 1);
                        Model.PhysicalBirthCountry = symbols[0];
                    }
                    else if (value.Split(new[] { ',' }).Count() == 2)
                    {
                        // Trace: "A,B" sets country "A" and region "B" and leaves the other three
                        // parts unchanged.
                        string[] symbols = value.Split(new[] { ',' }, 2);
                        Model.PhysicalBirthCountry = symbols[0];
                        Model.PhysicalBirthRegion = symbols[1];
                    }
                    else if (value.Split(new[] { ',' }).Count() == 3)
                    {
                        string[] symbols = value.Split(new[] { ',' }, 3);
                        Model.PhysicalBirthCountry = symbols[0];
                        Model.PhysicalBirthRegion = symbols[1];
                        Model.PhysicalBirthRegionDistrict = symbols[2];
                    }
                    else if (value.Split(new[] { ',' }).Count() == 4)
                    {
                        string[] symbols = value.Split(new[] { ',' }, 4);
                        Model.PhysicalBirthCountry = symbols[0];
                        Model.PhysicalBirthRegion = symbols[1];
                        Model.PhysicalBirthRegionDistrict = symbols[2];
                        Model.PhysicalBirthCity = symbols[3];
                    }
                    else if (value.Split(new[] { ',' }).Count() >= 5)
                    {
                        // With five or more parts, any extra commas stay inside the village.
                        var symbols = value.Split(new[] { ',' }, 5);
                        Model.PhysicalBirthCountry = symbols[0];
                        Model.PhysicalBirthRegion = symbols[1];
                        Model.PhysicalBirthRegionDistrict = symbols[2];
                        Model.PhysicalBirthCity = symbols[3];
                        Model.PhysicalBirthVillage = symbols[4];
                    }
                }
                else
                {
                    // Clearing here writes nulls, while the getter would then return ",,,,".
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// Reads Model.PguId directly. Code that writes Model.PguId directly bypasses the prefix
        /// rule and the view update below.
        /// </summary>
        public string PguId
        {
            get { return Model.PguId; }
            set
            {
                // Outside region 76 the number always starts with the time-resolution prefix,
                // which is added if it is missing. Values shorter than 3 characters always get it.
                if (Current.RegionCode != 76)
                {
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralTimeResolution)
                    {
                        value = EPGUConsts.PguIdLiteralTimeResolution + value;
                    }
                }
                // The stored value is the possibly prefixed one, so later reads through the getter
                // return it with the prefix.
                Model.PguId = value;
                OnPropertyChanged(() => PguId);
                if (_view != null)
                {
                    // The view is told about every change, including a prefixed value.
                    _view.SetPguId(Model.PguId);
                }
            }
        }

        /// <summary>
        /// Also called directly by the UnitNumber setter during renumbering. At that point PguId is
        /// already set, so no new number is generated there.
        /// </summary>
        protected override void SaveChanges()
        {
            // A PaymentType of 0 is stored as null.
            if (Model.PaymentType == 0) Model.PaymentType = null;
            // A number is generated only when none exists yet, so edits keep the existing PguId.
            // Renumbering is done only in the UnitNumber setter.
            if (PguId == string.Empty || PguId == null)
            {
                if (Current.RegionCode == 76)
                {
                    // In region 76 the number is built from inspectorate, office unit and service
                    // theme code, so UnitNumber must be set. IsValidate enforces this for region
                    // 76.
                    PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode,
                       UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                }
                else
                {
                    // The generated number is converted to a string and goes through the PguId
                    // setter, so outside region 76 it receives the time-resolution prefix.
                    PguId = Client.GetEPGUTimeResolutionIssueStatementPguId().ToString();
                }
            }
            // Images are saved after the base save because they are keyed by Model.Id, which a new
            // record only receives here.
            base.SaveChanges();
            // Each image model is bound to the saved record's Id before SaveImages, which also
            // covers scans cloned from another application.
            ImageControlModelIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelIdentityDocument.SaveImages();
            ImageControlModelMedical.CurrentObjectId = Model.Id;
            ImageControlModelMedical.SaveImages();
            ImageControlModelPayment.CurrentObjectId = Model.Id;
            ImageControlModelPayment.SaveImages();
            ImageControlModelDeprivationInfo.CurrentObjectId = Model.Id;
            ImageControlModelDeprivationInfo.SaveImages();
            ImageControlModelPersonalData.CurrentObjectId = Model.Id;
            ImageControlModelPersonalData.SaveImages();
        }

        /// <summary>
        /// Does nothing in read-only mode. For a new application the first press and later presses
        /// call Save with different arguments, and SMEV linking and status rows follow only a
        /// successful Create save.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Create)
                {
                    // Stays false unless the Save call in the branch below succeeds.
                    var resultSave = false;
                    // On the first save of a new application AllowSmev is still false. A
                    // successful Save(false) switches it on, which shows the finish button through
                    // PropertyChangedVM.
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            // Turning AllowSmev on here shows btnFinish, and the next press goes
                            // to the Save(true) branch.
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            resultSave = true;
                        }
                    }
                    else
                    {
                        // The second and later presses on a new application use Save(true).
                        resultSave=Save(true);
                    }

                    // Linking is done only after a successful save that produced an Id, because
                    // the SMEV questions are re-pointed to the PguId that the save may just have
                    // generated.
                    if (Model.Id!=0 && resultSave)
                    {
                        // Entities loaded through this context are changed in place and written by
                        // the single SaveChanges at the end of the block.
                        using (UnitOfWork context = new UnitOfWork(false))
                        {
                            if (CreatedDeprivationInfoSMEVQuestion != null && CreatedDeprivationInfoSMEVQuestion.Id != 0)
                            {
                                // Questions sent before the first save carried an empty or
                                // provisional PguId, so they are re-attached here to the final
                                // one.
                                new SMEVQuestionDAO(context).GetById(CreatedDeprivationInfoSMEVQuestion.Id).PguId = Model.PguId;
                            }
                            if (CreatedEducationLicenceSMEVQuestion != null && CreatedEducationLicenceSMEVQuestion.Id != 0)
                            {
                                new SMEVQuestionDAO(context).GetById(CreatedEducationLicenceSMEVQuestion.Id).PguId = Model.PguId;
                            }

                            // Runs after every successful Create save in region 76, including the
                            // first Save(false). The delete below keeps repeated saves from piling
                            // up status rows.
                            if (Current.RegionCode == 76)
                            {
                                //Запись в заявлении будет 3
                                EPGUStatementStatusDAO esStatusDao = new EPGUStatementStatusDAO(context);

                                // Any existing status rows for this PguId are removed first, so a
                                // repeated save leaves exactly the three generated statuses
                                // instead of adding another set.
                                esStatusDao.DeleteStatusByPguId(Model.PguId);
                                EPGUServiceTypeDAO esTypeDao = new EPGUServiceTypeDAO(context);
                                EPGUStatementStatusTypeDAO esTypeStatusDao =
                                    new EPGUStatementStatusTypeDAO(context);

                                // The service type is found by the application's service code and
                                // region. Its Id selects the status types.
                                var serviceType = esTypeDao.GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode);
                                // The three status types are the ones following positions 0, 1 and
                                // 2 for this service type. Each one's DurationTime must have a
                                // value, because .Value is read unconditionally below.
                                var statusType1 =
                                    esTypeStatusDao.GetOneByServiceTypeAfterNumber(serviceType.Id,
                                        0);
                                var statusType2 =
                                    esTypeStatusDao.GetOneByServiceTypeAfterNumber(serviceType.Id,
                                        1);
                                var statusType3 =
                                    esTypeStatusDao.GetOneByServiceTypeAfterNumber(serviceType.Id,
                                        2);
                                // This sums the TimeSpan components, which gives the same result
                                // as TotalSeconds truncated to whole seconds.
                                var timeSpan = DateTime.Now - dateTimeCreateViewModel;
                                var seconds = (timeSpan.Seconds + timeSpan.Minutes * 60 + timeSpan.Hours * 60 * 60 +
                                               timeSpan.Days * 60 * 60 * 24);
                              
                                // The second status is dated to split the elapsed editing time in
                                // proportion to the first two status durations. For example, 300 s
                                // elapsed with durations of 10 and 20 minutes gives
                                // 300*600/(600+1200) = 100 s after the screen was opened. The
                                // division is integer division, so short sessions can round to 0.
                                var reservStatus1=(seconds*(statusType1.DurationTime.Value*60))/((statusType1.DurationTime.Value*60)+(statusType2.DurationTime.Value*60));
                                // The first status is dated at the moment the form finished
                                // loading.
                                var status1 = new EPGUStatementStatus
                                {
                                    Inspector = Current.Inspector_Id,
                                    Object_Id = Model.PguId,
                                    StatusChangeDate = dateTimeCreateViewModel,
                                    StatusCode = statusType1.Id
                                };
                                // Trace: 2 s elapsed with durations 10 and 20 minutes gives
                                // 2*600/1800 = 0 in integer division. The date is then the opening
                                // time plus 100 ms, which keeps it after the first status.
                                var status2 = new EPGUStatementStatus
                                {
                                    Inspector = Current.Inspector_Id,
                                    Object_Id = Model.PguId,
                                    StatusChangeDate = reservStatus1!=0?dateTimeCreateViewModel.AddSeconds(reservStatus1):dateTimeCreateViewModel.AddMilliseconds(100),
                                    StatusCode = statusType2.Id
                                };

                               
                                // The third status is stamped at save time, so the three dates run
                                // from the moment the screen opened to now.
                                var status3 = new EPGUStatementStatus
                                {
                                    Inspector = Current.Inspector_Id,
                                    Object_Id = Model.PguId,
                                    StatusChangeDate = DateTime.Now,
                                    StatusCode = statusType3.Id
                                };
                                // All three rows share the current inspector and the final PguId,
                                // so they stay together under the re-keying done by the UnitNumber
                                // setter.
                                esStatusDao.Add(status1);
                                esStatusDao.Add(status2);
                                esStatusDao.Add(status3);
                                
                                
                            }
                            // Writes the SMEV question changes and, in region 76, the status rows
                            // in one call.
                            context.SaveChanges();
                        }
                       
                    }
                }
                else
                {
                    // Existing applications are only saved. SMEV questions are not re-pointed and
                    // no status rows are written.
                    Save(true);
                    
                }
            }
         }
        


        /// <summary>
        /// Запрос платежей в ГИС ГМП
        /// </summary>
        public ICommand PaymentCommand
        {
            // A new RelayCommand is created on each read of the property, always wrapping the same
            // method.
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }


        /// <summary>
        /// Запрос справки о лишении прав
        /// </summary>
        public ICommand DeprivationInfoCommand
        {
            get { return new RelayCommand(DeprivationInfoRequest); }
        }

        /// <summary>
        /// Запрос лицензии на образовательную деятельность
        /// </summary>
        public ICommand EducationLicenceCommand
        {
            get { return new RelayCommand(EducationLicenceRequest); }
        }

        private List<GISGMPPayment> _GISGMPPayment;

        /// <summary>
        /// The payment list currently shown. The payment callback and the first poll write it, and
        /// SetInitialize reads it.
        /// </summary>
        public List<GISGMPPayment> GISGMPPayment
        {
            get { return _GISGMPPayment; }
            set { _GISGMPPayment = value; }
        }

        private SMEVQuestion _deprivationInfo;
        /// <summary>
        /// The last deprivation question shown. The poll compares its ResultText with the database
        /// copy to decide whether to repaint. It is written from the callback and from the timer
        /// thread.
        /// </summary>
        public SMEVQuestion DeprivationInfo
        {
            get { return _deprivationInfo; }
            set { _deprivationInfo = value; }
        }

        private SMEVQuestion _educationLicence;
        /// <summary>
        /// Same role as DeprivationInfo, for the education licence question and linkLabel2.
        /// </summary>
        public SMEVQuestion EducationLicence
        {
            get { return _educationLicence; }
            set { _educationLicence = value; }
        }

        /// <summary>
        /// Запрос сведений из СМЭВ в ГИС ГМП
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                // && binds tighter than ||, so the test reads (type and number) or a 12-character
                // INN. For example, a 12-character INN alone passes without any document.
                if (Model.PhysicalIdentityDocumentType != null &&
                    Model.PhysicalIdentityDocumentNumber != null || (Model.PhysicalInn != null && Model.PhysicalInn.Length==12))
                {
                    try
                    {
                        _view.GetControlByName("linkLabel3").Text = "Данные запрашиваются";
                        ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPayment"), "Производится запрос платежей из ГИС ГМП");
                    }
                    catch { }
                    // The payment request runs asynchronously on the thread pool. The callback
                    // stores the result and updates the label.
                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, CallbackMyAsyncGISGMPPayment, null);
                }
                else
                {

                    // Reached only when neither rule holds. Trace: with a document number but no
                    // type and a 10-character INN, the message lists the missing type and the INN
                    // length.
                    string message = "";
                    if (Model.PhysicalIdentityDocumentType == null)
                        message += "Не заполнен тип удостоверения личности," + Environment.NewLine;
                    if (Model.PhysicalIdentityDocumentNumber == null)
                        message += "Не заполнен номер удостоверения личности," + Environment.NewLine;
                    if (Model.PhysicalInn == null)
                        message += "Не заполнен ИНН," + Environment.NewLine;
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);

                }
            }
        }



        /// <summary>
        /// Created once in the constructor. Each field is paired with one Callback method that
        /// calls EndInvoke on it.
        /// </summary>
        private MySMEVQuestionDelegateDeprivationInfo _myAsyncSMEVQuestionDelegateDeprivationInfo;

        private MySMEVQuestionDelegateEducationLicence _myAsyncSMEVQuestionDelegateEducationLicence;

        private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;

        /// <summary>
        /// Запрос справки о лишении прав в СМЭВ
        /// </summary>
        private void DeprivationInfoRequest()
        {
            if (_view != null)
            {
                // A deprivation request requires the full name and the birth date. The document
                // number is sent when present, otherwise an empty string.
                if (Model.PhysicalFirstname != null && Model.PhysicalMiddlename != null && Model.PhysicalSurname != null && Model.PhysicalBirthDate!=null)
                {
                    try
                    {
                        _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnDeprivationInfo"), "Производится запрос СМЭВ");
                    }
                    catch { }
                    // The request is sent as a non-legal entity with no person id, and with empty
                    // driver licence, GRZ and unique-number strings. For an unsaved application
                    // Model.PguId is empty, which is why SaveAndExit later attaches the question
                    // to the final number.
                    _myAsyncSMEVQuestionDelegateDeprivationInfo.BeginInvoke(false, Current.Inspector_Id, null, Model.PguId, Model.PhysicalBirthDate, "", Model.PhysicalSurname, Model.PhysicalFirstname, Model.PhysicalMiddlename, ((Model.PhysicalIdentityDocumentNumber != null) ? Model.PhysicalIdentityDocumentNumber : ""), "", "", IsSMEV3MVD, CallbackMyAsyncSMEVQuestionDeprivationInfo, null);
                }

                else
                {
                    // Lists each missing part of the required full name and birth date in one
                    // warning.
                    string message = "";
                    if (Model.PhysicalFirstname == null)
                        message += "Не заполнено имя," + Environment.NewLine;
                    if (Model.PhysicalMiddlename == null)
                        message += "Не заполнено отчество," + Environment.NewLine;
                    if (Model.PhysicalSurname == null)
                        message += "Не заполнена фамилия," + Environment.NewLine;
                    if (Model.PhysicalBirthDate == null)
                        message += "Не дата рождения," + Environment.NewLine;

                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);

                }
            }
        }

        /// <summary>
        /// Запрос лицензии на образовательную деятельность в СМЭВ
        /// </summary>
        private void EducationLicenceRequest()
        {
            if (_view != null)
            {

                try
                {
                    _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                    ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                    _view.SetVisibleToolTip(_view.GetControlByName("btnEducationLicence"), "Производится запрос СМЭВ");
                }
                catch { }

                // The request is sent only when the view supplies exactly two values, passed as
                // INN and OGRN. Otherwise the label stays at "requesting".
                var parameters = _view.GetFederalLicenseParammetrs;
                // The label is already set to "requesting" before this check, so a wrong parameter
                // count leaves it that way with no message.
                if (parameters.Count() == 2)
                {
                    _myAsyncSMEVQuestionDelegateEducationLicence.BeginInvoke(parameters[0], parameters[1], Current.Inspector_Id, null, Model.PguId, CallbackMyAsyncSMEVQuestionEducationLicence, null);
                }
            }
        }


        /// <summary>
        /// Обновление данных из заявлений по запросам в СМЭВ и ГИС ГМП
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            // Each tick opens its own unit of work, separate from the form's base context, so it
            // reads answers saved by other processes.
            using (UnitOfWork context = new UnitOfWork(false))
            {
                // With a PguId, questions are also found by number. For a new unsaved application,
                // only questions remembered from this session are polled.
                if (Model != null && !string.IsNullOrEmpty(Model.PguId))
                {
                    if (CreatedDeprivationInfoSMEVQuestion != null)
                    {
                        SMEVQuestionDAO smevQuestionDao = new SMEVQuestionDAO(context);
                        // A question that no longer exists gives null, and the label is left
                        // unchanged.
                        var deprInfo = smevQuestionDao.GetById(CreatedDeprivationInfoSMEVQuestion.Id);
                        if (deprInfo != null)
                        {
                            // The label is updated and the answer marked as shown only when the
                            // result text changes, so repeated polls do no extra work.
                            if (DeprivationInfo == null || DeprivationInfo.ResultText != deprInfo.ResultText)
                            {
                                DeprivationInfo = deprInfo;
                                //показано тоже
                                GetDAO<SMEVQuestionDAO>().SetShowedById(deprInfo.Id);
                                SetDeprivationInfo(DeprivationInfo);
                            }
                        }
                    }
                    else
                    {
                        // With no question remembered, the latest one for this PguId is looked up,
                        // so answers to requests made elsewhere are picked up too.
                        var deprInfo = new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.AdmViolationRequest, null, null, null, Model.PguId, true, false);
                        if (deprInfo != null)
                        {
                            if (DeprivationInfo == null || DeprivationInfo.ResultText != deprInfo.ResultText)
                            {
                                DeprivationInfo = deprInfo;
                                //показано тоже
                                GetDAO<SMEVQuestionDAO>().SetShowedById(deprInfo.Id);
                                SetDeprivationInfo(DeprivationInfo);
                            }
                        }
                    }
                    if (CreatedEducationLicenceSMEVQuestion != null)
                    {
                        SMEVQuestionDAO smevQuestionDao = new SMEVQuestionDAO(context);
                        var eduLic = smevQuestionDao.GetById(CreatedEducationLicenceSMEVQuestion.Id);
                        if (eduLic != null)
                        {
                            if (EducationLicence == null || EducationLicence.ResultText != eduLic.ResultText)
                            {
                                EducationLicence = eduLic;
                                //показано тоже
                                GetDAO<SMEVQuestionDAO>().SetShowedById(eduLic.Id);
                                SetEducationLicence(EducationLicence);
                            }
                        }
                    }
                    else
                    {
                        var eduLic = new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.FederalLicenseRequest, null, null, null, Model.PguId, true, false);
                        if (eduLic != null)
                        {
                            if (EducationLicence == null || EducationLicence.ResultText != eduLic.ResultText)
                            {
                                EducationLicence = eduLic;
                                //показано тоже
                                GetDAO<SMEVQuestionDAO>().SetShowedById(eduLic.Id);
                                SetEducationLicence(EducationLicence);
                            }
                        }
                    }

                    // Stored payments are shown once, and later payment updates come only from the
                    // request callback.
                    if (_isFirstLoad)
                    {
                        // CreatedGISGMPPayment is a list for existing records and null for new
                        // ones. A null is passed on and SetGISGMPPayment leaves the label alone.
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);
    
                        _isFirstLoad = false;
                    }
                }
                else
                {

                    // Without a PguId there is nothing to search by, so only the remembered
                    // questions are re-read, and stored payments are not shown.
                    if (CreatedDeprivationInfoSMEVQuestion != null)
                    {
                        SMEVQuestionDAO smevQuestionDao = new SMEVQuestionDAO(context);
                        var deprInfo = smevQuestionDao.GetById(CreatedDeprivationInfoSMEVQuestion.Id);
                        if (deprInfo != null)
                        {
                            if (DeprivationInfo == null || DeprivationInfo.ResultText != deprInfo.ResultText)
                            {
                                DeprivationInfo = deprInfo;
                                //показано тоже
                                GetDAO<SMEVQuestionDAO>().SetShowedById(deprInfo.Id);
                                SetDeprivationInfo(DeprivationInfo);
                            }
                        }
                    }
                    if (CreatedEducationLicenceSMEVQuestion != null)
                    {
                        SMEVQuestionDAO smevQuestionDao = new SMEVQuestionDAO(context);
                        var eduLic = smevQuestionDao.GetById(CreatedEducationLicenceSMEVQuestion.Id);
                        if (eduLic != null)
                        {
                            if (EducationLicence == null || EducationLicence.ResultText != eduLic.ResultText)
                            {
                                EducationLicence = eduLic;
                                //показано тоже
                                GetDAO<SMEVQuestionDAO>().SetShowedById(eduLic.Id);
                                SetEducationLicence(EducationLicence);
                            }
                        }
                    }
                }
            }
        }
      

        /// <summary>
        /// Applicant fields are checked first, then the statement, and then the region-76 unit
        /// code. Each stage shows its own message and stops on failure.
        /// </summary>
        protected override bool IsValidate()
        {
            if (!IsValidatePhysicalTab())
            {
                return false;
            }
            if (!IsValidateStatement())
            {
                return false;
            }
            // The unit is required only in region 76, where SaveChanges builds the number from it.
            if (Current.RegionCode == 76 && string.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }
      

        /// <summary>
        /// Covers the medical certificate and driving certificate fields. All missing ones are
        /// collected first, so the user sees them in one message.
        /// </summary>
        private bool IsValidateStatement()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            
            // Only null counts as missing, so an empty string passes.
            if (Model.MedicalCertificateNumber == null)
            {
                errors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
            }
            if (Model.MedicalCertificateIssued == null)
            {
                errors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
            }
            if (Model.MedicalCertificateIssueDate == null)
            {
                errors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед справки"));
            }

            if (Model.CertificateSerie == null)
            {
                errors.Add(new DbValidationError(nameof(Model.CertificateSerie), "Серия удостоверения"));
            }
            if (Model.CertificateNumber == null)
            {
                errors.Add(new DbValidationError(nameof(Model.CertificateNumber), "Номер удостоверения"));
            }

            return resultValidateTab(errors);
        }

        /// <summary>
        /// Lists all missing fields in one warning. Returns true when there are none.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            // Trace: missing series and number give "Не заполнены обязательные поля формы:"
            // followed by the two field names, each on its own line.
            if (errors.Count > 0)
            {
                string message = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    message += Environment.NewLine + error.ErrorMessage;
                }
                // Without a view nothing is shown, but false is still returned and the save is
                // refused.
                if (_view != null)
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Проверка заполнения обязательных элементов раздела "Физическое лицо"
        /// </summary>
        /// <returns></returns>
        private bool IsValidatePhysicalTab()
        {
            // Ten applicant fields are required, checked for null only. Middle name is not among
            // them, although DeprivationInfoRequest requires it.
            List<DbValidationError> errors = new List<DbValidationError>();
            if (Model.PhysicalPersonGroup == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalPersonGroup), "Группа"));
            }
            if (Model.PhysicalSurname == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalSurname), "Фамилия"));
            }
            if (Model.PhysicalFirstname == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalFirstname), "Имя"));
            }
            if (Model.PhysicalBirthDate == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalBirthDate), "Дата рождения"));
            }
            if (Model.PhysicalCitizenship == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalCitizenship), "Гражданство"));
            }
            if (Model.PhysicalRegion == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalRegion), "Регион адреса"));
            }
            if (Model.PhysicalIdentityDocumentType == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalIdentityDocumentType), "Тип удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentNumber == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalIdentityDocumentNumber), "№ удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentIssued == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalIdentityDocumentIssued), "Кем выдано удостоверение личности"));
            }
            if (Model.PhysicalIdentityDocumentIssueDate == null)
            {
                errors.Add(new DbValidationError(nameof(Model.PhysicalIdentityDocumentIssueDate), "Дата выдачи удостоверения личности"));
            }


            return resultValidateTab(errors);
        }

        /// <summary>
        /// Copies the person record's address, birth data, documents and contact data into the
        /// applicant fields, then raises one notification for Model. When called after
        /// construction, the Model handler is attached, so these assignments can set off its
        /// reactions, such as the activity-type reset on a group change and the age warning.
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            // The PersonView only supplies the Id. All copied values come from the physical person
            // record.
            var person = GetDAO<PhysicalPersonDAO>().GetById(item.Id);

            // The presence check is on the list row's ActivityType_Id, while the value is taken
            // from the person record.
            if (item.ActivityType_Id.HasValue)
                Model.PhysicalActivityType = person.ActivityType_Id;
            Model.PhysicalIndex = person.Address.ZipCode;
            Model.PhysicalRegionDistrict = person.Address.RegionDistrict;
            Model.PhysicalCity = person.Address.City;
            Model.PhysicalVillage = person.Address.Village;
            Model.PhysicalStreet = person.Address.Street;
            Model.PhysicalHouseNumber = person.Address.HouseNumber;
            Model.PhysicalBuilding = person.Address.Building;
            Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;
            Model.PhysicalRegion = person.Address.RegionName;
            Model.PhysicalBirthDate = person.BirthDate;
            if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
            {
                // Same split as in the certificate fill. "A,B" sets only the country and region
                // and leaves the other birthplace parts as they were.
                var splitted = person.Birthplace.Split(new[] {','}, 5);
                for (int i = 0; i < splitted.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            Model.PhysicalBirthCountry = splitted[i];
                            break;
                        case 1:
                            Model.PhysicalBirthRegion = splitted[i];
                            break;
                        case 2:
                            Model.PhysicalBirthRegionDistrict = splitted[i];
                            break;
                        case 3:
                            Model.PhysicalBirthCity = splitted[i];
                            break;
                        case 4:
                            Model.PhysicalBirthVillage = splitted[i];
                            break;
                        default:
                            throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                    }
                }
            }
            // Citizenship is read without a null check, so a person without citizenship stops the
            // fill here.
            Model.PhysicalCitizenship = person.Citizenship.CountryCode;
            Model.PhysicalEmail = person.Email;
            Model.PhysicalFirstname = person.Firstname;
            Model.PhysicalIdentityDocumentIssued = person.IdentityDocumentIssued;
            Model.PhysicalIdentityDocumentIssueDate = person.IdentityDocumentIssueDate;
            Model.PhysicalIdentityDocumentNumber = person.IdentityDocumentNumber;
            if (person.IdentityDocumentType != null)
                Model.PhysicalIdentityDocumentType = person.IdentityDocumentType.Code;
            Model.PhysicalInn = person.Inn;
            Model.PhysicalMiddlename = person.Middlename;
            Model.PhysicalOgrn = person.Ogrnip;
            Model.PhysicalPhone = person.PhoneNumber;
            Model.PhysicalPersonGroup = person.PhysicalPersonType_Id;
            Model.PhysicalSurname = person.Surname;
            // A single notification for the whole Model, so bindings refresh after the bulk fill.
            OnPropertyChanged(() => Model);

        }


        /// <summary>
        /// Only physical persons are accepted. The isPhysical argument is not used.
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            // A person selection dialog opens, and the lambda runs with the chosen PersonView.
            IExecutableDataForm<PersonView> person = new SelectedPersonDataWinForm();
            person.Execute(DataFormExecuteType.Dialog, item =>
            {
                if (item.IsPhysical)
                {
                    // Physical persons fill the applicant fields. Anything else only produces a
                    // warning and changes nothing.
                    FillByPersonView(item);
                }
                else
                {
                    if (_view != null)
                    {
                        _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }, Model, true, false, false);
        }

        /// <summary>
        /// The inverse of IsReadOnly, for bindings that need a positive enabled flag.
        /// </summary>
        public bool IsNotReadOnly
        {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// Searches for people matching the applicant, first by name and birth date and then by
        /// identity document, merges the results without duplicates, and opens the selected
        /// person's edit page.
        /// </summary>
        public void ShowPerson()
        {
            List<PersonView> personList = new List<PersonView>();
            if (Model.IsPhysical)
            {
                // The name search needs both first name and surname; birth date may be null and is
                // passed as is.
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    personList = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(Model.PhysicalFirstname,
                        Model.PhysicalSurname, Model.PhysicalBirthDate, (Model.PhysicalPersonGroup == Consts.PhysicalPersonTypeConsts.IP) ? Model.PhysicalInn : null, Current.Inspectorate_Id);

                    // If nothing matches in the user's inspectorate, all inspectorates are
                    // searched. INN narrows the search only for IP.
                    if (personList.Count == 0)
                        personList =
                            GetDAO<PersonViewDAO>()
                                .GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname,
                                    Model.PhysicalBirthDate, (Model.PhysicalPersonGroup == Consts.PhysicalPersonTypeConsts.IP) ? Model.PhysicalInn : null);

                }
                List<PersonView> personView = null;
                // Runs even when the name search found people, so document matches in the user's
                // inspectorate are added to the list.
                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                {
                    personView = GetDAO<PersonViewDAO>()
                        .GetPersonByIdentityDocument(Model.PhysicalIdentityDocumentType.Value,
                            Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    // Falls back to all inspectorates only when neither search found anyone
                    // locally.
                    if (personView.Count == 0 && personList.Count==0)
                        personView =
                            GetDAO<PersonViewDAO>()
                                .GetPersonByIdentityDocumentAllInspectorates(Model.PhysicalIdentityDocumentType.Value,
                                    Model.PhysicalIdentityDocumentNumber);
                }
                if (personView != null)
                {
                    foreach (var person in personView)
                    {
                        // Matches by document are added only if the name search did not already
                        // include them.
                        if (personList.Count(x => x.Id == person.Id) == 0)
                        {
                            personList.Add(person);
                        }
                    }
                }
            }
            else if (Model.JuridicalInn != null)
            {
                // Legal entities are searched across all inspectorates first, and the local search
                // is used only if that finds nothing.
                personList = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);
                if (personList.Count == 0)
                    personList = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
            }

            long createdId = 0;
            // A single match opens directly. Otherwise the user chooses, and an empty list still
            // opens the chooser.
            if (personList.Count == 1)
            {
                createdId = personList.First().Id;
            }
            else
            {
                // The chooser is opened modally. createdId changes only if the form calls
                // GetPersonViewMethod after a selection.
                var form = new FoundPersonWinForm(personList, Model.PguId, Model, false, null);
                form.GetPersonViewMethod = () => { createdId = form.PersonView.Id; };
                form.ShowDialog();
            }
            // An Id of 0 means the user picked nothing, so no person page is opened.
            if (createdId != 0)
            {
                // The person is reloaded by Id and handed to the shared callback with the Edit
                // page.
                ShowPersonCallback.CallbackEventHandler.Invoke(GetDAO<PersonViewDAO>().GetById(createdId),
                    Core.Data.Consts.PersonOperationPage.Edit);
            }
        }

        /// <summary>
        /// Passes the number, MFC code, statement date and the current inspector's initials to
        /// EPGUBlankWordManager.
        /// </summary>
        public void PrintNumber()
        {
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Finishes with a null result. For new applications nothing is saved, and choosing Cancel
        /// in the confirmation keeps the form open.
        /// </summary>
        protected override void Cancel()
        {
            // Only a new application asks for confirmation before closing.
            if (_executeType == ExecuteType.Create)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    RaiseExecutionFinishedEvent(null);
                }
            }
            else
            {
                RaiseExecutionFinishedEvent(null);
            }
        }

        /// <summary>
        /// These delegate types exist so the SMEV and payment calls can run through
        /// BeginInvoke/EndInvoke.
        /// </summary>
        public delegate IS.GTNExpert.Core.Data.SMEVQuestion MySMEVQuestionDelegateDeprivationInfo(bool isUL, long inspector_Id, long? person_Id, string epguId, DateTime? birthdate, string driverLicenseNum, string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber, bool isSMEV3MVD);
        /// <summary>
        /// Parameters mirror DoSmevRequestEducationLicence, so BeginInvoke takes them followed by
        /// the callback and state.
        /// </summary>
        public delegate IS.GTNExpert.Core.Data.SMEVQuestion MySMEVQuestionDelegateEducationLicence(string INN, string OGRN, long inspector_Id, long? person_Id, string epguId);
        /// <summary>
        /// The single parameter receives Model when started from GISGMPPaymentRequest.
        /// </summary>
        public delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);


    }
}
