/*
 * Drives the edit window of a temporary certificate issue statement. The constructor fills the
 * model by execute type and properties array (blank from a service type, prefilled from a person,
 * or copied from another statement), binds fifteen photocopy controls and the education documents,
 * and starts a ten-second timer that polls stored SMEV results. Deprivation, licence and payment
 * requests run as BeginInvoke delegates whose callbacks post label updates to the form's thread.
 * Model_PropertyChanged reacts to edits. SaveChanges numbers and saves the statement, then stores
 * child documents and images under its id, and the UnitNumber setter renumbers a saved statement.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using IS.Core.Data;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.NSI.WinForms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ViewModel, отвечающая за окно редактирования объекта <see cref="EPGUTempCertificateIssueStatementEditViewModel"/>.
    /// </summary>
    public class EPGUTempCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUTempCertificateIssueStatement, EPGUTempCertificateIssueStatementDAO, IEPGUTempCertificateIssueStatementEditView>
    {
        #region Fields

        /// <summary>
        /// False until the constructor ends, and again while an inspectorate change recomputes the
        /// office-work code. While false, the UnitNumber setter skips its renumber prompt and the
        /// three Do...Request methods return null without contacting any service, so assignments
        /// made during setup never start a renumbering or a request.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Time the constructor finished. SaveAndExit passes this value, not the save time, as the
        /// date of the first statuses generated for a Yaroslavl statement.
        /// </summary>
        private DateTime dateTimeCreateViewModel;

        /// <summary>
        /// Calls LoadResultQueries on a thread-pool thread every 10000 ms. Dispose releases it, so
        /// polling ends with the view model.
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// Backing field for AllowSmev. It is false for a statement created here until the first
        /// successful save, and true in Edit and View. PropertyChangedVM shows the btnFinish
        /// control when it turns true.
        /// </summary>
        bool _allowSmev;

        /// <summary>
        /// Child view model for the education document grid. The constructor creates it with this
        /// instance as parent and tells it whether the statement was entered outside the portal.
        /// </summary>
        public EPGUTempEducationDocumentDataViewModel EPGUTempEducationDocumentDataViewModel;

        /// <summary>
        /// The series pattern is not anchored, so IsMatch succeeds when any substring fits; the
        /// number pattern is anchored. Input masks are dropped only for stored values that fail
        /// the pattern, which keeps values in another format visible and editable.
        /// </summary>
        private Regex rgxCertSerie = new Regex("[А-Я][А-Я]");

        /// <summary>
        /// Accepts zero to six digits and nothing else. '123' and the empty string match, while
        /// '1234567' or '12A' fail, and in Edit a failing stored number makes the form drop the
        /// certificate number mask.
        /// </summary>
        private Regex rgxCertNumber = new Regex("^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");

        /// <summary>
        /// Like the series pattern, this one is not anchored. A stored value passes whenever some
        /// substring has three digits, hyphen, three digits, hyphen, three digits, space, two
        /// digits, as in '123-456-789 01'. Any other stored form loses the Snils mask in Edit.
        /// </summary>
        private Regex rgxSnils = new Regex("[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]");

        /// <summary>
        /// True only when region option 162 exists and its ValueData is "1". It is set at the end
        /// of the constructor and passed unchanged to the deprivation info request.
        /// </summary>
        private bool IsSMEV3MVD { get; set; }


        /// <summary>
        /// Drops the three request delegates and disposes the polling timer before the base class
        /// is disposed, so no new timer callbacks are scheduled for a view model being torn down.
        /// </summary>
        public override void Dispose()
        {
            _myAsyncSMEVQuestionDelegateDeprivationInfo = null;
            _myAsyncSMEVQuestionDelegateEducationLicence = null;
            _myAsyncGISGMPPaymentDelegate = null;

            _timer.Dispose();
            _timer = null;

            base.Dispose();
        }

        /// <summary>
        /// Gives true only when MFCCorrect holds true. Both null and false give false, which is the
        /// same result MFCNotNull computes.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get
            {
                if (MFCCorrect == true)
                {
                    return true;
                }

                return false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Setup runs in a fixed order: office-work codes and UnitNumber, then model defaults for
        /// the Create variants, image controls, the copy-from-statement branch, masks and
        /// AllowSmev, the timer, and only then the PropertyChanged subscriptions.
        /// Model_PropertyChanged is attached near the end, so none of the model assignments before
        /// it cause the age warning, the activity-type reset or the certificate lookup. A
        /// properties array with exactly one element copies a statement view. Any other length
        /// starts from a service type id.
        /// </summary>
        public EPGUTempCertificateIssueStatementEditViewModel(ExecuteType executeType,
            EPGUTempCertificateIssueStatement item, IEPGUTempCertificateIssueStatementEditView view,
            object[] properties)
            : base(executeType, item, view)
        {
            #region Binding Events

            // Each request method is held in a delegate so the command handlers can start it with
            // BeginInvoke and collect the result in the matching callback.
            _myAsyncSMEVQuestionDelegateDeprivationInfo = DoSmevRequestDeprivationInfo;
            _myAsyncSMEVQuestionDelegateEducationLicence = DoSmevRequestEducationLicence;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;

            #endregion

            #region Collection bindings

            // The whole office-work block sits in a try with an empty catch. A failed lookup, or a
            // PguId without two hyphens, therefore leaves UnitNumber unset and construction goes
            // on.
            try
            {
                // Model.Inspectorate holds an inspectorate code. It is resolved to an id to load
                // that inspectorate's office works. When the model has no inspectorate, the
                // current user's inspectorate id is used. Either way the list is ordered by
                // UnitNumber.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection =
                        new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>()
                            .GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id)
                            .OrderBy(x => x.UnitNumber)
                            .ToList());
                }
                else
                {
                        EPGUOfficeWorkCollection =
                            new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>()
                            .GetByInspectorateId(IS.GTNExpert.Platform.DAL.Common.Current.Inspectorate_Id)
                            .OrderBy(x => x.UnitNumber)
                            .ToList());
                }

                // The view receives the list before UnitNumber is chosen, so the bound selector
                // can show the value set below.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                // A new statement takes the office work marked IsMain. If there is no main one, or
                // it has no code, it takes the first in UnitNumber order. _initialized is still
                // false here, so these assignments never open the renumber prompt.
                if (executeType == ExecuteType.Create)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var mainOfficeWorkCollection =
                            EPGUOfficeWorkCollection
                                .SourceCollection
                                .OfType<EPGUOfficeWork>()
                                .FirstOrDefault(x => x.IsMain == true);
                        if (mainOfficeWorkCollection != null)
                        {
                            UnitNumber = mainOfficeWorkCollection.UnitNumber;
                        }

                        if (UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else
                {
                    
                    // An existing statement recovers its code from PguId, taken as the text
                    // between the first and the last hyphen. For 'X-0123-45' the first hyphen is
                    // at 1 and the last at 6, so Substring(2, 4) gives '0123'. The first office
                    // work whose UnitNumber contains '0123' is then selected.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);

                        var selectedOfficeWorkCollection =
                            EPGUOfficeWorkCollection
                                .SourceCollection
                                .OfType<EPGUOfficeWork>()
                                .FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));

                        if (selectedOfficeWorkCollection != null)
                        {
                            UnitNumber = selectedOfficeWorkCollection.UnitNumber;
                        }
                    }

                    // A record without a creating inspectorate takes the statement's own
                    // inspectorate.
                    if (Model.CreatedInspectorate == null)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                }
            }
            catch { }
            // EPGUTempEducationDocumentCollection is the working list the form edits.
            // InputTempEducationDocuments keeps a separate list of the documents as loaded.
            // DeletedTempEducationDocuments starts empty and is deleted by id in SaveChanges.
            EPGUTempEducationDocumentCollection = Model.EPGUTempEducationDocument.ToList();
            InputTempEducationDocuments = new List<EPGUTempEducationDocument>(EPGUTempEducationDocumentCollection);
            DeletedTempEducationDocuments = new List<EPGUTempEducationDocument>();

            #endregion

            // A properties array whose length is not one starts a new statement from a service
            // type. properties[0] must be a boxed long service type id, otherwise the cast throws.
            // When there are exactly three elements, properties[2] supplies a PersonView.
            if (properties != null && executeType == ExecuteType.Create && properties.Count() != 1)
            {
                #region Creating from ServiceType

                // An empty PguId makes SaveChanges generate a number on the first save.
                Model.PguId = string.Empty;

                Model.ServiceCode =
                    GetDAO<EPGUServiceTypeDAO>()
                        .GetById((long)properties[0])
                        .ServiceCode;

                // A new statement is filed under the current inspectorate as both owner and
                // creator and dated now. It is marked as not from the portal, both exam flags are
                // off, and it gets the user id and declarant type literals.
                this.Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.ExamPractice = false;
                Model.ExamTheory = false;
                Model.UserId = EPGUConsts.UserIdLiteral;
                Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                // Only Yaroslavl presets the licence supply method text.
                if (Current.RegionCode == RegionCodes.Yaroslavl)
                {
                    Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                }

                // AllowSmev stays false until SaveAndExit first saves successfully. MFCCorrect is
                // set through the property, so MFCNotNull is notified too.
                AllowSmev = false;


                MFCCorrect = false;


                // The PersonView's person record overwrites the applicant fields. The Create
                // defaults that follow then fill only the fields it left null.
                if (properties.Count() == 3)
                {
                    FillByPersonView((PersonView)properties[2]);
                }

                #endregion
            }

            // These defaults run after FillByPersonView and fill only the identity document type,
            // citizenship, group and activity type it left empty. SingleOrDefault(...).Code throws
            // if the reference lists lack the constant ids.
            if (executeType == ExecuteType.Create)
            {
                Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ?? IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == IdentityDocumentTypeConsts.PassportRF).Code;
                Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(x => x.Id == CitizenshipConst.RussianFederation).CountryCode;
                Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().SingleOrDefault(x => x.Id == PhysicalPersonTypeConsts.PrivatePerson).Id;
                Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
            }
            else
            {
                // For an existing statement in Lipetsk or Kaliningrad, the Inn/Ogrnip fields are
                // hidden only when NotFromPortal is exactly false and the group is a private
                // person. Every other region or case shows them.
                if ((Current.RegionCode == RegionCodes.Lipetsk || Current.RegionCode == RegionCodes.Kaliningrad)
                    && Model.NotFromPortal == false && Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.PrivatePerson)
                {
                    _view.SetVisibleInnOgrnip(false);
                }
                else
                {
                    _view.SetVisibleInnOgrnip(true);
                }
            }

            #region Image Control Bindings

            // With photocopies enabled, each control is bound to an object type string (statement
            // type name plus photocopy kind), Model.Id and the read-only flag. Without
            // photocopies, the bool constructor is used. Model.Id is still 0 for a new statement
            // at this point, and SaveChanges sets CurrentObjectId before saving images.
            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelIdentityDocument = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.IdentityDocument, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelIdentityDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelDriversLicense = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversLicense, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelDriversLicense = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelDriversCertificate = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversCertificate, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelDriversCertificate = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelMedical = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Medical, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelMedical = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelPayment = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Payment, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelPayment = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelDeprivationInfo = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DeprivationInfo, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelDeprivationInfo = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelExamRegister = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.ExamRegister, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelExamRegister = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelPersonalCard = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalCard, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelPersonalCard = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelPersonalData = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalData, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelPersonalData = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelNationalCertificateTranslate = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificateTranslate, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelNationalCertificateTranslate = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelTax = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Tax, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelTax = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelGostax = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Gostax, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelGostax = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelEmpoweredPhoto = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EmpoweredPhoto, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelEmpoweredPhoto = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlEducationDocumentStatement = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocumentStatement, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlEducationDocumentStatement = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                this.ImageControlModelTotal = new ImageControlViewModel("EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Total, this.Model.Id, this.IsReadOnly);
            }
            else
            {
                this.ImageControlModelTotal = new ImageControlViewModel(true);
            }

            // All fifteen controls are flagged IsEPGU after creation, whichever constructor built
            // them.
            this.ImageControlModelIdentityDocument.IsEPGU = true;
            this.ImageControlModelDriversLicense.IsEPGU = true;
            this.ImageControlModelDriversCertificate.IsEPGU = true;
            this.ImageControlModelMedical.IsEPGU = true;
            this.ImageControlModelPayment.IsEPGU = true;
            this.ImageControlModelDeprivationInfo.IsEPGU = true;
            this.ImageControlModelExamRegister.IsEPGU = true;
            this.ImageControlModelPersonalCard.IsEPGU = true;
            this.ImageControlModelPersonalData.IsEPGU = true;
            this.ImageControlModelNationalCertificateTranslate.IsEPGU = true;
            this.ImageControlModelTax.IsEPGU = true;
            this.ImageControlModelGostax.IsEPGU = true;
            this.ImageControlModelEmpoweredPhoto.IsEPGU = true;
            this.ImageControlEducationDocumentStatement.IsEPGU = true;
            this.ImageControlModelTotal.IsEPGU = true;
            #endregion

            #region Binding SMEV

            // The single property is an EPGUTempCertificateIssueStatementView naming the statement
            // to copy. The full source entity is loaded by its Id through base.Client and its
            // fields are copied one by one.
            if (properties != null && executeType == ExecuteType.Create && properties.Count() == 1)
            {
                var targetItem = (EPGUTempCertificateIssueStatementView)properties[0];
                var srcItem = base.Client.GetById(targetItem.Id);
                // The copy gets an empty PguId, so SaveChanges numbers it anew. It also gets the
                // current inspectorate as creator and the current time as statement date. The
                // source's inspectorate, RequestId and other fields are kept.
                Model.PguId = string.Empty;
                Model.ServiceCode = srcItem.ServiceCode;
                Model.IsPhysical = srcItem.IsPhysical;
                Model.Inspectorate = srcItem.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = srcItem.UserId;
                Model.TypeDeclarant = srcItem.TypeDeclarant;
                Model.AI = srcItem.AI;
                Model.AII = srcItem.AII;
                Model.AIII = srcItem.AIII;
                Model.AIV = srcItem.AIV;
                Model.B = srcItem.B;
                Model.C = srcItem.C;
                Model.CategoryCertificateBefore = srcItem.CategoryCertificateBefore;
                Model.CategoryDriversLicense = srcItem.CategoryDriversLicense;
                Model.D = srcItem.D;
                Model.E = srcItem.E;
                Model.EducationAddress = srcItem.EducationAddress;
                Model.EducationDateFrom = srcItem.EducationDateFrom;
                Model.EducationDateTo = srcItem.EducationDateTo;
                Model.EducationName = srcItem.EducationName;
                Model.EmpoweredBirthDate = srcItem.EmpoweredBirthDate;
                Model.EmpoweredFirstname = srcItem.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = srcItem.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = srcItem.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = srcItem.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = srcItem.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = srcItem.EmpoweredMiddlename;
                Model.EmpoweredSurname = srcItem.EmpoweredSurname;
                Model.ExamPractice = srcItem.ExamPractice;
                Model.ExamTheory = srcItem.ExamTheory;
                Model.F = srcItem.F;
                Model.GostaxInfo = srcItem.GostaxInfo;
                Model.InitiallyAgain = srcItem.InitiallyAgain;
                Model.IssueDateCertificateBefore = srcItem.IssueDateCertificateBefore;
                Model.IssueDateDriversLicense = srcItem.IssueDateDriversLicense;
                Model.IssuedCertificateBefore = srcItem.IssuedCertificateBefore;
                Model.IssuedDriversLicense = srcItem.IssuedDriversLicense;
                Model.IssueReason = srcItem.IssueReason;
                Model.LicenseSupplyMethod = srcItem.LicenseSupplyMethod;
                Model.MedicalCertificateIssued = srcItem.MedicalCertificateIssued;
                Model.MedicalCertificateIssueDate = srcItem.MedicalCertificateIssueDate;
                Model.MedicalCertificateNumber = srcItem.MedicalCertificateNumber;
                Model.MFCCode = srcItem.MFCCode;
                Model.MFCCorrect = srcItem.MFCCorrect;
                Model.MFCNote = srcItem.MFCNote;
                Model.NumberCertificateBefore = srcItem.NumberCertificateBefore;
                Model.NumberDriversLicense = srcItem.NumberDriversLicense;
                Model.PaymentDate = srcItem.PaymentDate;
                Model.PaymentNumber = srcItem.PaymentNumber;
                Model.PaymentSum = srcItem.PaymentSum;
                Model.PaymentType = srcItem.PaymentType;
                Model.PersonType = srcItem.PersonType;
                Model.PhysicalActivityType = srcItem.PhysicalActivityType;
                Model.PhysicalApartmentNumber = srcItem.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = srcItem.PhysicalBirthCity;
                Model.PhysicalBirthCountry = srcItem.PhysicalBirthCountry;
                Model.PhysicalBirthDate = srcItem.PhysicalBirthDate;
                Model.PhysicalBirthplace = srcItem.PhysicalBirthplace;
                Model.PhysicalBirthRegion = srcItem.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = srcItem.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = srcItem.PhysicalBirthVillage;
                Model.PhysicalBuilding = srcItem.PhysicalBuilding;
                Model.PhysicalCitizenship = srcItem.PhysicalCitizenship;
                Model.PhysicalCity = srcItem.PhysicalCity;
                Model.PhysicalEmail = srcItem.PhysicalEmail;
                Model.PhysicalFirstname = srcItem.PhysicalFirstname;
                Model.PhysicalHouseNumber = srcItem.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = srcItem.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = srcItem.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = srcItem.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = srcItem.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = srcItem.PhysicalIndex;
                Model.PhysicalInn = srcItem.PhysicalInn;
                Model.PhysicalMiddlename = srcItem.PhysicalMiddlename;
                Model.PhysicalOgrn = srcItem.PhysicalOgrn;
                Model.PhysicalPersonGroup = srcItem.PhysicalPersonGroup;
                Model.PhysicalPhone = srcItem.PhysicalPhone;
                Model.PhysicalRegion = srcItem.PhysicalRegion;
                Model.PhysicalRegionDistrict = srcItem.PhysicalRegionDistrict;
                Model.PhysicalSnils = srcItem.PhysicalSnils;
                Model.PhysicalStreet = srcItem.PhysicalStreet;
                Model.PhysicalSurname = srcItem.PhysicalSurname;
                Model.PhysicalVillage = srcItem.PhysicalVillage;
                Model.SerieCertificateBefore = srcItem.SerieCertificateBefore;
                Model.SerieDriversLicense = srcItem.SerieDriversLicense;
                Model.SpecialNotes = srcItem.SpecialNotes;
                Model.SpecialNotesAI = srcItem.SpecialNotesAI;
                Model.SpecialNotesAII = srcItem.SpecialNotesAII;
                Model.SpecialNotesAIII = srcItem.SpecialNotesAIII;
                Model.SpecialNotesAIV = srcItem.SpecialNotesAIV;
                Model.SpecialNotesB = srcItem.SpecialNotesB;
                Model.SpecialNotesC = srcItem.SpecialNotesC;
                Model.SpecialNotesD = srcItem.SpecialNotesD;
                Model.SpecialNotesE = srcItem.SpecialNotesE;
                Model.SpecialNotesF = srcItem.SpecialNotesF;
                Model.TypeCertificateBefore = srcItem.TypeCertificateBefore;
                Model.RequestId = srcItem.RequestId;
                Model.TaxInfo = srcItem.TaxInfo;


                // Each photocopy kind of the source is duplicated into the matching image control.
                // The copies keep the source's object type and are written when SaveChanges sets
                // the new statement's id as CurrentObjectId and calls SaveImages.
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversLicense, ImageControlModelDriversLicense);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DriversCertificate, ImageControlModelDriversCertificate);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Medical, ImageControlModelMedical);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.DeprivationInfo, ImageControlModelDeprivationInfo);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalCard, ImageControlModelPersonalCard);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.ExamRegister, ImageControlModelExamRegister);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.NationalCertificateTranslate, ImageControlModelNationalCertificateTranslate);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Tax, ImageControlModelTax);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Gostax, ImageControlModelGostax);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EmpoweredPhoto, ImageControlModelEmpoweredPhoto);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.EducationDocumentStatement, ImageControlEducationDocumentStatement);
                ClonePhoto(srcItem.Id, "EPGUTempCertificateIssueStatement" + EPGUPhotocopyTypeConsts.Total, ImageControlModelTotal);


                // Education documents are copied as new objects with no
                // EPGUTempCertificateIssueStatement_Id. That missing id is what makes SaveChanges
                // insert them for the new statement.
                foreach (EPGUTempEducationDocument srcDocument in srcItem.EPGUTempEducationDocument.ToList())
                {
                    EPGUTempEducationDocument educationDocument = new EPGUTempEducationDocument();
                    educationDocument.Categories = srcDocument.Categories;
                    educationDocument.DocIndex = srcDocument.DocIndex;
                    educationDocument.EducationDocumentType = srcDocument.EducationDocumentType;
                    educationDocument.Issued = srcDocument.Issued;
                    educationDocument.IssueDate = srcDocument.IssueDate;
                    educationDocument.Number = srcDocument.Number;
                    educationDocument.Qualifications = srcDocument.Qualifications;
                    EPGUTempEducationDocumentCollection.Add(educationDocument);
                }

                // The office-work code comes from the source PguId by the same between-hyphens
                // rule used above. The empty catch absorbs a source number without two hyphens.
                try
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        string modelUnitNumber = srcItem.PguId.Substring(srcItem.PguId.IndexOf("-") + 1, srcItem.PguId.LastIndexOf("-") - srcItem.PguId.IndexOf("-") - 1);

                        var selectedOfficeWorkCollection =
                            EPGUOfficeWorkCollection
                                .SourceCollection
                                .OfType<EPGUOfficeWork>()
                                .FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));

                        if (selectedOfficeWorkCollection != null)
                        {
                            UnitNumber = selectedOfficeWorkCollection.UnitNumber;
                        }
                    }
                }
                catch { }

                // The copy is not saved yet, so requests stay disabled until the first save.
                AllowSmev = false;
            }

            #endregion

            // The child grid model is always created in Create mode. The nullable NotFromPortal
            // becomes true here only when it holds true.
            EPGUTempEducationDocumentDataViewModel =
                new EPGUTempEducationDocumentDataViewModel(DataFormExecuteType.Create, view, Model.Id, this,
                    Model.NotFromPortal == true ? true : false, IsReadOnly);

            // In Edit, masks are dropped only for stored values the patterns reject. Requests are
            // enabled at once, and the current PguId is kept as _oldPguId so a later UnitNumber
            // change can move statuses and operations to the new number.
            if (executeType == ExecuteType.Edit)
            {
                if (Model.SerieCertificateBefore != null && !rgxCertSerie.IsMatch(Model.SerieCertificateBefore))
                {
                    _view.DeleteMaskFromCertificate();
                }

                if (Model.NumberCertificateBefore != null && !rgxCertNumber.IsMatch(Model.NumberCertificateBefore))
                {
                    _view.DeleteMaskFromCertificateNumber();
                }

                if (Model.PhysicalSnils != null && !rgxSnils.IsMatch(Model.PhysicalSnils))
                {
                    _view.DeleteMaskFromSnils();
                }
                #region разрешаем СМЭВ

                AllowSmev = true;
                _oldPguId = Model.PguId;

                #endregion 

                // A statement from the portal, with NotFromPortal exactly false, loses the payment
                // sum mask.
                if (Model.NotFromPortal == false)
                    _view.DeleteMaskFromPaymentSum();
            }
            else if (executeType == ExecuteType.View)
            {
                _view.DeleteMaskFromCertificate();
                _view.DeleteMaskFromCertificateNumber();
                _view.DeleteMaskFromSnils();

                _view.DeleteMaskFromPaymentSum();
                #region разрешаем СМЭВ

                AllowSmev = true;

                #endregion 
            }

            // The callback runs on a thread-pool thread. Any exception from a poll is swallowed,
            // so one failed query does not stop later ticks. Change schedules the first run after
            // 10000 ms and repeats every 10000 ms.
            _timer = new System.Threading.Timer(o =>
            {
                try
                {
                    LoadResultQueries(false);
                }
                catch { }
            });
            _timer.Change(10000, 10000);

            // These subscriptions come last, so none of the setup assignments above reach
            // Model_PropertyChanged or PropertyChangedVM.
            Model.PropertyChanged += Model_PropertyChanged;
            this.PropertyChanged += PropertyChangedVM;



            // A saved statement looks up the newest stored question of the
            // FL_GetDriverDepartureInfo type for its PguId. When one exists, linkLabel1 shows the
            // in-progress text in sandy brown. The question is kept as
            // CreatedDeprivationInfoSMEVQuestion, so each poll reloads it by id.
            if (executeType == ExecuteType.Edit || executeType == ExecuteType.View)
            {
                using (UnitOfWork context = new UnitOfWork())
                {
                    SMEVQuestionDAO sMEV3DAO = new SMEVQuestionDAO(context);
                    SMEVQuestionTypeEnum eType = SMEVQuestionTypeEnum.FL_GetDriverDepartureInfo;
                    bool? isSMEV3 = null;
                    long? person_Id = null;
                    long? inspector_Id = null;

                    SMEVQuestion result8 =
                        sMEV3DAO.GetLastOnType(eType, isSMEV3, person_Id, inspector_Id,
                            Model.PguId, true, false);
                    if (result8 != null)
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel1").Text =
                                "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                System.Drawing.Color.SandyBrown;
                        }
                        catch { }
                        CreatedDeprivationInfoSMEVQuestion = result8;
                    }

                    // Region option 221 supplies GisGmpVersion, which is needed to build the
                    // statement identity for payment lookups here and in DoGISGMPPaymentRequest.
                    GisGmpVersion =
                        GetDAO<RegionOptionDAO>()
                            .Get(221L).ValueData;

                    // && binds tighter than ||. Stored payments are therefore looked up when the
                    // document type and number are both set, or when the INN has exactly 12
                    // characters. A 10-character INN with no document number gives an empty list.
                    // The result waits in CreatedGISGMPPayment until the first poll shows it.
                    if (Model.PhysicalIdentityDocumentType != null &&
                        Model.PhysicalIdentityDocumentNumber != null ||
                        Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel3").Text =
                                "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                                System.Drawing.Color.SandyBrown;
                        }
                        catch { }
                        GISGMPPaymentDAO gISGMPPaymentDAO = new GISGMPPaymentDAO(context);
                        var statement = GISGMPHelper.GetEPGUStatementIdentity(Model,
                            null, 643, GisGmpVersion);
                        CreatedGISGMPPayment = gISGMPPaymentDAO.GetAll(statement);
                    }
                    else
                    {
                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                    }
                }
            }

            // Both are set last: the creation time for Yaroslavl statuses, and _initialized, which
            // allows the renumber prompt and the requests from this point on.
            dateTimeCreateViewModel = DateTime.Now;
            _initialized = true;

            IsSMEV3MVD = GetDAO<RegionOptionDAO>().Get(162L)?.ValueData.Equals("1") ?? false;
        }

        /// <summary>
        /// Reads every photocopy stored for the given object type and old statement id. For each
        /// one it adds a new EPGUPhotocopy with the same image, number, object type and type to the
        /// control's ImagesEPGU. No identifiers are copied, and nothing is added when the source
        /// has none.
        /// </summary>
        public void ClonePhoto(Int64 oldId, string type, ImageControlViewModel model)
        {
            var photocopies = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            if (photocopies.Count() > 0)
            {
                foreach (EPGUPhotocopy item in photocopies)
                {
                    EPGUPhotocopy photo = new EPGUPhotocopy();
                    photo.Image = item.Image;
                    photo.Number = item.Number;
                    photo.ObjectType = item.ObjectType;
                    photo.Type = item.Type;
                    model.ImagesEPGU.Add(photo);
                }
            }
        }


        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged, and
        /// PropertyChangedVM reacts to that notification.
        /// </summary>
        public bool AllowSmev
        {
            get { return _allowSmev; }
            set
            {
                _allowSmev = value;
                OnPropertyChanged(() => AllowSmev);
            }
        }


        /// <summary>
        /// The education documents as loaded, held in their own list so later edits to the working
        /// collection do not change it.
        /// </summary>
        public List<EPGUTempEducationDocument> InputTempEducationDocuments { get; set; }

        /// <summary>
        /// Documents removed in the form. After the statement is saved, SaveChanges deletes each
        /// one by id, committing them one at a time.
        /// </summary>
        public List<EPGUTempEducationDocument> DeletedTempEducationDocuments { get; set; }

        public ImageControlViewModel ImageControlModelIdentityDocument { get; set; }
        public ImageControlViewModel ImageControlModelDriversLicense { get; set; }
        public ImageControlViewModel ImageControlModelDriversCertificate { get; set; }
        public ImageControlViewModel ImageControlModelMedical { get; set; }
        public ImageControlViewModel ImageControlModelPayment { get; set; }
        public ImageControlViewModel ImageControlModelDeprivationInfo { get; set; }
        public ImageControlViewModel ImageControlModelExamRegister { get; set; }
        public ImageControlViewModel ImageControlModelPersonalCard { get; set; }
        public ImageControlViewModel ImageControlModelPersonalData { get; set; }
        public ImageControlViewModel ImageControlModelNationalCertificateTranslate { get; set; }
        public ImageControlViewModel ImageControlModelTax { get; set; }
        public ImageControlViewModel ImageControlModelGostax { get; set; }
        public ImageControlViewModel ImageControlModelEmpoweredPhoto { get; set; }
        public ImageControlViewModel ImageControlEducationDocumentStatement { get; set; }
        public ImageControlViewModel ImageControlModelTotal { get; set; }

        #region Collections

        /// <summary>
        /// LoadData fills these lists. The constructor's Create defaults read
        /// IdentityDocumentTypeCollection, CountryCollection, PhysicalPersonTypeCollection and
        /// PhysicalActivityTypeCollection, so they must be loaded before that point.
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection { get; private set; }

        public ListCollectionView PhysicalActivityTypeCollection { get; private set; }

        public ListCollectionView CountryCollection { get; private set; }

        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }

        public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }

        public ListCollectionView InspectorateCollection { get; private set; }

        public ListCollectionView PhysicalPersonTypeCollection { get; private set; }

        /// <summary>
        /// Replaced, not updated, when the inspectorate changes. Model_PropertyChanged announces
        /// the new instance with OnPropertyChanged and passes it to RefreshOfficeWork.
        /// </summary>
        public ListCollectionView EPGUOfficeWorkCollection { get; private set; }

        #endregion

        #region Поля для обработки результатов запросов

        private MySMEVQuestionDelegateDeprivationInfo _myAsyncSMEVQuestionDelegateDeprivationInfo;
        /// <summary>
        /// The deprivation-info question created or found for this window. LoadResultQueries
        /// reloads it by id on each poll. SaveAndExit rewrites its PguId after a new statement is
        /// first saved.
        /// </summary>
        public SMEVQuestion CreatedDeprivationInfoSMEVQuestion = null;

        /// <summary>
        /// Posts the label update through the form's BeginInvoke, so timer and delegate callbacks
        /// can call it from any thread. With a result, 'Лишения отсутствуют' makes linkLabel1
        /// green, 'Действующее лишение' red, and other text black. Without a result, text
        /// containing 'Ошибка' is red and other text dark green. The label then shows
        /// ShortResultText, or 'Неизвестный статус запроса' when that is null. A null question
        /// changes nothing, and any exception is swallowed.
        /// </summary>
        public void SetDeprivationInfo(SMEVQuestion DeprivationInfo)
        {
            ((EPGUTempCertificateIssueStatementEditWinForm)_view).BeginInvoke(
                       new Action(
               () =>
               {
                   try
                   {
                       if (DeprivationInfo != null && DeprivationInfo.IsGotResult)
                       {
                           if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                   System.Drawing.Color.Green;
                           }
                           else if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                   System.Drawing.Color.Red;
                           }
                           else
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                   System.Drawing.Color.Black;
                           }

                       }
                       else if (DeprivationInfo != null && !DeprivationInfo.IsGotResult)
                       {
                           if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                   System.Drawing.Color.Red;
                           }
                           else
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                   System.Drawing.Color.DarkGreen;
                           }
                       }
                       if (DeprivationInfo != null)
                       {
                           _view.GetControlByName("linkLabel1").Text = DeprivationInfo.ShortResultText != null
                                   ? DeprivationInfo.ShortResultText
                                   : "Неизвестный статус запроса";
                       }
                   }
                   catch { }
               }));
        }

        /// <summary>
        /// Runs on the thread that executed the delegate. EndInvoke returns the question, or
        /// rethrows what the request threw. On success the result becomes both the shown
        /// DeprivationInfo and the question polled by id. A null from an uninitialised view model
        /// is stored too and leaves the label as it is. Exceptions are swallowed, so nothing is
        /// updated here after a failed request.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionDeprivationInfo(IAsyncResult result)
        {
            try
            {
                DeprivationInfo = _myAsyncSMEVQuestionDelegateDeprivationInfo.EndInvoke(result);
                CreatedDeprivationInfoSMEVQuestion = DeprivationInfo;
                SetDeprivationInfo(DeprivationInfo);
            }
            catch (Exception ex)
            {
            }
        }

        private MySMEVQuestionDelegateEducationLicence _myAsyncSMEVQuestionDelegateEducationLicence;
        /// <summary>
        /// Plays the same role for the education licence request as
        /// CreatedDeprivationInfoSMEVQuestion does for deprivation info.
        /// </summary>
        public SMEVQuestion CreatedEducationLicenceSMEVQuestion = null;

        /// <summary>
        /// Mirrors SetDeprivationInfo for linkLabel2. With a result, 'Данные найдены' is green,
        /// 'Данные отсутствуют' red, and other text black. Without a result, 'Ошибка' is red and
        /// other text dark green. A null ShortResultText becomes the unknown-status text.
        /// </summary>
        public void SetEducationLicence(SMEVQuestion EducationLicence)
        {
            ((EPGUTempCertificateIssueStatementEditWinForm)_view).BeginInvoke(
                       new Action(
               () =>
               {
                   try
                   {
                       if (EducationLicence != null && EducationLicence.IsGotResult)
                       {
                           if (EducationLicence.ShortResultText.Contains("Данные найдены"))
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                   System.Drawing.Color.Green;
                           }
                           else if (EducationLicence.ShortResultText.Contains("Данные отсутствуют"))
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                   System.Drawing.Color.Red;
                           }
                           else
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                   System.Drawing.Color.Black;
                           }

                       }
                       else if (EducationLicence != null && !EducationLicence.IsGotResult)
                       {
                           if (EducationLicence.ShortResultText.Contains("Ошибка"))
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                   System.Drawing.Color.Red;
                           }
                           else
                           {
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                   System.Drawing.Color.DarkGreen;
                           }
                       }
                       if (EducationLicence != null)
                       {
                           _view.GetControlByName("linkLabel2").Text = EducationLicence.ShortResultText != null
                                   ? EducationLicence.ShortResultText
                                   : "Неизвестный статус запроса";
                       }
                   }

                   catch { }
               }));
        }

        /// <summary>
        /// Follows the deprivation callback's flow: EndInvoke, store the question in both fields,
        /// post the label update. Exceptions are swallowed.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionEducationLicence(IAsyncResult result)
        {
            try
            {
                EducationLicence = _myAsyncSMEVQuestionDelegateEducationLicence.EndInvoke(result);
                CreatedEducationLicenceSMEVQuestion = EducationLicence;
                SetEducationLicence(EducationLicence);
            }
            catch (Exception ex)
            {
            }
        }

        private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;
        /// <summary>
        /// Payments to show. The Edit and View constructor path fills it, each payment request
        /// callback replaces it, and the first poll with a PguId copies it into GISGMPPayment.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment = null;

        /// <summary>
        /// Posts a linkLabel3 update through the form's BeginInvoke. A null list leaves the label
        /// alone. An empty list shows 'Платежи отсутствуют' in red. Three payments show 'Платежи
        /// найдены. Количество: 3' in green.
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((EPGUTempCertificateIssueStatementEditWinForm)_view).BeginInvoke(
                       new Action(
               () =>
               {
                   try
                   {
                       if (GISGMPPayment != null)
                       {
                           string statusString = "";
                           if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                           {
                               statusString = "Платежи отсутствуют";
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                                  System.Drawing.Color.Red;
                           }
                           if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                           {
                               statusString = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                               ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                                   System.Drawing.Color.Green;
                           }

                           _view.GetControlByName("linkLabel3").Text = statusString;
                       }
                   }
                   catch { }
               }));
        }

        /// <summary>
        /// EndInvoke yields the payments that DoGISGMPPaymentRequest stored. They become both
        /// GISGMPPayment and CreatedGISGMPPayment before the label is updated. Exceptions are
        /// swallowed.
        /// </summary>
        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(result);
                CreatedGISGMPPayment = GISGMPPayment;
                SetGISGMPPayment(GISGMPPayment);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Its signature matches DoSmevRequestDeprivationInfo, so the method can be started with
        /// BeginInvoke and ended in CallbackMyAsyncSMEVQuestionDeprivationInfo.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateDeprivationInfo(bool isUL, long inspector_Id, long? person_Id,
            string epguId, DateTime? birthdate, string driverLicenseNum,
            string surname, string firstName, string middleName,
            string numDoc, string GRZ, string uniqNumber, bool isSMEV3MVD);

        /// <summary>
        /// Runs on a thread-pool thread when started through the delegate. Before construction ends
        /// it returns null without a request. Otherwise it passes every argument to
        /// SMEVAgent.AdmViolationRequest, with null in the fourth position, and returns the
        /// question the agent gives back.
        /// </summary>
        public SMEVQuestion DoSmevRequestDeprivationInfo(bool isUL, long inspector_Id, long? person_Id, string epguId,
            DateTime? birthdate, string driverLicenseNum,
            string surname, string firstName, string middleName,
            string numDoc, string GRZ, string uniqNumber, bool isSMEV3MVD)
        {
            if (_initialized)
            {
                SMEVAgent sMEV3Agent = new SMEVAgent();
                SMEVQuestion result = sMEV3Agent.AdmViolationRequest(isUL,
                    inspector_Id, person_Id,
                    null,
                    epguId, birthdate, driverLicenseNum,
                    surname, firstName, middleName,
                    numDoc, GRZ, uniqNumber, isSMEV3MVD);


                return result;
            }

            return null;
        }

        /// <summary>
        /// Signature of DoSmevRequestEducationLicence, used for its asynchronous invocation.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateEducationLicence(string INN, string OGRN, long inspector_Id,
            long? person_Id, string epguId);

        /// <summary>
        /// Returns null until _initialized is set. Otherwise it sends the INN and OGRN to
        /// SMEVAgent.FederalLicenseRequest, with false as the last argument, and returns the
        /// question the agent gives back.
        /// </summary>
        public SMEVQuestion DoSmevRequestEducationLicence(string INN, string OGRN, long inspector_Id, long? person_Id,
            string epguId)
        {
            if (_initialized)
            {
                SMEVAgent sMEV3Agent = new SMEVAgent();
                SMEVQuestion result = sMEV3Agent.FederalLicenseRequest(INN, OGRN, inspector_Id, person_Id,
                    epguId, false);

                return result;
            }

            return null;
        }

        /// <summary>
        /// Only the Edit and View path of the constructor assigns it in this class.
        /// DoGISGMPPaymentRequest passes it into the statement identity.
        /// </summary>
        public string GisGmpVersion { get; set; }

        /// <summary>
        /// Payments currently shown on linkLabel3. SetInitialize redraws the label from this list.
        /// </summary>
        public List<GISGMPPayment> GISGMPPayment { get; set; }

        /// <summary>
        /// Signature of DoGISGMPPaymentRequest. GISGMPPaymentRequest passes the model itself as the
        /// statement.
        /// </summary>
        public delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);

        /// <summary>
        /// Builds the statement identity from the statement, null, 643 and GisGmpVersion, and
        /// requests payments for it through SMEVAgent. The SMEV question from the out parameter is
        /// not kept. Each returned payment is then saved in its own UnitOfWork and its new database
        /// Id is written back, so two payments mean two contexts and two SaveChanges calls. Returns
        /// null before _initialized is set.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
            {
                SMEVQuestion createdGISGMPPaymentSMEVQuestion = null;

                var sMEV3Agent = new SMEVAgent();
                List<GISGMPPayment> result = sMEV3Agent.RequestPayments(
                    GISGMPHelper.GetEPGUStatementIdentity(statement, null,
                        643, GisGmpVersion), null, null,
                    statement.IsPhysical, "", out createdGISGMPPaymentSMEVQuestion);

                foreach (var item in result)
                {
                    using (var context = new UnitOfWork())
                    {
                        var _dao = new GISGMPPaymentDAO(context);
                        var dbItem = _dao.CreateGISGMPPayment(context, item);
                        context.SaveChanges();
                        item.Id = dbItem.Id;
                    }
                }

                return result;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Load data in the viewmodel
        /// </summary>
        protected override void LoadData()
        {
            // Fills the reference lists for the selectors, each sorted for display. Service types
            // come from group 6L for the current region. Identity document types are loaded twice
            // into separate views, so the two document type selectors keep independent current
            // items.
            EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(6L, (int)Current.RegionCode).OrderBy(x => x.Description).ToList());
            PhysicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            CountryCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
            IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            InspectorateCollection = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            PhysicalPersonTypeCollection = new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }


        /// <summary>
        /// Номер заявления по делопроизводству
        /// </summary>
        string _unitNumber;
        /// <summary>
        /// Changing the office-work code of a saved statement renumbers it. Outside Edit, or before
        /// _initialized is set, the value is simply stored. In Edit the user must confirm first. A
        /// No, or a statement numbered in another year, re-raises PropertyChanged with the old
        /// value still stored, so the binding shows the old code again.
        /// </summary>
        public string UnitNumber
        {
            get
            {
                return _unitNumber;
            }
            set
            {
                // Assigning the current value does nothing and raises no notification.
                if (_unitNumber != value)
                {
                    if (_initialized && _executeType == ExecuteType.Edit)
                    {
                        if (MdiManager.ShowMessage(string.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"),
                             "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {

                            // The year is read from the four characters right after the first "["
                            // in PguId; a number without a year there reads as 0, that is, as made
                            // in another year.
                            int year;
                            int.TryParse(this.PguId.Substring(this.PguId.IndexOf("[") + 1, 4), out year);
                            // Numbers issued in an earlier year keep their office-work code, and
                            // the field keeps its value.
                            if (DateTime.Now.Year != year)
                            {
                                _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                OnPropertyChanged(() => UnitNumber);
                                return;
                            }
                            else
                            {
                                // The old number is captured before PguId changes, so the
                                // dependent records below can be moved from it.
                                string _oldEPGUStatementStatusDAOPguId = _oldPguId;

                                // The new number is built from the statement's inspectorate (or
                                // the current one when it has none), the new code value, and the
                                // theme code of the statement's service type in the current
                                // region. The PguId setter then stores it and pushes it to the
                                // view.
                                this.PguId = Model.Inspectorate == null ? base.Client.GetEPGUStatementPguId76(Current.InspectorateCode, value, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)IS.GTNExpert.Platform.DAL.Common.Current.RegionCode).ThemeCode) : base.Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)IS.GTNExpert.Platform.DAL.Common.Current.RegionCode).ThemeCode);


                                OnPropertyChanged(() => PguId);

                                // The statement is saved under the new number before its statuses
                                // and operations are moved from the old number to it.
                                this.SaveChanges();

                                // меняем на соответствующем EPGUStatementStatus
                                GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(_oldEPGUStatementStatusDAOPguId, PguId);
                                // меняем на соответствующем Operation
                                GetDAO<OperationDAO>().UpdateForNewPguId(_oldEPGUStatementStatusDAOPguId, PguId);
                                // _oldPguId follows the new number, so a further code change moves
                                // records from this one.
                                _oldPguId = PguId;
                            }
                        }
                        else
                        {
                            // Declining keeps the old code, and the notification makes the bound
                            // control re-read the unchanged field.
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                    }

                    // The new code is stored only when no renumbering is asked for or it was
                    // done; a No or a failed year check keeps the old code.
                    _unitNumber = value;
                    OnPropertyChanged(() => UnitNumber);

                }
            }
        }

        /// <summary>
        /// Признак физ. лица ИП или КФХ
        /// </summary>
        public bool IsIPorKFH
        {
            // True for every group except the private-person constant, including a null group.
            get
            {
                return Model.PhysicalPersonGroup != PhysicalPersonTypeConsts.PrivatePerson; // лицо является ИП или КФХ
            }
        }


        public bool IsIP
        {
            get
            {
                // True only for the IP group constant. A null group gives false here but true in
                // IsIPorKFH.
                return Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP; // лицо является ИП
            }
        }

        /// <summary>
        /// проверка документа на спец бланку, и если документ есть, то выдается сообщение на экран
        /// </summary>    
        /// <param name="type_id">тип специального документа</param>
        /// <param name="serie">серия специального документа</param>
        /// <param name="number">номер специального документа</param>      
        /// <returns>Возвращает истину, если документ на спец бланку НЕ найден</returns>
        protected bool CheckSpecialDocument(long type_id, string serie, int? number)
        {
            // The DAO returns a message when the series and number are registered as a special
            // document, and null otherwise. The message is shown only when a view exists, and the
            // method returns true only when no message came back.
            var msg = new StealingSpecialDocumentDAO(base._context).CheckSpecialDocument(type_id, serie, number);
            if (msg != null && _view != null)
            {
                _view.ShowMessage(msg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            return msg == null;
        }


        /// <summary>
        /// Each block compares e.PropertyName with one or more model properties. Assignments made
        /// inside a block fire this handler again, which the certificate copy avoids by detaching
        /// the handler while it works.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.Inspectorate) && Model != null)
            {
                // An unknown inspectorate code gives an empty office-work list instead of a failed
                // lookup.
                var inspectorate = GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate);
                EPGUOfficeWorkCollection = new ListCollectionView(inspectorate != null ? GetDAO<EPGUOfficeWorkDAO>()
                    .GetByInspectorateId(inspectorate.Id)
                    .OrderBy(x => x.UnitNumber)
                    .ToList() : new List<EPGUOfficeWork>());

                // Cleared only around the UnitNumber assignments below, so changing the
                // inspectorate of a saved statement never starts a renumbering through the prompt.
                _initialized = false;
                if (_executeType == ExecuteType.Create)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var mainOfficeWorkCollection =
                            EPGUOfficeWorkCollection
                                .SourceCollection
                                .OfType<EPGUOfficeWork>()
                                .FirstOrDefault(x => x.IsMain == true);
                        if (mainOfficeWorkCollection != null)
                        {
                            UnitNumber = mainOfficeWorkCollection.UnitNumber;
                        }

                        // Falls back to the first office work when there is no main one or it has
                        // no code. The list is non-empty here, so FirstOrDefault returns an item.
                        if (mainOfficeWorkCollection == null || mainOfficeWorkCollection.UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else
                {
                    if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                    {
                        // Same extraction as in the constructor; a PguId without two hyphens is
                        // skipped.
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);

                        var selectedOfficeWorkCollection =
                            EPGUOfficeWorkCollection
                                .SourceCollection
                                .OfType<EPGUOfficeWork>()
                                .FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));

                        if (selectedOfficeWorkCollection != null)
                        {
                            UnitNumber = selectedOfficeWorkCollection.UnitNumber;
                        }
                    }
                }

                _initialized = true;


                // The new collection is announced and passed to the view. UnitNumber is then
                // raised even if its value did not change, so the binding re-reads it against the
                // new list.
                OnPropertyChanged(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection); //обновляем Binding для Номера заявления по делопроизводству

                OnPropertyChanged(() => UnitNumber);

            }


            // A private person gets the OtherOrganization activity type, KFH gets APK, and every
            // other group, IP included, gets OtherOrganization. Single throws if the activity list
            // lacks that id. IsIPorKFH and IsIP are re-raised afterwards because both are derived
            // from the group.
            if (e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.PhysicalPersonGroup) && Model != null)
            {
                if (!IsIPorKFH)
                {
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                            .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                            .Id;
                }
                else if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                {
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                            .Single(x => x.Id == ActivityTypeConsts.APK)
                            .Id;
                }
                else
                {
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                            .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                            .Id;
                }

                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);


            }

            // A change to the identity document type, issuer, issue date or number reapplies the
            // number mask for the current type. Nothing happens while the type is null.
            if (e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.PhysicalIdentityDocumentType)
                || e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.PhysicalIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.PhysicalIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.PhysicalIdentityDocumentNumber)
                )
            {
                if (Model != null && _view != null && Model.PhysicalIdentityDocumentType.HasValue)
                {
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
                }
            }

            // The certificate checks run only when NumberCertificateBefore parses as an integer.
            // '012345' parses as 12345. A number containing letters skips both the
            // special-document check and the lookup.
            int num = 0;

            if (int.TryParse(Model.NumberCertificateBefore, out num))
            {
                if (e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.SerieCertificateBefore) || e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.NumberCertificateBefore))
                {
                    // The special-document check only warns. The lookup of an issued certificate
                    // runs whatever it finds.
                    CheckSpecialDocument(PlatformSpecialDocumentTypeConsts.Certificate, Model.SerieCertificateBefore, num);

                    // An issued certificate with the same series and number lets the user copy its
                    // category flags, special notes, medical certificate data and issue reason
                    // into the statement.
                    var entity = GetDAO<TempCertificateIssueOperationDAO>().GetBySerieAndNumber(Model.SerieCertificateBefore, num);
                    if (entity != null)
                    {
                        if (_view.ShowMessage("Найдено существующее удостоверение с этими серией и номером. Заполнить заявление информацией из него?", MessageBoxButton.YesNo,
                            MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                        {
                            // The handler is detached while copying, so assignments below do not
                            // re-run these blocks. For example, the group change would reset the
                            // activity type and the birth date would trigger the age warning. The
                            // handler is reattached after the copy.
                            Model.PropertyChanged -= Model_PropertyChanged;

                            Model.AI = entity.AI;
                            Model.AII = entity.AII;
                            Model.AIII = entity.AIII;
                            Model.AIV = entity.AIV;
                            Model.B = entity.B;
                            Model.C = entity.C;
                            Model.D = entity.D;
                            Model.E = entity.E;
                            Model.F = entity.F;
                            Model.SpecialNotes = entity.SpecialNotes;
                            Model.MedicalCertificateNumber = entity.MedicalCertificateNumber;
                            Model.MedicalCertificateIssueDate = entity.MedicalCertificateIssueDate;
                            Model.MedicalCertificateIssued = entity.MedicalCertificateIssued;
                            Model.IssueReason = entity.ReasonIssued;

                            // The person behind the certificate is reached in three steps: the
                            // common person view by Person_Id, then the view with that person's
                            // Number, then the PhysicalPerson by that view's id.
                            var enn = GetDAO<PersonViewDAO>().GetByIdFromPersonCommon(entity.Person_Id.Value);
                            var enn2 = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon(enn.Number.Value);
                            var ent = GetDAO<PhysicalPersonDAO>().GetById(enn2.Id);

                            // Applicant fields are overwritten only while the surname is empty, so
                            // an applicant already typed in is kept.
                            if (string.IsNullOrEmpty(Model.PhysicalSurname))
                            {
                                if (ent.ActivityType_Id != null)
                                {
                                    Model.PhysicalActivityType = ent.ActivityType_Id;
                                }
                                Model.PhysicalIndex = ent.Address.ZipCode;
                                Model.PhysicalRegionDistrict = ent.Address.RegionDistrict;
                                Model.PhysicalCity = ent.Address.City;
                                Model.PhysicalVillage = ent.Address.Village;
                                Model.PhysicalStreet = ent.Address.Street;
                                Model.PhysicalHouseNumber = ent.Address.HouseNumber;
                                Model.PhysicalBuilding = ent.Address.Building;
                                Model.PhysicalApartmentNumber = ent.Address.ApartmentNumber;
                                Model.PhysicalRegion = ent.Address.RegionName;

                                Model.PhysicalBirthDate = ent.BirthDate;

                                // Birthplace is stored as up to five comma-separated parts:
                                // country, region, district, city, village. The all-empty ',,,,'
                                // is skipped. Split with a limit of 5 returns at most five items,
                                // so 'A,B,C' fills country, region and district and leaves city
                                // and village as they were.
                                if (!string.IsNullOrEmpty(ent.Birthplace))
                                {
                                    if (ent.Birthplace != ",,,,")
                                    {
                                        string[] birthplaceArray = ent.Birthplace.Split(new char[] { ',' }, 5);

                                        for (Int32 i = 0; i < birthplaceArray.Count(); i++)
                                        {
                                            switch (i)
                                            {
                                                case 0:
                                                    Model.PhysicalBirthCountry = birthplaceArray[i];
                                                    break;
                                                case 1:
                                                    Model.PhysicalBirthRegion = birthplaceArray[i];
                                                    break;
                                                case 2:
                                                    Model.PhysicalBirthRegionDistrict = birthplaceArray[i];
                                                    break;
                                                case 3:
                                                    Model.PhysicalBirthCity = birthplaceArray[i];
                                                    break;
                                                case 4:
                                                    Model.PhysicalBirthVillage = birthplaceArray[i];
                                                    break;
                                                default: throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                                            }
                                        }
                                    }
                                }

                                Model.PhysicalCitizenship = ent.Citizenship.CountryCode;
                                Model.PhysicalEmail = ent.Email;
                                Model.PhysicalFirstname = ent.Firstname;
                                Model.PhysicalIdentityDocumentIssued = ent.IdentityDocumentIssued;
                                Model.PhysicalIdentityDocumentIssueDate = ent.IdentityDocumentIssueDate;
                                Model.PhysicalIdentityDocumentNumber = ent.IdentityDocumentNumber;
                                if (ent.IdentityDocumentType != null)
                                {
                                    Model.PhysicalIdentityDocumentType = ent.IdentityDocumentType.Code;
                                }
                                Model.PhysicalInn = ent.Inn;
                                Model.PhysicalMiddlename = ent.Middlename;
                                Model.PhysicalOgrn = ent.Ogrnip;
                                Model.PhysicalPhone = ent.PhoneNumber;
                                Model.PhysicalPersonGroup = ent.PhysicalPersonType_Id;
                                Model.PhysicalSurname = ent.Surname;
                                Model.PhysicalSnils = ent.Snils;
                            }
                            var doc = GetDAO<EducationDocumentDAO>();

                            // PhysicalAddress and PhysicalBirthplace are computed from several
                            // model fields, so their bindings are refreshed explicitly after the
                            // copy.
                            OnPropertyChanged(() => PhysicalAddress);
                            OnPropertyChanged(() => PhysicalBirthplace);

                            Model.PropertyChanged += Model_PropertyChanged;
                        }
                    }
                }
            }


            // Warns, without blocking, when the 18th birthday falls after the current moment. A
            // person whose 18th birthday is tomorrow gets the message. One whose 18th birthday
            // began at midnight today does not.
            if (e.PropertyName == GetPropertyName<EPGUTempCertificateIssueStatement>(x => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate != null)
                {
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Both branches do the same thing: when AllowSmev becomes true, btnFinish is made visible.
        /// A false value leaves the button as it was.
        /// </summary>
        private void PropertyChangedVM(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_view != null && ((EPGUTempCertificateIssueStatementEditWinForm)_view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev")
                {
                    if (AllowSmev)
                    {
                        _view.GetControlByName("btnFinish").Visible = AllowSmev;
                    }
                }
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev")
                {
                    if (AllowSmev)
                    {
                        _view.GetControlByName("btnFinish").Visible = AllowSmev;
                    }
                }
            }


        }


        /// <summary>
        /// Redraws the three status labels from GISGMPPayment, DeprivationInfo and EducationLicence
        /// with the same texts and colours as the Set... methods. It runs without BeginInvoke, so
        /// it touches the controls on whichever thread calls it. Any exception is swallowed.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                try
                {
                    if (GISGMPPayment != null)
                    {
                        string statusString = "";
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            statusString = "Платежи отсутствуют";
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                               System.Drawing.Color.Red;
                        }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            statusString = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                                System.Drawing.Color.Green;
                        }

                        _view.GetControlByName("linkLabel3").Text = statusString;
                    }

                    if (DeprivationInfo != null && DeprivationInfo.IsGotResult)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                System.Drawing.Color.Green;
                        }
                        else if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                System.Drawing.Color.Black;
                        }

                    }
                    else if (DeprivationInfo != null && !DeprivationInfo.IsGotResult)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (DeprivationInfo != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = DeprivationInfo.ShortResultText != null
                                ? DeprivationInfo.ShortResultText
                                : "Неизвестный статус запроса";
                    }

                    if (EducationLicence != null && EducationLicence.IsGotResult)
                    {
                        if (EducationLicence.ShortResultText.Contains("Данные найдены"))
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                System.Drawing.Color.Green;
                        }
                        else if (EducationLicence.ShortResultText.Contains("Данные отсутствуют"))
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                System.Drawing.Color.Black;
                        }

                    }
                    else if (EducationLicence != null && !EducationLicence.IsGotResult)
                    {
                        if (EducationLicence.ShortResultText.Contains("Ошибка"))
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                System.Drawing.Color.Red;
                        }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (EducationLicence != null)
                    {
                        _view.GetControlByName("linkLabel2").Text = EducationLicence.ShortResultText != null
                                ? EducationLicence.ShortResultText
                                : "Неизвестный статус запроса";
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Флаг корректности данных из МФЦ
        /// </summary>
        public bool? MFCCorrect
        {
            // Writes through to the model and also raises MFCNotNull, which is derived from it.
            get
            {
                return Model.MFCCorrect;
            }
            set
            {
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                OnPropertyChanged(() => MFCNotNull);
            }
        }

        /// <summary>
        /// Указывает, является ли открытое заявление из МФЦ
        /// </summary>
        public bool MFCNotNull
        {
            get
            {
                // True only when MFCCorrect is true; both null and false fail.
                return Model.MFCCorrect != null && Model.MFCCorrect != false;
            }
        }


        /// <summary>
        /// Builds a new Address from the model's nine physical address fields on every read.
        /// Changing a property of the returned object therefore does not reach the model; a whole
        /// Address must be assigned. A null value clears all nine fields.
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
                    RegionName = Model.PhysicalRegion
                };
            }

            set
            {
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
        /// Same mapping as PhysicalAddress, over the ...Fact fields of the model.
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
                    RegionName = Model.PhysicalRegionFact,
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
        /// The getter always yields five comma-separated parts. With every part null it returns
        /// ',,,,', the value FillByPersonView skips.
        /// </summary>
        public string PhysicalBirthplace
        {
            get
            {
                return string.Format("{0},{1},{2},{3},{4}", Model.PhysicalBirthCountry, Model.PhysicalBirthRegion, Model.PhysicalBirthRegionDistrict, Model.PhysicalBirthCity, Model.PhysicalBirthVillage);
            }

            set
            {
                if (value != null)
                {
                    // The setter assigns only as many leading fields as the value has parts and
                    // leaves the rest untouched: 'X,Y' sets country and region only. With six or
                    // more parts the village takes the remainder, so 'a,b,c,d,e,f' makes the
                    // village 'e,f'.
                    if (value.Split(new char[] { ',' }).Count() == 1)
                    {
                        string[] birthplaceArray = value.Split(new char[] { ',' }, 1);
                        Model.PhysicalBirthCountry = birthplaceArray[0];
                    }
                    else if (value.Split(new char[] { ',' }).Count() == 2)
                    {
                        string[] birthplaceArray = value.Split(new char[] { ',' }, 2);
                        Model.PhysicalBirthCountry = birthplaceArray[0];
                        Model.PhysicalBirthRegion = birthplaceArray[1];
                    }
                    else if (value.Split(new char[] { ',' }).Count() == 3)
                    {
                        string[] birthplaceArray = value.Split(new char[] { ',' }, 3);
                        Model.PhysicalBirthCountry = birthplaceArray[0];
                        Model.PhysicalBirthRegion = birthplaceArray[1];
                        Model.PhysicalBirthRegionDistrict = birthplaceArray[2];
                    }
                    else if (value.Split(new char[] { ',' }).Count() == 4)
                    {
                        string[] birthplaceArray = value.Split(new char[] { ',' }, 4);
                        Model.PhysicalBirthCountry = birthplaceArray[0];
                        Model.PhysicalBirthRegion = birthplaceArray[1];
                        Model.PhysicalBirthRegionDistrict = birthplaceArray[2];
                        Model.PhysicalBirthCity = birthplaceArray[3];
                    }
                    else if (value.Split(new char[] { ',' }).Count() >= 5)
                    {
                        string[] birthplaceArray = value.Split(new char[] { ',' }, 5);
                        Model.PhysicalBirthCountry = birthplaceArray[0];
                        Model.PhysicalBirthRegion = birthplaceArray[1];
                        Model.PhysicalBirthRegionDistrict = birthplaceArray[2];
                        Model.PhysicalBirthCity = birthplaceArray[3];
                        Model.PhysicalBirthVillage = birthplaceArray[4];
                    }
                }
                else
                {
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// Outside Yaroslavl, every number is forced to begin with the temporary-certificate
        /// prefix. A value whose first three characters differ from it, or one shorter than three
        /// characters, gets the prefix in front, so '123' becomes the prefix followed by '123'. The
        /// stored value is then pushed to the view.
        /// </summary>
        public string PguId
        {
            get
            {
                return Model.PguId;
            }
            set
            {
                if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != RegionCodes.Yaroslavl)
                {
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralTempCertificate)
                    {
                        value = EPGUConsts.PguIdLiteralTempCertificate + value;
                    }
                }
                Model.PguId = value;
                OnPropertyChanged(() => PguId);

                if (_view != null)
                {
                    _view.SetPguId(Model.PguId);
                }
            }
        }

        /// <summary>
        /// The statement's number before a renumbering. It is set in the Edit path of the
        /// constructor and after each UnitNumber renumbering.
        /// </summary>
        private string _oldPguId;

        /// <summary>
        /// The order matters. PguId must exist before base.SaveChanges stores the statement. The
        /// statement must be saved before its education documents and images, which are written
        /// with Model.Id as their owner.
        /// </summary>
        protected override void SaveChanges()
        {
            // A payment type of 0 is stored as null.
            if (Model.PaymentType == 0)
                Model.PaymentType = null;

            // Outside Yaroslavl, the value from base.Client is converted to a long and back to
            // text, so '000123' would become '123', and the PguId setter then adds the prefix.
            // Yaroslavl instead builds the number from the inspectorate, UnitNumber and the
            // service's theme code.
            if (this.PguId == string.Empty || this.PguId == null)
            {
                this.PguId = IS.GTNExpert.Platform.DAL.Common.Current.RegionCode != RegionCodes.Yaroslavl ? Convert.ToInt64(base.Client.GetEPGUTempCertificateIssueStatementPguId()).ToString() :
                    base.Client.GetEPGUStatementPguId76(Model.Inspectorate == null ? Current.InspectorateCode : Convert.ToInt32(Model.Inspectorate), UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)IS.GTNExpert.Platform.DAL.Common.Current.RegionCode).ThemeCode);
            }



            base.SaveChanges();

            // Removed documents are deleted one by one, each in its own commit.
            foreach (EPGUTempEducationDocument item in DeletedTempEducationDocuments)
            {
                GetDAO<EPGUTempEducationDocumentDAO>().DeleteAndCommit(item.Id);
            }
            using (var context = new UnitOfWork())
            {
                // Only documents without an owner id are new. They receive the statement's id and
                // are inserted together in one context. Documents loaded from the database are
                // skipped here.
                foreach (EPGUTempEducationDocument item in EPGUTempEducationDocumentCollection)
                {
                    if (item.EPGUTempCertificateIssueStatement_Id == null)
                    {
                        item.EPGUTempCertificateIssueStatement_Id = Model.Id;
                        context.DbSet<EPGUTempEducationDocument>().Add(item);
                    }
                }
                context.SaveChanges();
            }

            // Each image control gets the statement id before SaveImages. This matters for a new
            // statement, whose id was 0 when the control was built.
            ImageControlModelIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelIdentityDocument.SaveImages();
            ImageControlModelDriversLicense.CurrentObjectId = Model.Id;
            ImageControlModelDriversLicense.SaveImages();
            ImageControlModelDriversCertificate.CurrentObjectId = Model.Id;
            ImageControlModelDriversCertificate.SaveImages();
            ImageControlModelMedical.CurrentObjectId = Model.Id;
            ImageControlModelMedical.SaveImages();
            ImageControlModelPayment.CurrentObjectId = Model.Id;
            ImageControlModelPayment.SaveImages();
            ImageControlModelDeprivationInfo.CurrentObjectId = Model.Id;
            ImageControlModelDeprivationInfo.SaveImages();
            ImageControlModelExamRegister.CurrentObjectId = Model.Id;
            ImageControlModelExamRegister.SaveImages();
            ImageControlModelPersonalCard.CurrentObjectId = Model.Id;
            ImageControlModelPersonalCard.SaveImages();
            ImageControlModelPersonalData.CurrentObjectId = Model.Id;
            ImageControlModelPersonalData.SaveImages();
            ImageControlModelNationalCertificateTranslate.CurrentObjectId = Model.Id;
            ImageControlModelNationalCertificateTranslate.SaveImages();
            ImageControlModelTax.CurrentObjectId = Model.Id;
            ImageControlModelTax.SaveImages();
            ImageControlModelGostax.CurrentObjectId = Model.Id;
            ImageControlModelGostax.SaveImages();
            ImageControlModelEmpoweredPhoto.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredPhoto.SaveImages();
            ImageControlEducationDocumentStatement.CurrentObjectId = Model.Id;
            ImageControlEducationDocumentStatement.SaveImages();
            ImageControlModelTotal.CurrentObjectId = Model.Id;
            ImageControlModelTotal.SaveImages();
        }



        /// <summary>
        /// Checks stop at the first failing group: the applicant tab, then the statement fields,
        /// then the Yaroslavl office-work code. At most one message is shown per attempt.
        /// </summary>
        protected override bool IsValidate()
        {
            if (!IsValidatePhysicalTab())
                return false;

            if (!IsValidateStatement())
                return false;

            if (Current.RegionCode == RegionCodes.Yaroslavl && string.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Выводит сообщение со списком не введенных обязательных полей
        /// </summary>
        /// <param name="errors">Список не веденых полей</param>
        /// <returns></returns>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            // Each error's ErrorMessage is the field caption, placed on its own line under the
            // heading. Two missing fields give the heading plus two lines. Without a view the
            // message is skipped, but false is still returned.
            if (errors.Count > 0)
            {
                string message = "Не заполнены обязательные поля формы:";
                foreach (var item in errors)
                {
                    message += System.Environment.NewLine + item.ErrorMessage;
                }

                if (_view != null) { _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation); }

                return false;
            }

            return true;
        }

        private bool IsValidatePhysicalTab()
        {
            // Ten applicant fields are required. Each null one adds an error carrying its property
            // name and caption. Only null counts as missing, so an empty string passes.
            List<DbValidationError> errors = new List<DbValidationError>();

            if (Model.PhysicalPersonGroup == null)
                errors.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            if (Model.PhysicalSurname == null)
                errors.Add(new DbValidationError("PhysicalSurname", "Фамилия"));
            if (Model.PhysicalFirstname == null)
                errors.Add(new DbValidationError("PhysicalFirstname", "Имя"));
            if (Model.PhysicalBirthDate == null)
                errors.Add(new DbValidationError("PhysicalBirthDate", "Дата рождения"));
            if (Model.PhysicalCitizenship == null)
                errors.Add(new DbValidationError("PhysicalCitizenship", "Гражданство"));
            if (Model.PhysicalRegion == null)
                errors.Add(new DbValidationError("PhysicalRegion", "Регион адреса"));
            if (Model.PhysicalIdentityDocumentType == null)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            if (Model.PhysicalIdentityDocumentNumber == null)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            if (Model.PhysicalIdentityDocumentIssued == null)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            if (Model.PhysicalIdentityDocumentIssueDate == null)
                errors.Add(new DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));

            return resultValidateTab(errors);
        }

        private bool IsValidateStatement()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            // The three medical certificate fields are always required. For the
            // TempCertificateIssue service, the listed regions also require the education fields,
            // and the driver's licence fields when AII, AIII or AIV is set. KurskObl requires only
            // the education fields, and Kaliningrad only the education dates. The region sets do
            // not overlap, so no field is reported twice.
            if (Model.MedicalCertificateNumber == null)
                errors.Add(new DbValidationError("MedicalCertificateNumber", "Номер мед. справки"));
            if (Model.MedicalCertificateIssued == null)
                errors.Add(new DbValidationError("MedicalCertificateIssued", "Кем выдана мед. справка"));
            if (Model.MedicalCertificateIssueDate == null)
                errors.Add(new DbValidationError("MedicalCertificateIssueDate", "Дата выдачи мед справки"));

            if (Model.ServiceCode == "TempCertificateIssue")
            {
                if (Current.RegionCode == RegionCodes.Lipetsk ||
                Current.RegionCode == RegionCodes.Belgorod ||
                Current.RegionCode == RegionCodes.Kostroma ||
                Current.RegionCode == RegionCodes.Udmurtia ||
                Current.RegionCode == RegionCodes.MoscowObl ||
                Current.RegionCode == RegionCodes.Krasnoyarsk ||
                Current.RegionCode == RegionCodes.Voronezh ||
                Current.RegionCode == RegionCodes.Arkhangelsk)
                {
                    if (Model.EducationName == null)
                        errors.Add(new DbValidationError("EducationName", "Наименование обр. учреждения"));
                    if (Model.EducationAddress == null)
                        errors.Add(new DbValidationError("EducationAddress", "Адрес обр. учреждения"));
                    if (Model.EducationDateFrom == null)
                        errors.Add(new DbValidationError("EducationDateFrom", "Дата начала срока обучения"));
                    if (Model.EducationDateTo == null)
                        errors.Add(new DbValidationError("EducationDateTo", "Дата окончания срока обучения"));
                    if (Model.AII || Model.AIII || Model.AIV)
                    {
                        if (Model.SerieDriversLicense == null)
                            errors.Add(new DbValidationError("SerieDriversLicense", "Серия вод. удост."));
                        if (Model.NumberDriversLicense == null)
                            errors.Add(new DbValidationError("NumberDriversLicense", "Номер вод. удост."));
                        if (Model.IssuedDriversLicense == null)
                            errors.Add(new DbValidationError("IssuedDriversLicense", "Кем выдано вод. удост."));
                        if (Model.IssueDateDriversLicense == null)
                            errors.Add(new DbValidationError("IssueDateDriversLicense", "Дата выдачи вод. удост."));
                    }
                }
            }

            if (Model.ServiceCode == "TempCertificateIssue" && Current.RegionCode == RegionCodes.KurskObl)
            {
                if (Model.EducationName == null)
                    errors.Add(new DbValidationError("EducationName", "Наименование обр. учреждения"));
                if (Model.EducationAddress == null)
                    errors.Add(new DbValidationError("EducationAddress", "Адрес обр. учреждения"));
                if (Model.EducationDateFrom == null)
                    errors.Add(new DbValidationError("EducationDateFrom", "Дата начала срока обучения"));
                if (Model.EducationDateTo == null)
                    errors.Add(new DbValidationError("EducationDateTo", "Дата окончания срока обучения"));
            }
            else if (Model.ServiceCode == "TempCertificateIssue" && Current.RegionCode == RegionCodes.Kaliningrad)
            {
                if (Model.EducationDateFrom == null)
                    errors.Add(new DbValidationError("EducationDateFrom", "Дата начала срока обучения"));
                if (Model.EducationDateTo == null)
                    errors.Add(new DbValidationError("EducationDateTo", "Дата окончания срока обучения"));
            }

            return resultValidateTab(errors);
        }

        protected override void SaveAndExit()
        {
            // Nothing is saved in read-only mode. A new statement is saved with Save(false) the
            // first time, and success turns AllowSmev on. Later saves use Save(true). Existing
            // statements always use Save(true).
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Create)
                {
                    bool saved = false;

                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            saved = true;
                        }

                    }
                    else
                    {
                        saved = Save(true);
                    }

                    // After a new statement is saved, questions started before it had a number are
                    // re-pointed to the final PguId. These entities are loaded through this
                    // context, and the single SaveChanges at the end of the block also writes the
                    // Yaroslavl statuses.
                    if (Model.Id != 0 && saved)
                    {
                        using (UnitOfWork context = new UnitOfWork())
                        {
                            if (CreatedDeprivationInfoSMEVQuestion != null &&
                                CreatedDeprivationInfoSMEVQuestion.Id != 0)
                            {
                                SMEVQuestion sMEVQuestion =
                                    new SMEVQuestionDAO(context).GetById(CreatedDeprivationInfoSMEVQuestion.Id);
                                sMEVQuestion.PguId = Model.PguId;
                            }

                            if (CreatedEducationLicenceSMEVQuestion != null && CreatedEducationLicenceSMEVQuestion.Id != 0)
                            {
                                SMEVQuestion sMEVQuestion =
                                    new SMEVQuestionDAO(context).GetById(CreatedEducationLicenceSMEVQuestion.Id);
                                sMEVQuestion.PguId = Model.PguId;
                            }
                            #region Yaroslavl

                            // Yaroslavl replaces any statuses stored under this PguId with the
                            // first statuses generated for the service. They are dated at the
                            // moment this window was built and attributed to the current
                            // inspector.
                            if (IS.GTNExpert.Platform.DAL.Common.Current.RegionCode == RegionCodes.Yaroslavl)
                            {
                                EPGUStatementStatusDAO _dao = new EPGUStatementStatusDAO(context);
                                _dao.DeleteStatusByPguId(Model.PguId);

                                List<EPGUStatementStatus> listOfEPGUStatementStatus =
                                    new GenerateFirstStatusesAfterCreateStatementFactory(
                                            Current.RegionCode)
                                        .GetGenerator().GenerateFirstStatusesAfterCreateStatementTempCertificateIssue(dateTimeCreateViewModel, Model.PguId,
                                            Model.ServiceCode,
                                            null, Current.RegionCode,
                                            Current.Inspector_Id);

                                foreach (var item in listOfEPGUStatementStatus)
                                {
                                    _dao.Add(item);
                                }
                            }
                            #endregion
                            context.SaveChanges();
                        }
                    }
                }
                else
                {
                    Save(true);
                }
            }
        }

        public ICommand PrintCommand
        {
            get
            {
                // A new RelayCommand is returned on every read.
                return new RelayCommand(Print);
            }
        }


        /// <summary>
        /// отправка документа на печать
        /// </summary>
        public void Print()
        {
            // Samara prints its own blank. Other regions fill the Word template by placeholder
            // name. With template type '2', a missing template ends printing before any field is
            // set.
            if (Current.RegionCode == RegionCodes.Samara)
            {
                Print63();
                return;
            }
                object obj = WordHelper.OpenWorkbook();
            object cityDoc = WordHelper.GetDoc(PrintTypeConsts.Print48DeclarationOnCertificate, ref obj,
                null, true);

            if (ClientOptionManager.TemplatesType == "2")
            {
                if (cityDoc == null)
                {
                    return;
                }
            }

            WordHelper.SetTemplate(cityDoc, obj, "INSP_NAME", Current.Inspectorate.ShortPrintName);
            WordHelper.SetTemplate(cityDoc, obj, "FULL_NAME", Model.PhysicalSurname + " " +
                                                                  Model.PhysicalFirstname +
                                                                  (Model.PhysicalMiddlename != null ? " " + Model.PhysicalMiddlename : ""));
            WordHelper.SetTemplate(cityDoc, obj, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", Model.PhysicalBirthDate));
            // Birthplace prints in the five-part comma form that PhysicalBirthplace produces,
            // empty parts included.
            WordHelper.SetTemplate(cityDoc, obj, "ADDRESS_BIRTH", PhysicalBirthplace);

            // Addresses longer than 51 characters are divided by ReportHelper between ADDRESS_LIVE
            // and ADDRESS_LIVE2 using a limit of 51. A shorter address goes on the first line and
            // the second line gets a space. Both pass through RemoveCommas under the client
            // option.
            if (this.PhysicalAddress.FullAddress.Length > 51)
            {
                WordHelper.SetTemplate(cityDoc, obj, "ADDRESS_LIVE", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(PhysicalAddress.FullAddress, 51), ClientOptionManager.RemoveCommas));
                WordHelper.SetTemplate(cityDoc, obj, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(PhysicalAddress.FullAddress, 51, 0), ClientOptionManager.RemoveCommas));
            }
            else
            {
                WordHelper.SetTemplate(cityDoc, obj, "ADDRESS_LIVE", ReportHelper.RemoveCommas(PhysicalAddress.FullAddress, ClientOptionManager.RemoveCommas));
                WordHelper.SetTemplate(cityDoc, obj, "ADDRESS_LIVE2", " ");
            }

            // The document number is split on single spaces after doubled spaces are collapsed.
            // For the PassportRF type three parts are printed, so '12 34 567890' prints as '12 34
            // 567890' followed by ' выдан ' and the issue date. Other types print two parts, so a
            // third part is dropped.
            if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
            {
                IdentityDocumentType document = GetDAO<IdentityDocumentTypeDAO>().GetByCode((int)Model.PhysicalIdentityDocumentType);
                WordHelper.SetTemplate(cityDoc, obj, "PASSPORT_TYPE", document.Name);
                string[] idNumber = Model.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                if (document != null && document.Id == IdentityDocumentTypeConsts.PassportRF)
                {
                    WordHelper.SetTemplate(cityDoc, obj, "PASSPORT_SERIENUM", idNumber[0] + " " + (idNumber.Count() > 1 ? idNumber[1] : " ") + " " + (idNumber.Count() > 2 ? idNumber[2] : " ") + (Model.PhysicalIdentityDocumentIssueDate != null ? (" выдан " + string.Format("{0:dd.MM.yyyy}",
                      Model.PhysicalIdentityDocumentIssueDate)) : (" ")));
                }
                else
                {
                    WordHelper.SetTemplate(cityDoc, obj, "PASSPORT_SERIENUM", idNumber[0] + " " + (idNumber.Count() > 1 ? idNumber[1] : " ") + (Model.PhysicalIdentityDocumentIssueDate != null ? (" выдан " + string.Format("{0:dd.MM.yyyy}", Model.PhysicalIdentityDocumentIssueDate)) : (" ")));
                }
            }
            else
            {
                WordHelper.SetTemplate(cityDoc, obj, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(cityDoc, obj, "PASSPORT_SERIENUM", " ");
            }

            WordHelper.SetTemplate(cityDoc, obj, "ISSUE_REASON", Model.IssueReason);

            // The statement date fills four sets of day, month-name and year placeholders.
            // StatementDate must be set, because .Value is read for the month name.
            WordHelper.SetTemplate(cityDoc, obj, "Day", string.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "Month", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(cityDoc, obj, "Year", string.Format("{0:yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "Day1", string.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "Month1", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(cityDoc, obj, "Year1", string.Format("{0:yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "INSPECTOR", string.Format("{0}", Current.Inspector.InitialsName));

            WordHelper.SetTemplate(cityDoc, obj, "Day2", string.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "Month2", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(cityDoc, obj, "Year2", string.Format("{0:yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "Day3", string.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "Month3", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(cityDoc, obj, "Year3", string.Format("{0:yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "INSPECTOR1", string.Format("{0}", Current.Inspector.InitialsName));

            // The three final-certificate lines are printed blank.
            string certificateFinally1 = " ";
            string certificateFinally2 = " ";
            string certificateFinally3 = " ";
           

            WordHelper.SetTemplate(cityDoc, obj, "CertificateFinally1", string.Format("{0}", certificateFinally1));
            WordHelper.SetTemplate(cityDoc, obj, "CertificateFinally2", string.Format("{0}", certificateFinally2));
            WordHelper.SetTemplate(cityDoc, obj, "CertificateFinally3", string.Format("{0}", certificateFinally3));

            string paymentDetails = " ";
            // Payment details are printed only when there is a payment number. Type 1 names a
            // payment order and type 2 a receipt. Any other type leaves the document name empty.
            // For example, type 2 with number '55' prints 'Квитанция № 55, ' followed by the
            // payment date and ';'.
            if (!string.IsNullOrEmpty(Model.PaymentNumber))
            {
                string paymentDocument =  "";
                if (Model.PaymentType == 1)
                {
                    paymentDocument = "Платежное поручение";
                }
                if (Model.PaymentType == 2)
                {
                    paymentDocument = "Квитанция";
                }
                paymentDetails = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentDocument,
                    Model.PaymentNumber,
                    Model.PaymentDate);

            }

            WordHelper.SetTemplate(cityDoc, obj, "DOCUMENT", paymentDetails);
            WordHelper.SetTemplate(cityDoc, obj, "REASON", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                Model.MedicalCertificateNumber,
                Model.MedicalCertificateIssued,
                Model.MedicalCertificateIssueDate));


            WordHelper.SetTemplate(cityDoc, obj, "REASON2", " ");
            WordHelper.SetTemplate(cityDoc, obj, "DOCUMENT2", paymentDetails);
            // REASON3 repeats the medical line but prints a space for an empty certificate number.
            WordHelper.SetTemplate(cityDoc, obj, "REASON3", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                !string.IsNullOrEmpty(Model.MedicalCertificateNumber) ? !string.IsNullOrEmpty(Model.MedicalCertificateNumber) ? Model.MedicalCertificateNumber : " " : " ",
                Model.MedicalCertificateIssued,
                Model.MedicalCertificateIssueDate));

            // The earlier certificate is printed only when both series and number are present. The
            // number is left-padded with zeros to six characters, so '123' prints as '000123'.
            if (!string.IsNullOrEmpty(Model.SerieCertificateBefore) && !string.IsNullOrEmpty(Model.NumberCertificateBefore))
            {
                WordHelper.SetTemplate(cityDoc, obj, "BeforeUdosType", "Удостоверение");
                WordHelper.SetTemplate(cityDoc, obj, "BeforeUdosSerNum",
                    Model.SerieCertificateBefore + " " +
                    Model.NumberCertificateBefore.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(cityDoc, obj, "BeforeUdosIssue",
                    (!string.IsNullOrEmpty(Model.IssuedCertificateBefore) ? Model.IssuedCertificateBefore : " ") + " " +
                    (Model.IssueDateCertificateBefore != null
                        ? string.Format("{0:dd.MM.yyyy}", Model.IssueDateCertificateBefore)
                        : ""));
            }
            else
            {
                WordHelper.SetTemplate(cityDoc, obj, "BeforeUdosType", " ");
                WordHelper.SetTemplate(cityDoc, obj, "BeforeUdosSerNum", " ");
                WordHelper.SetTemplate(cityDoc, obj, "BeforeUdosIssue", " ");
            }




            // Each set category flag is appended in fixed order, separated by commas. AI and B
            // give 'AI,B'. With no flag set, CATEGORY receives null.
            string Category = null;
            if (Model.AI)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "AI";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "AI");
                }
            }
            if (Model.AII)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "AII";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "AII");
                }
            }
            if (Model.AIII)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "AIII";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "AIII");
                }
            }
            if (Model.AIV)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "AIV";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "AIV");
                }
            }
            if (Model.B)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "B";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "B");
                }
            }
            if (Model.C)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "C";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "C");
                }
            }
            if (Model.D)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "D";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "D");
                }
            }
            if (Model.E)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "E";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "E");
                }
            }
            if (Model.F)
            {
                if (string.IsNullOrEmpty(Category))
                {
                    Category = "F";
                }
                else
                {
                    Category = string.Format("{0},{1}", Category, "F");
                }
            }

            // Current and temporary certificate series and number placeholders are printed blank;
            // only CATEGORY carries data.
            WordHelper.SetTemplate(cityDoc, obj, "UDOS_SERIE", " ");
            WordHelper.SetTemplate(cityDoc, obj, "UDOS_NUM", " ");
            WordHelper.SetTemplate(cityDoc, obj, "CATEGORY", Category);

            WordHelper.SetTemplate(cityDoc, obj, "UDOS_TEMP_SERIE", " ");
            WordHelper.SetTemplate(cityDoc, obj, "UDOS_TEMP_NUM", " ");
            WordHelper.SetTemplate(cityDoc, obj, "UDOS_TEMP_CATEGORY", " ");

            WordHelper.SetTemplate(cityDoc, obj, "TEMP_SERIE", " ");
            WordHelper.SetTemplate(cityDoc, obj, "TEMP_NUM", " ");

            WordHelper.SetTemplate(cityDoc, obj, "SPEC_INDICATOR", Model.SpecialNotes);

            // The number line appends ' / ' and the MFC code when one exists. The same text is
            // printed again as NUMBER2.
            WordHelper.SetTemplate(cityDoc, obj, "NUMBER", Model.PguId + (!string.IsNullOrEmpty(Model.MFCCode) ? " / " + Model.MFCCode : ""));

            WordHelper.SetTemplate(cityDoc, obj, "DATE", string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "INSPECTOR", Current.Inspector.InitialsName);

            WordHelper.SetTemplate(cityDoc, obj, "NUMBER2", Model.PguId + (!string.IsNullOrEmpty(Model.MFCCode) ? " / " + Model.MFCCode : ""));
            WordHelper.SetTemplate(cityDoc, obj, "DATE2", string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(cityDoc, obj, "INSPECTOR2", Current.Inspector.InitialsName);

            WordHelper.ReleaseWord(obj);
        }
        /// <summary>
        /// Временное добрачо для Самарской области
        /// </summary>
        public void Print63()
        {
            // Passes the statement, its identity document type looked up by code, and this view
            // model's formatted address and birthplace to the Samara blank printer.
            EPGUTempCertificateIssueStatementArgument data = new EPGUTempCertificateIssueStatementArgument(Model);
            if (data.statement.PhysicalIdentityDocumentType.HasValue)
            {
                data.identityDocumentType = GetDAO<IdentityDocumentTypeDAO>()
                    .GetByCode(data.statement.PhysicalIdentityDocumentType.Value);
            }

            data.physicalAddress = PhysicalAddress.FullAddress;
            data.physicalBirthplace = PhysicalBirthplace;
            EPGUBlankWordManager.PrintTempCertificateSamara(data, Current.Inspectorate.ShortPrintName,
                Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas);
        }

        /// <summary>
        /// Временное добрачо для Ярославской области
        /// </summary>
        public void Print76()
        {
            // Works like Print63 for the Yaroslavl blank, except that it takes the address and
            // birthplace strings from the model itself and passes the whole current inspectorate
            // and inspector objects.
            EPGUTempCertificateIssueStatementArgument data = new EPGUTempCertificateIssueStatementArgument(Model);
            if (data.statement.PhysicalIdentityDocumentType.HasValue)
            {
                data.identityDocumentType = GetDAO<IdentityDocumentTypeDAO>()
                    .GetByCode(data.statement.PhysicalIdentityDocumentType.Value);
            }


            data.physicalAddress = Model.PhysicalAddressString;
            data.physicalBirthplace = Model.PhysicalBirthplace;

            var isNot = ClientOptionManager.RemoveCommas;

            EPGUBlankWordManager.PrintTempCertificateYaroslavl(data, Current.Inspectorate, Current.Inspector, isNot);
        }

        public ICommand PaymentCommand
        {
            // Each command getter builds a new RelayCommand around the matching request method.
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }

        public ICommand DeprivationInfoCommand
        {
            get { return new RelayCommand(DeprivationInfoRequest); }
        }

        public ICommand EducationLicenceCommand
        {
            get { return new RelayCommand(EducationLicenceRequest); }
        }

        /// <summary>
        /// The deprivation result currently shown. LoadResultQueries compares its ResultText with
        /// the stored one, so an unchanged result is neither redrawn nor marked shown again.
        /// </summary>
        public SMEVQuestion DeprivationInfo { get; set; }

        public SMEVQuestion EducationLicence { get; set; }

        #region Call to SMEV and GIS GMP

        /// <summary>
        /// Запрос к ГИС ГМП о платежах
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                // Starts the payment request only under the same condition as the constructor:
                // document type and number, or a 12-character INN. Otherwise the message lists
                // each missing piece. A statement with a type but no number and no INN is told
                // about the number and the INN.
                if (Model.PhysicalIdentityDocumentType != null &&
                    Model.PhysicalIdentityDocumentNumber != null || Model.PhysicalInn != null &&
                                                                    Model.PhysicalInn.Length == 12)
                {
                    try
                    {
                        _view.GetControlByName("linkLabel3").Text =
                            "Данные запрашиваются";
                        ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                            System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPayment"), "Производится запрос платежей из ГИС ГМП");
                    }
                    catch { }
                    // The model itself is the statement passed to DoGISGMPPaymentRequest, which
                    // runs on a thread-pool thread. The label shows the in-progress text before
                    // the call starts.
                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model,
                        new AsyncCallback(CallbackMyAsyncGISGMPPayment), null);
                }
                else
                {
                    string mess = "";
                    if (Model.PhysicalIdentityDocumentType == null)
                    {
                        mess = mess + "Не заполнен тип удостоверения личности," + System.Environment.NewLine;
                    }
                    if (Model.PhysicalIdentityDocumentNumber == null)
                    {
                        mess = mess + "Не заполнен номер удостоверения личности," + System.Environment.NewLine;
                    }
                    if (Model.PhysicalInn == null)
                    {
                        mess = mess + "Не заполнен ИНН," + System.Environment.NewLine;
                    }
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                    {
                        mess = mess + "ИНН должен иметь длину 12 цифр," + System.Environment.NewLine;
                    }
                    mess = mess + "пожалуйста заполните необходимые поля для запроса.";

                    _view.ShowMessage(mess,
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Запрос к СМЭВ о лишении права управления
        /// </summary>
        private void DeprivationInfoRequest()
        {
            if (_view != null)
            {
                // First name, middle name, surname and birth date must all be set, so a null
                // middle name also blocks the request.
                if (Model.PhysicalFirstname != null && Model.PhysicalMiddlename != null
                    && Model.PhysicalSurname != null && Model.PhysicalBirthDate != null)
                {
                    try
                    {
                        _view.GetControlByName("linkLabel1").Text =
                            "Данные запрашиваются";
                        ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                            System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnDeprivationInfo"), "Производится запрос СМЭВ");
                    }
                    catch { }
                    // Missing licence and document numbers are sent as empty strings, and the next
                    // two string arguments are empty. The PguId is sent as it is, which is empty
                    // for an unsaved statement until SaveAndExit re-points the stored question.
                    _myAsyncSMEVQuestionDelegateDeprivationInfo.BeginInvoke(false, Current.Inspector_Id, null, Model.PguId,
                        Model.PhysicalBirthDate,
                        Model.NumberDriversLicense != null ? Model.NumberDriversLicense : ""
                        , Model.PhysicalSurname, Model.PhysicalFirstname, Model.PhysicalMiddlename
                        ,
                        Model.PhysicalIdentityDocumentNumber != null ? Model.PhysicalIdentityDocumentNumber : "", "", "",
                        IsSMEV3MVD
                        , new AsyncCallback(CallbackMyAsyncSMEVQuestionDeprivationInfo), null);
                }
                else
                {
                    string mess = "";
                    if (Model.PhysicalFirstname == null)
                    {
                        mess = mess + "Не заполнено имя," + System.Environment.NewLine;
                    }
                    if (Model.PhysicalMiddlename == null)
                    {
                        mess = mess + "Не заполнено отчество," + System.Environment.NewLine;
                    }
                    if (Model.PhysicalSurname == null)
                    {
                        mess = mess + "Не заполнена фамилия," + System.Environment.NewLine;
                    }
                    if (Model.PhysicalBirthDate == null)
                    {
                        mess = mess + "Не дата рождения," + System.Environment.NewLine;
                    }
                    mess = mess + "пожалуйста заполните необходимые поля для запроса.";

                    _view.ShowMessage(mess,
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Запрос к СМЭВ о наличии лицензии
        /// </summary>
        private void EducationLicenceRequest()
        {
            if (_view != null)
            {
                try
                {
                    _view.GetControlByName("linkLabel2").Text =
                        "Данные запрашиваются";
                    ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                        System.Drawing.Color.SandyBrown;
                    _view.SetVisibleToolTip(_view.GetControlByName("btnEducationLicence"), "Производится запрос СМЭВ");
                }
                catch { }

                // The INN and OGRN come from the view. Unless it returns exactly two values, no
                // request starts and the label keeps the in-progress text set above.
                string[] parammetrs = _view.GetFederalLicenseParammetrs;
                if (parammetrs.Count() == 2)
                {
                    _myAsyncSMEVQuestionDelegateEducationLicence.BeginInvoke(parammetrs[0], parammetrs[1],
                        Current.Inspector_Id, null, Model.PguId, new AsyncCallback(CallbackMyAsyncSMEVQuestionEducationLicence), null);
                }
            }
        }

        /// <summary>
        /// загрузка результатов запросов из БД
        /// </summary>     
        public void LoadResultQueries(bool isFirstLoad)
        {
            // Runs on the timer thread every ten seconds. For a statement with a PguId, each SMEV
            // result is reloaded by the id of a question created from this window or, failing
            // that, found as the newest question of its type for that PguId. An unsaved statement
            // reloads only created questions. A result is applied only when its ResultText differs
            // from the one shown. It is then marked shown and posted to its label.
            using (UnitOfWork context = new UnitOfWork())
            {
                if (Model != null && !string.IsNullOrEmpty(Model.PguId))
                {
                    if (CreatedDeprivationInfoSMEVQuestion != null)
                    {
                        var createdDeprivationInfoSMEVQuestion =
                            new SMEVQuestionDAO(context).GetById(CreatedDeprivationInfoSMEVQuestion.Id);

                        if (createdDeprivationInfoSMEVQuestion != null &&
                        (DeprivationInfo == null || DeprivationInfo.ResultText != createdDeprivationInfoSMEVQuestion.ResultText))
                        {
                            DeprivationInfo = createdDeprivationInfoSMEVQuestion;
                            GetDAO<SMEVQuestionDAO>().SetShowedById(createdDeprivationInfoSMEVQuestion.Id);
                            SetDeprivationInfo(DeprivationInfo);
                        }
                    }
                    else
                    {
                        var sMEV3DAO = new SMEVQuestionDAO(context);
                        SMEVQuestionTypeEnum eType = SMEVQuestionTypeEnum.FL_GetDriverDepartureInfo;

                        SMEVQuestion result8 = sMEV3DAO.GetLastOnType(eType, null, null, null,
                            Model.PguId, true, false);
                        if (result8 != null)
                        {
                            if (DeprivationInfo == null || DeprivationInfo.ResultText != result8.ResultText)
                            {
                                DeprivationInfo = result8;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(result8.Id);
                                SetDeprivationInfo(DeprivationInfo);
                            }
                        }
                    }

                    if (CreatedEducationLicenceSMEVQuestion != null)
                    {
                        var createdRegistrationRULegalEntitySMEVQuestion =
                            new SMEVQuestionDAO(context).GetById(CreatedEducationLicenceSMEVQuestion.Id);

                        if (createdRegistrationRULegalEntitySMEVQuestion != null &&
                        (EducationLicence == null || EducationLicence.ResultText != createdRegistrationRULegalEntitySMEVQuestion.ResultText))
                        {
                            EducationLicence = createdRegistrationRULegalEntitySMEVQuestion;
                            GetDAO<SMEVQuestionDAO>().SetShowedById(createdRegistrationRULegalEntitySMEVQuestion.Id);
                            SetEducationLicence(EducationLicence);
                        }
                    }
                    else
                    {
                        var sMEV3DAO = new SMEVQuestionDAO(context);
                        // The licence result is looked up under the UL_GetRegistrationRU question
                        // type.
                        SMEVQuestionTypeEnum eType = SMEVQuestionTypeEnum.UL_GetRegistrationRU;

                        SMEVQuestion result8 = sMEV3DAO.GetLastOnType(eType, null, null, null,
                            Model.PguId, true, false);
                        if (result8 != null)
                        {
                            if (EducationLicence == null || EducationLicence.ResultText != result8.ResultText)
                            {
                                EducationLicence = result8;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(result8.Id);
                                SetEducationLicence(EducationLicence);
                            }
                        }
                    }


                    // On the first pass with a PguId, the payments loaded in the constructor are
                    // shown once. Later passes leave payments to the request callback.
                    if (_isFirstLoad)
                    {
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);
                        _isFirstLoad = false;
                    }
                }
                else
                {
                    if (CreatedDeprivationInfoSMEVQuestion != null)
                    {
                        var createdDeprivationInfoSMEVQuestion =
                            new SMEVQuestionDAO(context).GetById(CreatedDeprivationInfoSMEVQuestion.Id);

                        if (createdDeprivationInfoSMEVQuestion != null &&
                        (DeprivationInfo == null || DeprivationInfo.ResultText != createdDeprivationInfoSMEVQuestion.ResultText))
                        {
                            DeprivationInfo = createdDeprivationInfoSMEVQuestion;
                            GetDAO<SMEVQuestionDAO>().SetShowedById(createdDeprivationInfoSMEVQuestion.Id);
                            SetDeprivationInfo(DeprivationInfo);
                        }
                    }
                    if (CreatedEducationLicenceSMEVQuestion != null)
                    {
                        var createdRegistrationRULegalEntitySMEVQuestion =
                            new SMEVQuestionDAO(context).GetById(CreatedEducationLicenceSMEVQuestion.Id);

                        if (createdRegistrationRULegalEntitySMEVQuestion != null &&
                        (EducationLicence == null || EducationLicence.ResultText != createdRegistrationRULegalEntitySMEVQuestion.ResultText))
                        {
                            EducationLicence = createdRegistrationRULegalEntitySMEVQuestion;
                            GetDAO<SMEVQuestionDAO>().SetShowedById(createdRegistrationRULegalEntitySMEVQuestion.Id);
                            SetEducationLicence(EducationLicence);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts true and is cleared after the first poll that has a PguId shows the stored
        /// payments.
        /// </summary>
        private bool _isFirstLoad = true;

        #endregion

        public bool IsNotReadOnly
        {
            get
            {
                // Inverse of IsReadOnly, for bindings that need a positive flag.
                return !IsReadOnly;
            }
        }

        /// <summary>
        /// Заполнить поля из результата поиска
        /// </summary>
        /// <param name="item">Заполнить поля из результата поиска</param>
        public void FillByPersonView(PersonView item)
        {
            // Loads the full PhysicalPerson for the chosen view and overwrites every applicant
            // field with it, unlike the certificate copy, which fills only an empty applicant. The
            // activity type is copied only when the view has one. Birthplace uses the same
            // five-part split and ',,,,' skip. OnPropertyChanged for Model refreshes every binding
            // at once.
            var ent = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
            if (item.ActivityType_Id != null)
            {
                Model.PhysicalActivityType = ent.ActivityType_Id;
            }

            Model.PhysicalIndex = ent.Address.ZipCode;
            Model.PhysicalRegionDistrict = ent.Address.RegionDistrict;
            Model.PhysicalCity = ent.Address.City;
            Model.PhysicalVillage = ent.Address.Village;
            Model.PhysicalStreet = ent.Address.Street;
            Model.PhysicalHouseNumber = ent.Address.HouseNumber;
            Model.PhysicalBuilding = ent.Address.Building;
            Model.PhysicalApartmentNumber = ent.Address.ApartmentNumber;
            Model.PhysicalRegion = ent.Address.RegionName;
            Model.PhysicalBirthDate = ent.BirthDate;
            if (!string.IsNullOrEmpty(ent.Birthplace))
            {
                if (ent.Birthplace != ",,,,")
                {
                    string[] birthplaceArray = ent.Birthplace.Split(new char[] { ',' }, 5);

                    for (Int32 i = 0; i < birthplaceArray.Count(); i++)
                    {
                        switch (i)
                        {
                            case 0:
                                Model.PhysicalBirthCountry = birthplaceArray[i];
                                break;
                            case 1:
                                Model.PhysicalBirthRegion = birthplaceArray[i];
                                break;
                            case 2:
                                Model.PhysicalBirthRegionDistrict = birthplaceArray[i];
                                break;
                            case 3:
                                Model.PhysicalBirthCity = birthplaceArray[i];
                                break;
                            case 4:
                                Model.PhysicalBirthVillage = birthplaceArray[i];
                                break;
                            default: throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                    }
                }
            }
            Model.PhysicalCitizenship = ent.Citizenship.CountryCode;
            Model.PhysicalEmail = ent.Email;
            Model.PhysicalFirstname = ent.Firstname;
            Model.PhysicalIdentityDocumentIssued = ent.IdentityDocumentIssued;
            Model.PhysicalIdentityDocumentIssueDate = ent.IdentityDocumentIssueDate;
            Model.PhysicalIdentityDocumentNumber = ent.IdentityDocumentNumber;
            if (ent.IdentityDocumentType != null)
            {
                Model.PhysicalIdentityDocumentType = ent.IdentityDocumentType.Code;
            }
            Model.PhysicalInn = ent.Inn;
            Model.PhysicalMiddlename = ent.Middlename;
            Model.PhysicalOgrn = ent.Ogrnip;
            Model.PhysicalPhone = ent.PhoneNumber;
            Model.PhysicalPersonGroup = ent.PhysicalPersonType_Id;
            Model.PhysicalSurname = ent.Surname;
            Model.PhysicalSnils = ent.Snils;
            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// Выбор лица для заполнения данных заявления
        /// </summary>
        /// <param name="isPhysical">Признак физ. лица</param>
        public void FillByExisting(bool isPhysical)
        {
            // Opens the person selection form. A chosen physical person fills the applicant
            // fields; any other choice shows a group mismatch message.
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Edit, delegate(PersonView item)
            {
                if (item.IsPhysical == true)
                {
                    FillByPersonView(item);
                }
                else
                {
                    if (_view != null) { _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Exclamation); }
                }
            },
            Model, true, false, false);
        }

        /// <summary>
        /// Печать номера заявления
        /// </summary>  
        public void PrintNumber()
        {
            // Prints the statement number with the MFC code, statement date and current
            // inspector's initials.
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Вызывает форму поиска физ. или юр. лица
        /// </summary>        
        public void ShowPerson()
        {
            // For a physical person, candidates are first searched by names, birth date and (for
            // IP) the INN in the current inspectorate, then across all inspectorates if none are
            // found. A search by identity document follows, widened to all inspectorates only when
            // both searches found nothing. The results are merged without duplicate ids. Legal
            // entities are searched by INN across all inspectorates first, then in the current
            // one.
            var persons = new List<PersonView>();
            if (Model.IsPhysical)
            {
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(Model.PhysicalFirstname, Model.PhysicalSurname,
                        Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null, Current.Inspectorate_Id);
                    if (persons.Count == 0)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname,
                            Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }
                IEnumerable<PersonView> searchResults = null;
                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                {
                    searchResults = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument((int)Model.PhysicalIdentityDocumentType, Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);

                    if (searchResults.Count() == 0 && persons.Count == 0)
                    {
                        searchResults = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates((int)Model.PhysicalIdentityDocumentType, Model.PhysicalIdentityDocumentNumber);
                    }
                }

                if (searchResults != null)
                {
                    foreach (PersonView person in searchResults)
                    {
                        if (persons.Count(x => x.Id == person.Id) == 0)
                        {
                            persons.Add(person);
                        }
                    }
                }
            }
            else if (Model.JuridicalInn != null)
            {
                persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);
                if (persons.Count == 0)
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                }
            }
            Int64 createdId = 0;
            // Exactly one candidate opens directly. Zero or several open the found-persons dialog,
            // whose callback sets createdId. If createdId is still 0 after the dialog, nothing
            // opens.
            if (persons.Count == 1)
            {
                createdId = persons.First().Id;
            }
            else
            {
                var form = new FoundPersonWinForm(persons,Model.PguId, Model);
                form.GetPersonViewMethod = () =>
                {
                    createdId = form.PersonView.Id;
                };
                form.ShowDialog();
            }

            if (createdId != 0)
            {
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(createdId), PersonOperationPage.ShowPerson);
            }
        }

        protected override void Cancel()
        {
            // Only a new, unsaved statement asks for confirmation. In other modes the window
            // finishes immediately with no result.
            if (_executeType == ExecuteType.Create)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?",
                        MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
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
        /// The working list of education documents. SaveChanges inserts the entries that have no
        /// EPGUTempCertificateIssueStatement_Id and leaves the others as they are.
        /// </summary>
        public System.Collections.Generic.List<EPGUTempEducationDocument> EPGUTempEducationDocumentCollection { get; set; }

        #endregion
    }
}
