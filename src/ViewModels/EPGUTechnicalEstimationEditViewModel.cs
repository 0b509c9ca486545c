/*
 * Backs the edit form for a technical-estimation statement. It builds a new statement from a
 * service type and an optional person, copies an existing statement together with its photos and
 * ownership documents, or loads a stored statement for update or viewing, and it drives the form
 * through the view interface. Reference lists come from LoadData. The constructor then picks an
 * office-work unit number, sets input masks and, for stored statements, loads the last FNS query
 * and the stored GIS GMP payments. FNS and payment requests run on worker threads through delegate
 * BeginInvoke. Their callbacks and a ten-second timer that calls LoadResultQueries fill FNSPL,
 * FNSUL and GISGMPPayment, and repaint two link labels on the UI thread. Model_PropertyChanged
 * reacts to edits. Saving validates the input, assigns a PguId when it is empty, persists the
 * statement, its photocopies and its ownership documents, and writes statement statuses.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using IS.Core.Data;
    using IS.GTNExpert.BLL.EPGU;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.Data.Arguments;
    using IS.GTNExpert.Core.Data.Consts;
    using IS.GTNExpert.Core.Data.Consts.SMEV;
    using IS.GTNExpert.Core.Data.Document.EPGU;
    using IS.GTNExpert.Core.Data.Domain.EPGU;
    using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
    using IS.GTNExpert.Core.Data.Domain.Registration;
    using IS.GTNExpert.DAL.AdministrativeViolation;
    using IS.GTNExpert.DAL.Attraction;
    using IS.GTNExpert.DAL.Common;
    using IS.GTNExpert.DAL.EPGU;
    using IS.GTNExpert.DAL.GISGMP;
    using IS.GTNExpert.DAL.NSI;
    using IS.GTNExpert.DAL.Operation;
    using IS.GTNExpert.DAL.Payment;
    using IS.GTNExpert.DAL.Registration;
    using IS.GTNExpert.DAL.SMEV;
    using IS.GTNExpert.DAL.SpecialDocument;
    using IS.GTNExpert.DAL.Stealing;
    using IS.GTNExpert.Platform.Core.Data;
    using IS.GTNExpert.Platform.Core.Data.Enum;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.UI.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.Common.ViewModels.Controls;
    using IS.GTNExpert.UI.EPGU.UI.Payment;
    using IS.GTNExpert.UI.EPGU.UI.Payment.WinForms;
    using IS.GTNExpert.UI.EPGU.UI.Stealing.WinForms;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.NSI.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Validation;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Forms;
    using System.Windows.Input;
    using IS.GTNExpert.UI.EPGU.WinForms;
    using IS.GTNExpert.UI.EPGU.UI.WinForms;
    using DevExpress.XtraEditors;
    using IS.GTNExpert.UI.NSI.Enums;



    /// <summary>
    /// Model, _view, _executeType, _context, GetDAO, Client, IsReadOnly, OnPropertyChanged and the
    /// Save and Cancel plumbing are inherited from the generic base. The three type arguments are
    /// the statement entity, its DAO and the view interface.
    /// </summary>
    public class EPGUTechnicalEstimationEditViewModel : AbstractEditViewModel<EPGUTechnicalEstimation, EPGUTechnicalEstimationDAO, IEPGUTechnicalEstimationEditView>
    {

        #region Fields

        /// <summary>
        /// Set at the very end of the constructor. SaveAndExit passes it as the creation time when
        /// it generates the first statuses of a new statement in region code 76.
        /// </summary>
        private DateTime dateTimeCreateViewModel;

        /// <summary>
        /// Becomes true only as the constructor's last step. While it is false, the UnitNumber
        /// setter skips the renumbering prompt, and DoSmevRequestFNS and DoGISGMPPaymentRequest
        /// both return null.
        /// </summary>
        private bool _initialized = false;

        /// <summary>
        /// Backing field for UnitNumber. Region code 76 builds this office-work code into the
        /// PguId.
        /// </summary>
        private string _unitNumber;

        /// <summary>
        /// Holds the PguId as it was loaded, and after each renumbering the new PguId. The
        /// UnitNumber setter moves statuses and operations away from this value.
        /// </summary>
        private string _oldPguId;       // Поле для проверки необходимости пересоздания заявки при изменении кода по делопроизводству

        /// <summary>
        /// Created in the constructor, it calls LoadResultQueries every ten seconds on a
        /// thread-pool thread. It is disposed when the form closes.
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// Backing field for AllowSmev. PropertyChangedVM reads it through the property to show the
        /// finish button.
        /// </summary>
        bool _allowSmev;

        /// <summary>
        /// True only when MFCCorrect is true. False and null both give false.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get
            {
                return MFCCorrect == true;
            }
           
        }

        #endregion

        #region Constructors

        /// <summary>
        /// executeType selects creation, update or viewing. On creation, properties carries the
        /// arguments. With exactly one element it holds the EPGUTechnicalEstimationView of a
        /// statement to copy. Otherwise element 0 is a service type id, element 1 the IsPhysical
        /// flag, and an optional element 2 a PersonView to prefill from.
        /// </summary>
        public EPGUTechnicalEstimationEditViewModel(ExecuteType executeType, EPGUTechnicalEstimation item, IEPGUTechnicalEstimationEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // Stored here because UnitNumber, SaveAndExit and Cancel all branch on it.
            _executeType = executeType;

            // The two delegate instances are kept in fields. FNSRequest and GISGMPPaymentRequest
            // start them with BeginInvoke, and the callbacks call EndInvoke on these same
            // instances.
            _myAsyncSMEVQuestionDelegateFNS = DoSmevRequestFNS;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;

            // Any exception in this block is caught and ignored, for instance a null PguId or one
            // with fewer than two hyphens. The form then opens with whatever unit number was
            // chosen before the failure.
            try
            {
                // Model.Inspectorate holds an inspectorate code, so it is turned into an id
                // through InspectorateDAO before the office works are loaded. Without a code, the
                // current user's inspectorate id is used.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection =
                        new ListCollectionView(
                            GetDAO<EPGUOfficeWorkDAO>()
                                .GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id)
                                .OrderBy(x => x.UnitNumber).ToList());
                }
                else
                {
                    EPGUOfficeWorkCollection =
                        new ListCollectionView(
                            GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id).OrderBy(
                                x => x.UnitNumber).ToList());
                }
                // The view receives the same collection view that UnitNumber selection reads from.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                // A new statement defaults to the office work flagged IsMain. Failing that, it
                // takes the first one in UnitNumber order.
                if(executeType == ExecuteType.Create)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var main = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (main != null)
                            UnitNumber = main.UnitNumber;
                        // This fallback also runs when the IsMain entry exists but its UnitNumber
                        // is null.
                        if (UnitNumber == null)
                            UnitNumber = (EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>()).FirstOrDefault().UnitNumber;
                    }
                }
                else
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // Takes the text between the first and the last hyphen of PguId. For
                        // "A-12-B" the first hyphen is at 1 and the last at 4, so Substring(2, 4 -
                        // 1 - 1) gives "12". With only one hyphen the length becomes -1 and
                        // Substring throws, which the surrounding catch absorbs.
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, (Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1));
                        // Matching uses Contains, so the first office work in UnitNumber order
                        // whose code includes the fragment wins. Adjacent hyphens give an empty
                        // fragment, and the first entry then always matches.
                        var unitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (unitNumber != null)
                            UnitNumber = unitNumber.UnitNumber;
                    }
                    // A missing CreatedInspectorate is filled from Inspectorate. The same
                    // defaulting is repeated outside the try block, so it still happens when the
                    // parsing above throws.
                    if (Model.CreatedInspectorate == null)
                        Model.CreatedInspectorate = Model.Inspectorate;


                }
            }
            catch
            {

            }
            #region Проверка на тип держателя


            // Any argument count other than one means a brand-new statement. Element 0 must be a
            // boxed long service type id and element 1 a boxed bool.
            if (@properties != null && executeType == ExecuteType.Create)
            {
                if (@properties.Count() != 1)
                {
                    // An empty PguId makes SaveChanges request a fresh number on the first save.
                    Model.PguId = String.Empty;
                    Model.ServiceCode = ((EPGUServiceTypeDAO)GetDAO<EPGUServiceTypeDAO>()).GetById((long)@properties[0]).ServiceCode;
                    Model.IsPhysical = (bool)@properties[1];
                    Model.Inspectorate = Current.InspectorateCode;
                    Model.CreatedInspectorate = Current.InspectorateCode;
                    // For region code 76, IsValidate later counts the limit on the estimation date
                    // from this StatementDate.
                    Model.StatementDate = DateTime.Now;
                    // NotFromPortal is read again when the statement is reopened for update. Only
                    // when it is false are the payment-sum and OSAGO masks removed there.
                    Model.NotFromPortal = true;
                    Model.UserId = EPGUConsts.UserIdLiteral;
                    Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                    // Only region code 76 receives a default licence supply method text.
                    if (Current.RegionCode == 76)
                    {
                        Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                    }
                    Model.SpeedMoreThan20 = false;
                    // AllowSmev starts false for a new statement. SaveAndExit turns it true after
                    // the first successful save, and PropertyChangedVM then shows the finish
                    // button.
                    AllowSmev = false;
                    MFCCorrect = false;
                    if (@properties.Count() == 3)
                    {
                        // FillByPersonView loads the full physical or juridical person by the
                        // PersonView id. It picks the kind from the IsPhysical value set just
                        // above.
                        FillByPersonView(((PersonView)@properties[2]));
                    }

                }
            }


            #endregion

            #region Блок инициализации связанных справочников (кроме ComboBox'ов типа документа)
            // A new physical-person statement gets defaults for identity document type,
            // citizenship, group and activity type, found by the ids in the named constants. These
            // collections are filled in LoadData. Each constant id must be present, because the
            // result of the lookup is dereferenced directly.
            if (executeType == ExecuteType.Create)
            {
                if (Model.IsPhysical)
                {
                    #region Инициализация справочников для типов документов удостоверения личности (физическое лицо)
                    Model.PhysicalIdentityDocumentType = IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().
                            SingleOrDefault(x => x.Id == IdentityDocumentTypeConsts.PassportRF).Code;
                    #endregion

                    #region Инициализация справочника "Гражданство"
                    Model.PhysicalCitizenship = CountryCollection.SourceCollection.OfType<Country>().
                        SingleOrDefault(x => x.Id == CitizenshipConst.RussianFederation).CountryCode;
                    #endregion

                    // Setting PhysicalPersonGroup raises Model.PropertyChanged.
                    // Model_PropertyChanged is subscribed only near the end of the constructor,
                    // however, so the matching activity type is set explicitly on the next
                    // statement.
                    Model.PhysicalPersonGroup = PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>()
                                                .SingleOrDefault(x => x.Id == PhysicalPersonTypeConsts.PrivatePerson).Id;
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                        .SingleOrDefault(x => x.Id == ActivityTypeConsts.OtherOrganization)
                        .Id;
                }


            }
            else
            {
                // Stored statements get the same CreatedInspectorate defaulting here, outside the
                // try block.
                if (Model.CreatedInspectorate == null)
                    Model.CreatedInspectorate = Model.Inspectorate;

            }

            #region Инициализация справочника "Документы"

            // Wraps the model's ownership documents together with their DAO, the document types
            // sorted by name and the read-only flag. SaveChanges later calls TotalGetImagesEPGU
            // and TotalSave on it, and CancelCommand clears its pending image deletions.
            EPGUOwnershipDocumentCollection = new DocumentObservableCollection<EPGUOwnershipLegalityDocument>(Model.EPGUOwnershipLegalityDocument,
                (EPGUOwnershipLegalityDocumentDAO)GetDAO<EPGUOwnershipLegalityDocumentDAO>(),
                GetDAO<OwnershipDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList(),
                IsReadOnly);

            #endregion

            //Инициализация списка уже проставленных фотокопий у одного заявления
            InputImages = new List<EPGUPhotocopy>();
            // OutputImages starts empty. SaveChanges appends the ownership-document photos to it
            // each time it runs.
            OutputImages = new List<EPGUPhotocopy>();
            // InputImages is a snapshot of the ownership-document photos present when the form
            // opened. SaveChanges deletes any of them that no longer appear in OutputImages.
            InputImages.AddRange(EPGUOwnershipDocumentCollection.TotalGetImagesEPGU());

            #region Инициализация блока фотокопий
            // VisiblePhysical and VisibleJuridical are plain auto-properties without change
            // notification. The values set here are therefore the ones the view reads when it
            // binds.
            if (Model.IsPhysical)
            {
                VisiblePhysical = true;
                VisibleJuridical = false;
            }
            else
            {
                VisiblePhysical = false;
                VisibleJuridical = true;
            }
            #region Создание новых модальных окон для фотокопии

            // With photocopies enabled, each control is keyed by "EPGUTechnicalEstimation" plus a
            // photocopy type constant and the statement id. ClonePhoto and the ownership-document
            // controls build the same key, so the formats must stay identical. With photocopies
            // disabled, the single boolean constructor is used instead.
            if (ClientOptionManager.UsePhotocopy)
            {
                // For a new statement Model.Id is still 0 at this point. SaveChanges sets
                // CurrentObjectId to the real id before it saves the images.
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonalData = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPersonalData = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelSvr = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Svr, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelSvr = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPsm = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Psm, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPsm = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPayment = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPayment = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEgrip = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEgrip = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEgrul = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEgrul = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelSnils = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Snils, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelSnils = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelOsago = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Osago, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelOsago = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelTrakMash = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.TrakMash, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelTrakMash = new ImageControlViewModel(true);
            }

            // All twelve controls get IsEPGU set, whether or not photocopies are enabled.
            ImageControlModelEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelEmpoweredPowerDocument.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;
            ImageControlModelIdentityDocument.IsEPGU = true;
            ImageControlModelSvr.IsEPGU = true;
            ImageControlModelPsm.IsEPGU = true;
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelEgrip.IsEPGU = true;
            ImageControlModelEgrul.IsEPGU = true;
            ImageControlModelSnils.IsEPGU = true;
            ImageControlModelOsago.IsEPGU = true;
            ImageControlModelTrakMash.IsEPGU = true;
            #endregion
            #endregion

            #region Действия, выполняемые при открытии формы
            // Exactly one creation argument means copying an existing statement. The view row
            // supplies the id, Client loads the full entity, and most of its fields are copied
            // into the fresh Model.
            if (@properties != null && executeType == ExecuteType.Create && @properties.Count() == 1)
            {
                EPGUTechnicalEstimationView modelView = (EPGUTechnicalEstimationView)@properties[0];
                //Инициализация основных полей заявления
                EPGUTechnicalEstimation createdModel = Client.GetById(modelView.Id);
                // PguId is cleared so that the copy gets its own number in SaveChanges.
                // CreatedInspectorate, StatementDate and NotFromPortal are set for the new entry
                // rather than taken from the source.
                Model.PguId = String.Empty;
                Model.ServiceCode = createdModel.ServiceCode;
                Model.IsPhysical = createdModel.IsPhysical;
                Model.Inspectorate = createdModel.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = createdModel.UserId;
                Model.TypeDeclarant = createdModel.TypeDeclarant;
                Model.Color = createdModel.Color;
                Model.CarName = createdModel.CarName;
                Model.EmpoweredBirthDate = createdModel.EmpoweredBirthDate;
                Model.EmpoweredFirstname = createdModel.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = createdModel.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = createdModel.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = createdModel.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = createdModel.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = createdModel.EmpoweredMiddlename;
                Model.EmpoweredSurname = createdModel.EmpoweredSurname;
                Model.IssueYear = createdModel.IssueYear;
                Model.EngineNumber = createdModel.EngineNumber;
                Model.EstimationPurpose = createdModel.EstimationPurpose;
                Model.Grz = createdModel.Grz;
                Model.JuridicalActivityType = createdModel.JuridicalActivityType;
                Model.JuridicalApartmentNumber = createdModel.JuridicalApartmentNumber;
                Model.JuridicalApartmentNumberFact = createdModel.JuridicalApartmentNumberFact;
                Model.JuridicalBuilding = createdModel.JuridicalBuilding;
                Model.JuridicalBuildingFact = createdModel.JuridicalBuildingFact;
                Model.JuridicalCity = createdModel.JuridicalCity;
                Model.JuridicalCityFact = createdModel.JuridicalCityFact;
                Model.JuridicalEmail = createdModel.JuridicalEmail;
                Model.JuridicalHouseNumber = createdModel.JuridicalHouseNumber;
                Model.JuridicalHouseNumberFact = createdModel.JuridicalHouseNumberFact;
                Model.JuridicalIndex = createdModel.JuridicalIndex;
                Model.JuridicalIndexFact = createdModel.JuridicalIndexFact;
                Model.JuridicalInn = createdModel.JuridicalInn;
                Model.JuridicalKpp = createdModel.JuridicalKpp;
                Model.JuridicalName = createdModel.JuridicalName;
                Model.JuridicalOgrn = createdModel.JuridicalOgrn;
                Model.JuridicalPhone = createdModel.JuridicalPhone;
                Model.JuridicalRegion = createdModel.JuridicalRegion;
                Model.JuridicalRegionDistrict = createdModel.JuridicalRegionDistrict;
                Model.JuridicalRegionDistrictFact = createdModel.JuridicalRegionDistrictFact;
                Model.JuridicalRegionFact = createdModel.JuridicalRegionFact;
                Model.JuridicalStreet = createdModel.JuridicalStreet;
                Model.JuridicalStreetFact = createdModel.JuridicalStreetFact;
                Model.JuridicalVillage = createdModel.JuridicalVillage;
                Model.JuridicalVillageFact = createdModel.JuridicalVillageFact;
                Model.Mark = createdModel.Mark;
                Model.MFCCode = createdModel.MFCCode;
                Model.MFCCorrect = createdModel.MFCCorrect;
                Model.MFCNote = createdModel.MFCNote;
                Model.OriginFactory = createdModel.OriginFactory;
                Model.PaymentDate = createdModel.PaymentDate;
                Model.PaymentNumber = createdModel.PaymentNumber;
                Model.PaymentSum = createdModel.PaymentSum;
                Model.PaymentType = createdModel.PaymentType;
                Model.OtherAxleNumbers = createdModel.OtherAxleNumbers;
                Model.PhysicalActivityType = createdModel.PhysicalActivityType;
                Model.PhysicalApartmentNumber = createdModel.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = createdModel.PhysicalBirthCity;
                Model.PhysicalBirthCountry = createdModel.PhysicalBirthCountry;
                Model.PhysicalBirthDate = createdModel.PhysicalBirthDate;
                Model.PhysicalBirthplace = createdModel.PhysicalBirthplace;
                Model.PhysicalBirthRegion = createdModel.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = createdModel.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = createdModel.PhysicalBirthVillage;
                Model.PhysicalBuilding = createdModel.PhysicalBuilding;
                Model.PhysicalCitizenship = createdModel.PhysicalCitizenship;
				Model.PhysicalCity = createdModel.PhysicalCity;
                Model.PhysicalEmail = createdModel.PhysicalEmail;
                Model.PhysicalFirstname = createdModel.PhysicalFirstname;
                Model.PhysicalHouseNumber = createdModel.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = createdModel.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = createdModel.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = createdModel.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = createdModel.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = createdModel.PhysicalIndex;
                Model.PhysicalInn = createdModel.PhysicalInn;
                Model.PhysicalMiddlename = createdModel.PhysicalMiddlename;
                Model.PhysicalOgrn = createdModel.PhysicalOgrn;
                Model.PhysicalPersonGroup = createdModel.PhysicalPersonGroup;
                Model.PhysicalPhone = createdModel.PhysicalPhone;
                Model.PhysicalRegion = createdModel.PhysicalRegion;
                Model.PhysicalRegionDistrict = createdModel.PhysicalRegionDistrict;
                Model.PhysicalSnils = createdModel.PhysicalSnils;
                Model.PhysicalStreet = createdModel.PhysicalStreet;
                Model.PhysicalSurname = createdModel.PhysicalSurname;
                Model.PhysicalVillage = createdModel.PhysicalVillage;
                Model.RequestId = createdModel.RequestId;
                Model.PsmIssued = createdModel.PsmIssued;
                Model.PsmIssueDate = createdModel.PsmIssueDate;
                Model.PsmNumber = createdModel.PsmNumber;
                Model.SvrIssued = createdModel.SvrIssued;
                Model.SvrIssueDate = createdModel.SvrIssueDate;
                Model.SvrNumber = createdModel.SvrNumber;
                Model.SvrSerie = createdModel.SvrSerie;
                Model.TransmissionNumber = createdModel.TransmissionNumber;
                Model.RequiresRegistration = createdModel.RequiresRegistration;
                Model.VIN = createdModel.VIN;
                Model.WorkNumber = createdModel.WorkNumber;
                Model.LicenseSupplyMethod = createdModel.LicenseSupplyMethod;
                Model.OsagoEndDate = createdModel.OsagoEndDate;
                Model.OsagoInsuranceCompany = createdModel.OsagoInsuranceCompany;
                Model.OsagoNumber = createdModel.OsagoNumber;
                Model.OsagoSerie = createdModel.OsagoSerie;
                Model.OsagoStartDate = createdModel.OsagoStartDate;
                Model.SpeedMoreThan20 = createdModel.SpeedMoreThan20;
                Model.TrakMashIssued = createdModel.TrakMashIssued;
                Model.TrakMashIssueDate = createdModel.TrakMashIssueDate;
                Model.TrakMashNumber = createdModel.TrakMashNumber;
                Model.TrakMashSerie = createdModel.TrakMashSerie;
                Model.EstimationDate = createdModel.EstimationDate;

                //ClonePhoto
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, ImageControlModelEmpoweredIdentityDocument);
                // Each ClonePhoto call copies the source statement's photos of one kind into the
                // matching image control. The copies are held in memory only until SaveChanges
                // writes them under the new id.
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, ImageControlModelEmpoweredPowerDocument);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Svr, ImageControlModelSvr);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Psm, ImageControlModelPsm);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, ImageControlModelEgrul);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, ImageControlModelEgrip);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Snils, ImageControlModelSnils);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.Osago, ImageControlModelOsago);
                ClonePhoto(createdModel.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.TrakMash, ImageControlModelTrakMash);


                // Each ownership document is re-created with only its DocIndex, issuer, issue
                // date, number and type. Neither its id nor its link to the source statement is
                // carried over.
                foreach (EPGUOwnershipLegalityDocument legalityDocument in createdModel.EPGUOwnershipLegalityDocument.ToList())
                {
                    EPGUOwnershipLegalityDocument legal = new EPGUOwnershipLegalityDocument();
                    legal.DocIndex = legalityDocument.DocIndex;
                    legal.Issued = legalityDocument.Issued;
                    legal.IssueDate = legalityDocument.IssueDate;
                    legal.Number = legalityDocument.Number;
                    legal.OwnershipDocumentType = legalityDocument.OwnershipDocumentType;

                    EPGUOwnershipDocumentCollection.Add(legal, true);

                    if (ClientOptionManager.UsePhotocopy)
                    {
                        // The copy has no id yet, so its image control is keyed by the negated
                        // source DocIndex (DocIndex 2 gives -2). ClonePhoto then fills that
                        // control from the source document's photos, looked up by the source
                        // document's real id.
                        EPGUOwnershipDocumentCollection.Last().ImageControlModel = new ImageControlViewModel("EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.OwnershipLegalityDocument, Convert.ToInt64(-legalityDocument.DocIndex), IsReadOnly);
                        EPGUOwnershipDocumentCollection.Last().ImageControlModel.IsEPGU = true;
                        ClonePhoto(legalityDocument.Id, "EPGUTechnicalEstimation" + EPGUPhotocopyTypeConsts.OwnershipLegalityDocument, EPGUOwnershipDocumentCollection.Last().ImageControlModel);
                    }
                }
                // Applies the same hyphen parsing to the source statement's PguId. Any failure
                // keeps the unit number chosen earlier.
                try
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        string modelUnitNumber = createdModel.PguId.Substring(createdModel.PguId.IndexOf("-") + 1, (createdModel.PguId.LastIndexOf("-") - createdModel.PguId.IndexOf("-") - 1));
                        var unitNumber =
                            EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                                x => x.UnitNumber.Contains(modelUnitNumber));
                        if (unitNumber != null)
                            UnitNumber = unitNumber.UnitNumber;
                    }

                }
                catch
                {

                }

                //Обновление связанных справочников
                if (Model.IsPhysical)
                {
                    // The visibility flags are set again because Model.IsPhysical was just
                    // overwritten from the source statement.
                    VisiblePhysical = true;
                    VisibleJuridical = false;
                }
                else
                {
                    VisiblePhysical = false;
                    VisibleJuridical = true;

                }
                // Like a fresh statement, the copy starts without SMEV access until its first
                // save.
                AllowSmev = false;
            }
            #endregion
            #endregion

            #region Действия для нового и для открытого
            // When a stored statement is opened for editing, the plate mask stays only when Grz
            // matches Car.GrzMask. The PSM series, PSM number and SNILS masks are removed whenever
            // the stored value does not fit the corresponding pattern.
            if (executeType == ExecuteType.Update)
            {
                if (Model.Grz != null && rgx.IsMatch(Model.Grz))
                {
                    NotStandartGrz = false;
                }
                else
                {
                    NotStandartGrz = true;
                }

                if (Model.PsmSerie != null && !rgxPsmSerie.IsMatch(Model.PsmSerie))
                {
                    _view.DeleteMaskFromPsm();
                }

                if (Model.PsmNumber != null && !rgxPsmNumber.IsMatch(Model.PsmNumber))
                {
                    _view.DeleteMaskFromPsmNumber();
                }

                if (Model.PhysicalSnils != null && !rgxSnils.IsMatch(Model.PhysicalSnils))
                {
                    _view.DeleteMaskFromSnils();
                }
                // Stored statements allow SMEV requests immediately, so PropertyChangedVM shows
                // the finish button.
                AllowSmev = true;
                // Statements whose NotFromPortal is false also lose the payment-sum and OSAGO
                // masks.
                if (Model.NotFromPortal == false)
                {
                    _view.DeleteMaskFromPaymentSum();
                    _view.DeleteMaskFromOsago();
                }
            }
            else if (executeType == ExecuteType.View)
            {
                //Удаление масок
                _view.DeleteMaskFromGrz();
                // The field is written directly instead of through NotStandartGrz. That setter
                // would call SetMaskToGrz and put back the plate mask just removed above.
                // OnPropertyChanged then informs the binding.
                if (Model.Grz != null && rgx.IsMatch(Model.Grz))
                {
                    _notStandartGrz = false;
                }
                else
                {
                    _notStandartGrz = true;
                }
                OnPropertyChanged(() => NotStandartGrz);

                // In view mode every input mask is removed, whatever the stored values are.
                _view.DeleteMaskFromSvr();
                _view.DeleteMaskFromPsm();
                _view.DeleteMaskFromSvrNumber();
                _view.DeleteMaskFromPsmNumber();
                _view.DeleteMaskFromSnils();
                _view.DeleteMaskFromPaymentSum();
                _view.DeleteMaskFromOsago();
                AllowSmev = true;
            }

			// Shows or hides the panel tied to RequiresRegistration from the loaded value. The
			// RequiresRegistration setter keeps the panel in step afterwards.
			_view.SetRequiresRegistrationVisible(Model.RequiresRegistration == true);

            // The callback runs on a thread-pool thread and catches every exception, so a failed
            // poll does not end the process or stop later polls. The UI is touched only through
            // the BeginInvoke calls inside SetFNSPL, SetFNSUL and SetGISGMPPayment.
            _timer = new System.Threading.Timer(o =>
            {
                try
                {
                    LoadResultQueries(false);
                }
                catch
                {
                   
                }
            });
            // The first poll comes ten seconds after construction, then one every ten seconds.
            // Hooking FormClosed requires _view to be an EPGUTechnicalEstimationEditWinForm,
            // because the cast throws otherwise.
            _timer.Change(10000, 10000);
            ((WinForms.EPGUTechnicalEstimationEditWinForm)_view).FormClosed += (s, e) => _timer.Dispose();
            //Подключение событий
            Model.PropertyChanged += Model_PropertyChanged;
            // The handlers are attached only here, so the many Model assignments above trigger no
            // car lookups, masks or age warnings.
            PropertyChanged += PropertyChangedVM;
            // For a stored statement, the last DataToEgrnFns question for this PguId is loaded,
            // with the legal-entity flag set to !IsPhysical. It is kept as CreatedFNSSMEVQuestion
            // so that LoadResultQueries can poll it by id.
            if (executeType == ExecuteType.View || executeType == ExecuteType.Update)
            {
                //Исходный запрос в ФНС и платежи из ГИС ГМП
                using (UnitOfWork context = new UnitOfWork())
                {
                    SMEVQuestion query = new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.DataToEgrnFns, !Model.IsPhysical, null, null, Model.PguId, true, false);

                    if (query != null)
                    {
                        try
                        {
                            // Each label update sits in its own try block, so a missing control or
                            // one that is not a LinkLabel does not stop loading.
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {
                            
                        }
                        CreatedFNSSMEVQuestion = query;
                    }
                    // GisGmpVersion is read from region option 221. It feeds
                    // GISGMPHelper.GetEPGUStatementIdentity here and in DoGISGMPPaymentRequest.
                    GisGmpVersion = ((PlatformRegionOptionDAO)GetDAO<RegionOptionDAO>()).Get(221).ValueData;
                    // Stored payments are looked up only when some identity is usable. That means
                    // an identity document type and number, a 12-character physical INN, or a
                    // 10-character juridical INN with a 9-character KPP. Otherwise an empty list
                    // is kept, and the first LoadResultQueries run shows it as "no payments".
                    if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null) || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12) || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {
                            
                        }
                        var dao = new GISGMPPaymentDAO(context);
                        CreatedGISGMPPayment = dao.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model, null, 643, GisGmpVersion));
                    }
                    else
                    {
                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                    }               
                }
            }
            
            // These three writes come last: the creation time, the baseline PguId for renumbering,
            // and _initialized. From this point on, the UnitNumber prompt and the SMEV and GIS GMP
            // requests are enabled.
            dateTimeCreateViewModel = DateTime.Now;
            _oldPguId = Model.PguId;
            _initialized = true;
        }
        #endregion
        #region Support fields and methods

        /// <summary>
        /// Lets LoadResultQueries push CreatedGISGMPPayment to the payment label once, on its first
        /// run that sees a PguId.
        /// </summary>
        bool _isFirstLoad = true;
        /// <summary>
        /// Pattern taken from Car.GrzMask. When a statement is opened it decides the NotStandartGrz
        /// value and so whether the plate mask stays.
        /// </summary>
        private Regex rgx = new Regex(Car.GrzMask);
        private Regex rgxSvrSerie = new Regex("[А-Я][А-Я]");
        private Regex rgxSvrNumber = new Regex("[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?");
        /// <summary>
        /// Unanchored: any value containing two uppercase letters from А to Я matches, wherever
        /// they occur.
        /// </summary>
        private Regex rgxPsmSerie = new Regex("[А-Я][А-Я]");
        /// <summary>
        /// Anchored at both ends, so it accepts zero to six digits and nothing else. "12345"
        /// matches and "12345A" does not.
        /// </summary>
        private Regex rgxPsmNumber = new Regex("^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");
        /// <summary>
        /// Unanchored: a value matches as long as it contains the shape ddd-ddd-ddd dd somewhere,
        /// for example "123-456-789 01".
        /// </summary>
        private Regex rgxSnils = new Regex("[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]");

        //Создаем копию фотографии документов заявления
        public void ClonePhoto(long oldId, String type, ImageControlViewModel model)
        {
            // Loads every photocopy stored under the object key and the old owner id. It adds a
            // copy of each to the control's ImagesEPGU and writes nothing to the database.
            List<EPGUPhotocopy> items = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            if (items.Count() > 0)
            {
                foreach (EPGUPhotocopy one in items)
                {
                    // Only image, number, object type and type are copied, so no id or owner id
                    // moves across. SaveChanges later sets the control's CurrentObjectId and calls
                    // SaveImages.
                    EPGUPhotocopy photo = new EPGUPhotocopy();
                    photo.Image = one.Image;
                    photo.Number = one.Number;
                    photo.ObjectType = one.ObjectType;
                    photo.Type = one.Type;
                    model.ImagesEPGU.Add(photo);
                }
            }
        }

        /// <summary>
        /// Selected office-work code. During construction, or outside update mode, a new value is
        /// simply stored. For an initialized update, the change can renumber the statement. It is
        /// refused for statements made in another year. Otherwise it needs a Yes answer, after
        /// which PguId is recalculated, the statement saved, and its statuses and operations moved
        /// to the new number.
        /// </summary>
        public string UnitNumber
        {
            get
            {
                return _unitNumber;
            }
            set
            {
                // An unchanged value returns without any prompt or notification.
                if (_unitNumber != value)
                {
                    if (_initialized && _executeType == ExecuteType.Update)
                    {
                        // The year is read from the four characters right after the first "[" in
                        // PguId; a number without a year there reads as 0, that is, as made in
                        // another year.
                        int year;
                        int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out year);
                        if (DateTime.Now.Year != year)
                        {
                            _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
                            // The notification is raised while the old value is still stored, so
                            // the bound editor shows the previous code again.
                            OnPropertyChanged("UnitNumber");
                            return;
                        }
                        else
                        {
                            if (MdiManager.ShowMessage(String.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"),
                                                                   "Внимание!",
                                                                   MessageBoxButton.YesNo,
                                                                   MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                // The previous number is taken from _oldPguId and not from Model,
                                // because PguId is overwritten on the next line.
                                String oldPguId = _oldPguId;
                                // The new number is built from the inspectorate code, the incoming
                                // code value (not yet stored in _unitNumber) and the theme code of
                                // the statement's service type in the current region.
                                PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                                OnPropertyChanged(() => PguId);
                                // The statement is saved under the new number first. Statuses and
                                // operations are then re-pointed from oldPguId to that number, and
                                // _oldPguId follows so that a later change starts from it.
                                SaveChanges();
                                // Обновление статусов
                                GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguId, PguId);
                                // Обновление операций
                                GetDAO<OperationDAO>().UpdateForNewPguId(oldPguId, PguId);
                                _oldPguId = PguId;
                            }
                            else
                            {
                                // Answering No reverts the editor in the same way as the
                                // other-year case.
                                OnPropertyChanged("UnitNumber");
                                return;
                            }
                        }                       
                    }
                    // Reached on every accepted change, including the Yes path above, so the field
                    // changes only after renumbering has gone through.
                    _unitNumber = value;
                    OnPropertyChanged("UnitNumber");
                }
            }
        }

        /// <summary>
        /// Setting the property raises "AllowSmev" every time, even when the value is unchanged.
        /// PropertyChangedVM reacts to that notification.
        /// </summary>
        public bool AllowSmev
        {
            get { return _allowSmev; }
            set
            {
                _allowSmev = value;
                OnPropertyChanged("AllowSmev");
            }
        }

        #endregion

        #region Image Controls
        /// <summary>
        /// One image control per photocopy kind. Each is built in the constructor, may be filled by
        /// ClonePhoto, and is saved under the statement id in SaveChanges.
        /// </summary>
        public ImageControlViewModel ImageControlModelEmpoweredPowerDocument { get; set; }
        public ImageControlViewModel ImageControlModelEmpoweredIdentityDocument { get; set; }
        public ImageControlViewModel ImageControlModelPersonalData { get; set; }
        public ImageControlViewModel ImageControlModelIdentityDocument { get; set; }
        public ImageControlViewModel ImageControlModelPsm { get; set; }
        public ImageControlViewModel ImageControlModelSvr { get; set; }
        public ImageControlViewModel ImageControlModelPayment { get; set; }
        public ImageControlViewModel ImageControlModelEgrip { get; set; }
        public ImageControlViewModel ImageControlModelEgrul { get; set; }
        public ImageControlViewModel ImageControlModelSnils { get; set; }
        public ImageControlViewModel ImageControlModelOsago { get; set; }
        public ImageControlViewModel ImageControlModelTrakMash { get; set; }
        #endregion
        #region Панели физ/юр
        /// <summary>
        /// Chosen from Model.IsPhysical in the constructor. They raise no notification when set.
        /// </summary>
        public Boolean VisiblePhysical { get; set; }
        public Boolean VisibleJuridical { get; set; }
        #endregion
        #region Хранение списков фотокопий
        /// <summary>
        /// OutputImages grows on each SaveChanges and is not cleared in this class. A photo present
        /// at any save during the form's life is therefore never deleted by a later save.
        /// </summary>
        public List<EPGUPhotocopy> InputImages { get; set; }
        public List<EPGUPhotocopy> OutputImages { get; set; }
        #endregion
        #region ComboBox collections

        #region public ListCollectionView EPGUServiceTypeCollection
        /// <summary>
        /// Each collection view below is assigned once, in LoadData or, for office works, in the
        /// constructor. The private setters raise no change notification.
        /// </summary>
        protected ListCollectionView epguServiceTypeCollection;

        public ListCollectionView EPGUServiceTypeCollection
        {
            get { return epguServiceTypeCollection; }
            private set { epguServiceTypeCollection = value; }
        }
        #endregion

        #region public ListCollectionView PhysicalActivityTypeCollection
        protected ListCollectionView physicalActivityTypeCollection;

        public ListCollectionView PhysicalActivityTypeCollection
        {
            get { return physicalActivityTypeCollection; }
            private set { physicalActivityTypeCollection = value; }
        }
        #endregion

        #region public ListCollectionView JuridicalActivityTypeCollection
        protected ListCollectionView juridicalActivityTypeCollection;

        public ListCollectionView JuridicalActivityTypeCollection
        {
            get { return juridicalActivityTypeCollection; }
            private set { juridicalActivityTypeCollection = value; }
        }
        #endregion

        #region public ListCollectionView CountryCollection
        protected ListCollectionView countryCollection;

        public ListCollectionView CountryCollection
        {
            get { return countryCollection; }
            private set { countryCollection = value; }
        }
        #endregion

        #region public ListCollectionView IdentityDocumentTypeCollection
        protected ListCollectionView identityDocumentTypeCollection;

        public ListCollectionView IdentityDocumentTypeCollection
        {
            get { return identityDocumentTypeCollection; }
            private set { identityDocumentTypeCollection = value; }
        }
        #endregion

        #region public ListCollectionView EmpoweredIdentityDocumentTypeCollection
        protected ListCollectionView empoweredIdentityDocumentTypeCollection;

        public ListCollectionView EmpoweredIdentityDocumentTypeCollection
        {
            get { return empoweredIdentityDocumentTypeCollection; }
            private set { empoweredIdentityDocumentTypeCollection = value; }
        }
        #endregion

        #region public ListCollectionView InspectorateCollection
        protected ListCollectionView inspectorateCollection;

        public ListCollectionView InspectorateCollection
        {
            get { return inspectorateCollection; }
            private set { inspectorateCollection = value; }
        }
        #endregion

        #region public ListCollectionView PhysicalPersonTypeCollection
        protected ListCollectionView physicalPersonTypeCollection;

        public ListCollectionView PhysicalPersonTypeCollection
        {
            get { return physicalPersonTypeCollection; }
            private set { physicalPersonTypeCollection = value; }
        }
        #endregion

        #region public ListCollectionView EPGUOfficeWorkCollection
        /// <summary>
        /// Sorted by UnitNumber. The constructor picks its IsMain or first entry as the default
        /// code and matches PguId fragments against it.
        /// </summary>
        protected ListCollectionView epguOfficeWorkCollection;

        public ListCollectionView EPGUOfficeWorkCollection
        {
            get { return epguOfficeWorkCollection; }
            private set { epguOfficeWorkCollection = value; }
        }
        #endregion
        #endregion

        #region public DocumentObservableCollection<EPGUOwnershipLegalityDocument> EPGUOwnershipDocumentCollection
        /// <summary>
        /// Created in the constructor over Model.EPGUOwnershipLegalityDocument. SaveChanges
        /// renumbers the documents, collects their photos and calls TotalSave.
        /// </summary>
        protected DocumentObservableCollection<EPGUOwnershipLegalityDocument> epguOwnershipDocumentCollection;

        public DocumentObservableCollection<EPGUOwnershipLegalityDocument> EPGUOwnershipDocumentCollection
        {
            get { return epguOwnershipDocumentCollection; }
            private set { epguOwnershipDocumentCollection = value; }
        }
        #endregion

        #region СЭВ

        /// <summary>
        /// Shows a physical-person FNS result on linkLabel1. The work is queued to the form's UI
        /// thread with BeginInvoke, so the timer or a worker callback can call it. The caught
        /// exception covers missing controls and a null ShortResultText in the colour checks.
        /// </summary>
        public void SetFNSPL(SMEVQuestion FNSPL)
        {

            ((WinForms.EPGUTechnicalEstimationEditWinForm)_view).BeginInvoke((Action)(() =>
            {
                try
                {
                    if (FNSPL != null)
                    {
                        if (FNSPL.IsGotResult)
                        {
                            // With a result, text containing the found phrase is coloured green,
                            // the not-found phrase red, and anything else black. The found check
                            // cannot match the not-found phrase because the negation sits between
                            // its words.
                            if (FNSPL.ShortResultText.Contains("Данные найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.Green;
                            }
                            else if (FNSPL.ShortResultText.Contains("Данные не найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.Black;
                            }
                        }
                        else
                        {
                            // Without a result yet, text containing the error word turns red. Any
                            // other pending text turns dark green.
                            if (FNSPL.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.DarkGreen;
                            }
                        }
                    }
                    // A null ShortResultText leaves the text showing an unknown-status message.
                    if (FNSPL != null)
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText != null
                                                                        ? FNSPL.ShortResultText
                                                                        : "Неизвестный статус запроса";
                }
                catch
                {
                    
                    
                }
               
            }));
         

        }

        /// <summary>
        /// Runs on the worker thread when the physical-person request finishes. EndInvoke returns
        /// the SMEVQuestion or rethrows the request's exception. On an exception nothing is stored
        /// and the label keeps its requesting state.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionPL(IAsyncResult result)
        {
            try
            {
                FNSPL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                // CreatedFNSSMEVQuestion is updated as well, so the timer keeps polling this
                // question by id and SaveAndExit can stamp the final PguId on it.
                CreatedFNSSMEVQuestion = FNSPL;
                SetFNSPL(FNSPL);
            }
            catch
            {
                
                
            }
            
          
        }

        /// <summary>
        /// Same display as SetFNSPL, for a legal-entity result. Both methods write to linkLabel1,
        /// so whichever result is applied last is the one shown.
        /// </summary>
        public void SetFNSUL(SMEVQuestion FNSUL)
        {
            ((WinForms.EPGUTechnicalEstimationEditWinForm)_view).BeginInvoke((Action)(() =>
            {
                try
                {
                    if (FNSUL != null)
                    {
                        if (FNSUL.IsGotResult)
                        {
                            if (FNSUL.ShortResultText.Contains("Данные найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                            }
                            else if (FNSUL.ShortResultText.Contains("Данные не найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.Black;
                            }
                        }
                        else
                        {
                            if (FNSUL.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                    System.Drawing.Color.DarkGreen;
                            }
                        }
                    }
                    if (FNSUL != null)
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText != null
                                                                        ? FNSUL.ShortResultText
                                                                        : "Неизвестный статус запроса";
                }
                catch
                {


                }

            }));


        }

        /// <summary>
        /// Worker-thread callback for the legal-entity request. It mirrors the physical one but
        /// stores FNSUL.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionUL(IAsyncResult result)
        {
            try
            {
                FNSUL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                CreatedFNSSMEVQuestion = FNSUL;
                SetFNSUL(FNSUL);
            }
            catch
            {
                
            }
            

         
        }

        /// <summary>
        /// Parameters are the legal-entity flag, inspector id, optional person id, statement PguId,
        /// INN, OGRN and OGRIN. The signature matches DoSmevRequestFNS, so BeginInvoke runs that
        /// method on a worker thread.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFNS(Boolean isUL, long inspector_Id, long? person_Id,
                                                               String epguId, String INN, String OGRN, String OGRIN);

        /// <summary>
        /// Matches DoGISGMPPaymentRequest. GISGMPPaymentRequest passes the model itself as the
        /// statement.
        /// </summary>
        public delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);

        /// <summary>
        /// Shows a payment list on linkLabel2 through the form's UI thread. A null list leaves the
        /// label untouched. An empty list turns it red with the no-payments text. A list of three
        /// turns it green with the found text ending in the count 3.
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((WinForms.EPGUTechnicalEstimationEditWinForm)_view).BeginInvoke((Action)(() =>
            {
                try
                {
                    if (GISGMPPayment != null)
                    {
                        String comment = "";
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            comment = @"Платежи отсутствуют";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }

                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            comment = @"Платежи найдены. Количество: " + (GISGMPPayment.Count).ToString();
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                        }
                        _view.GetControlByName("linkLabel2").Text = comment;
                    }
                }
                catch
                {
                    
                    
                }

            }));
        }

        /// <summary>
        /// Worker-thread callback for the payment request. It stores the list in both GISGMPPayment
        /// and CreatedGISGMPPayment before showing it. A null list, returned before initialization,
        /// leaves the label unchanged.
        /// </summary>
        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(result);
                CreatedGISGMPPayment = GISGMPPayment;
                SetGISGMPPayment(GISGMPPayment);
            }
            catch
            {
                
            }
            

        }

        /// <summary>
        /// Runs on a worker thread and returns null until the constructor has finished. The region
        /// option read through _context decides which SMEV agent call is made.
        /// </summary>
        public SMEVQuestion DoSmevRequestFNS(Boolean isUL, long inspector_Id, long? person_Id, String epguId,
                                             String INN, String OGRN, String OGRIN)
        {
            if (_initialized)
            {
                var agent = new SMEVAgent();
                var regionOption = new RegionOptionDAO(_context).Get(161).ValueData;
                // Region option 161 equal to "1" selects FNSRequestFull with a final true
                // argument. Any other value uses FNSRequest.
                if (regionOption == "1")
                {
                    return agent.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);
                }
                return agent.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Set only in the constructor, and only for update or view mode. For a new statement it
        /// keeps its initial value.
        /// </summary>
        public string GisGmpVersion { get; set; }

        /// <summary>
        /// Requests payments for the identity built from the statement and GisGmpVersion. It then
        /// stores each returned payment and copies the new Id back onto the list item, so the
        /// caller receives persisted payments.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
                {
                    var agent = new SMEVAgent();
                    SMEVQuestion question = null;
                    var list = agent.RequestPayments(
                        GISGMPHelper.GetEPGUStatementIdentity(statement, null, 643, GisGmpVersion),
                        default(long?), default(long?), statement.IsPhysical, "", ref question);
                    // Each payment is saved in its own UnitOfWork and committed immediately. A
                    // failure part-way through therefore leaves the earlier payments stored.
                    foreach (GISGMPPayment one in list)
                    {
                        using (var context = new UnitOfWork())
                        {
                            var dao = new GISGMPPaymentDAO(context);
                            var gisgmpPaymentCreated = dao.CreateGISGMPPayment(context, one);
                            context.SaveChanges();
                            one.Id = gisgmpPaymentCreated.Id;
                        }
                    }
                    return list;
                }
                else
                    return null;
        }

        #endregion

        /// <summary>
        /// Loading collections for combo boxes from DB
        /// </summary>
        protected override void LoadData()
        {
            #region Инициализация типов услуг
            // Service types of group 8 for the current region, sorted by description, feed the
            // service combo box.
            EPGUServiceTypeCollection =
                new ListCollectionView(GetDAO<EPGUServiceTypeDAO>()
                                           .GetByGroupAndRegion(
                                               8,
                                               (int)Current.RegionCode)
                                           .OrderBy(x => x.Description).ToList());
            #endregion

            #region Инициализация списка видов деятельности(от физического лица)
            PhysicalActivityTypeCollection =
                new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            #endregion

            #region Инициализация списка видов деятельности(от юридического лица)
            // Loaded separately from the physical list, so the two combo boxes hold distinct list
            // instances with independent current items.
            JuridicalActivityTypeCollection =
                new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            #endregion

            #region Инициализация справочника "Гражданство"
            CountryCollection =
                new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());
            #endregion
            #region Инициализация справочника типов документов
            IdentityDocumentTypeCollection =
                new ListCollectionView(
                    GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            // The same applies to identity document types for the applicant and for the empowered
            // person.
            EmpoweredIdentityDocumentTypeCollection =
                new ListCollectionView(
                    GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
            #endregion
            #region Инициализация инспекторатов
            InspectorateCollection =
                new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            #endregion

            #region Инициализация "Групп"
            PhysicalPersonTypeCollection =
                 new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            #endregion
        }
        #endregion

        /// <summary>
        /// True for every group other than a private person, including a null group.
        /// </summary>
        public bool IsIPorKFH
        {
            get { return Model.PhysicalPersonGroup != PhysicalPersonTypeConsts.PrivatePerson; }
        }

        /// <summary>
        /// True only for the group equal to PhysicalPersonTypeConsts.IP. ShowPerson passes the INN
        /// to searches only in that case.
        /// </summary>
        public bool IsIP
        {
            get { return Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP; }
        }

        /// <summary>
        /// Copies a stored physical person into the applicant and empowered-person fields. The
        /// plate lookup in Model_PropertyChanged calls it for the car's owner.
        /// </summary>
        public void FillPhysicalByPerson(PhysicalPerson person)
        {
            // An applicant surname already entered blocks the whole fill, so typed-in data is not
            // overwritten.
            if (!string.IsNullOrEmpty(Model.PhysicalSurname))
                return;

            if (person.ActivityType_Id != null)
            {
                Model.PhysicalActivityType = person.ActivityType_Id;
            }
            Model.PhysicalIndex = person.Address.ZipCode;
            Model.PhysicalRegionDistrict = person.Address.RegionDistrict;
            Model.PhysicalCity = person.Address.City;
            Model.PhysicalVillage = person.Address.Village;
            Model.PhysicalStreet = person.Address.Street;
            Model.PhysicalHouseNumber = person.Address.HouseNumber;
            Model.PhysicalBuilding = person.Address.Building;
            Model.PhysicalCityArea = person.Address.RegionDistrict;
            Model.PhysicalApartmentNumber = person.Address.ApartmentNumber;
            Model.PhysicalRegion = person.Address.RegionName;
            Model.PhysicalBirthDate = person.BirthDate;
            // The birthplace is stored as up to five comma-separated parts: country, region,
            // district, city, village. ",,,," is skipped, and it is exactly what
            // PhysicalBirthplace returns when all five parts are null. "X,Y" sets only country and
            // region. From the fifth part on, the rest of the text stays in the village.
            if (!string.IsNullOrEmpty(person.Birthplace) && person.Birthplace != ",,,,")
            {
                String[] parts = person.Birthplace.Split(new[] { ',' }, 5);
                for (int index = 0; index < parts.Length; index++)
                {
                    switch (index)
                    {
                        case 0:
                            Model.PhysicalBirthCountry = parts[index];
                            break;
                        case 1:
                            Model.PhysicalBirthRegion = parts[index];
                            break;
                        case 2:
                            Model.PhysicalBirthRegionDistrict = parts[index];
                            break;
                        case 3:
                            Model.PhysicalBirthCity = parts[index];
                            break;
                        case 4:
                            Model.PhysicalBirthVillage = parts[index];
                            break;
                        default:
                            throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                    }
                }
            }
            // Citizenship must be present, because its CountryCode is read without a null check.
            Model.PhysicalCitizenship = person.Citizenship.CountryCode;
            Model.PhysicalEmail = person.Email;
            Model.EmpoweredFirstname = person.EmpoweredFirstname;
            Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
            Model.EmpoweredSurname = person.EmpoweredSurname;
            Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
            Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
            Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
            if (person.EmpoweredIdentityDocumentType != null)
                Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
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
            Model.PhysicalSnils = person.Snils;
            // Address and birthplace are composite properties computed from Model, so their
            // changes are announced explicitly after the fields are written.
            OnPropertyChanged(() => PhysicalAddress);
            OnPropertyChanged(() => PhysicalBirthplace);
        }

        /// <summary>
        /// Legal-entity counterpart of FillPhysicalByPerson, guarded by an already-entered
        /// JuridicalName.
        /// </summary>
        public void FillJuridicalByPerson(JuridicalPerson person)
        {
            if (!string.IsNullOrEmpty(Model.JuridicalName))
                return;

            Model.JuridicalActivityType = person.ActivityType_Id;
            Model.JuridicalIndex = person.Address.ZipCode;
            Model.JuridicalRegionDistrict = person.Address.RegionDistrict;
            Model.JuridicalCity = person.Address.City;
            Model.JuridicalVillage = person.Address.Village;
            Model.JuridicalStreet = person.Address.Street;
            Model.JuridicalHouseNumber = person.Address.HouseNumber;
            Model.JuridicalBuilding = person.Address.Building;
            Model.JuridicalCityArea = person.Address.RegionDistrict;
            Model.JuridicalApartmentNumber = person.Address.ApartmentNumber;
            Model.JuridicalRegion = person.Address.RegionName;
            // The registered address is copied into every Fact field as well, so the actual
            // address starts equal to the legal one.
            Model.JuridicalIndexFact = person.Address.ZipCode;
            Model.JuridicalRegionDistrictFact = person.Address.RegionDistrict;
            Model.JuridicalCityFact = person.Address.City;
            Model.JuridicalVillageFact = person.Address.Village;
            Model.JuridicalStreetFact = person.Address.Street;
            Model.JuridicalHouseNumberFact = person.Address.HouseNumber;
            Model.JuridicalBuildingFact = person.Address.Building;
            Model.JuridicalApartmentNumberFact = person.Address.ApartmentNumber;
            Model.JuridicalRegionFact = person.Address.RegionName;
            Model.JuridicalEmail = person.Email;
            Model.EmpoweredFirstname = person.EmpoweredFirstname;
            Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
            Model.EmpoweredSurname = person.EmpoweredSurname;
            Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
            Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
            Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
            if (person.EmpoweredIdentityDocumentType != null)
                Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
            Model.JuridicalName = person.Name;
            Model.JuridicalInn = person.Inn;
            Model.JuridicalKpp = person.Kpp;
            Model.JuridicalOgrn = person.Ogrn;
            Model.JuridicalPhone = person.PhoneNumber;
            OnPropertyChanged(() => JuridicalAddress);
        }

        #region Обработчики событий
        /// <summary>
        /// Reacts to model edits: group and activity type, identity document masks, plate lookup,
        /// checks on unit numbers against registrations and thefts, and the age warning. It
        /// detaches itself while copying car data, so nested edits do not re-enter it.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
          
            // A group change resets the activity type. A private person, and any group other than
            // KFH, gets OtherOrganization. KFH gets APK. Single throws unless exactly one entry
            // carries the id.
            if (e.PropertyName == GetPropertyName(x => x.PhysicalPersonGroup) && Model != null)
            {
                if (!IsIPorKFH)
                {
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                        .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                        .Id;
                }

                else
                {
                    if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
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
                }
                // IsIPorKFH and IsIP derive from the group, so both are announced for the
                // bindings.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }

            // Any change to the applicant's identity document type, issuer, issue date or number
            // reapplies the document mask through the view.
            if (e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentType) ||
                ((e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssued) ||
                  (e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssueDate)) ||
                   e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentNumber))))
            {
                if (Model != null)
                {
                    // The mask is only updated while a document type is set.
                    if (Model.PhysicalIdentityDocumentType != null)
                        _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
                }
            }

            // The empowered person's mask is reapplied without a type check.
            if (e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentType) ||
                ((e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssued) ||
                  (e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssueDate)) ||
                   e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentNumber))))
            {
                if (Model != null)
                {
                    _view.UpdateMaskEmpoweredIdentityDocument();
                }
            }

            // A plate change looks for a known car. The original Grz and a normalized form are
            // both passed to the DAO.
            if (e.PropertyName == GetPropertyName(x => x.Grz) && Model != null)
            {
                string grz = Model.Grz;
                if (!string.IsNullOrEmpty(grz))
                {
                    // A plate without spaces of 8 or 9 characters gets spaces after the fourth and
                    // sixth characters. "ABCDEFGH" becomes "ABCD EF GH". Other lengths go through
                    // unchanged.
                    if (grz.IndexOf(" ") == -1)
                    {
                        if (grz.Length == 8 || grz.Length == 9)
                        {
                            grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                        }
                    }
                }

                // A match leads to a Yes/No prompt. Only Yes copies the car's data into the
                // statement.
                CarView carView = GetDAO<CarOperationDAO>().GetCarIdByGrzAllInspectorate(grz, Model.Grz);
                if (carView != null)
                {
                    MessageBoxResult result = MdiManager.ShowMessage(
                        String.Format(
                            @"По гос. рег. знаку " + Model.Grz +
                            " найдена 1 машина. Для заполнения реквизитов заявления ее данными нажмите ДА"),
                        @"Внимание!",
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Question);
                    if (result == MessageBoxResult.Yes)
                    {
                        // The handler detaches itself, so the assignments below trigger no further
                        // plate lookups, number checks or mask updates. The finally block
                        // reattaches it even when copying throws.
                        Model.PropertyChanged -= Model_PropertyChanged;
                        try
                        {
                        // Паспорт
                        if (!(string.IsNullOrEmpty(carView.PsmSerie) || carView.PsmNumber == null))
                        {
                            Model.PsmSerie = carView.PsmSerie;
                            // Passport and certificate data are copied only when both series and
                            // number exist. Numbers are left-padded to six digits, so 123 becomes
                            // "000123".
                            Model.PsmNumber = carView.PsmNumber == null ? "" : carView.PsmNumber.ToString().PadLeft(6, '0');
                            Model.PsmIssued = carView.Inspectorate;
                            Model.PsmIssueDate = carView.PsmIssueDate;
                        }
                        // Свидетельство
                        if (!(string.IsNullOrEmpty(carView.SvrSerie) || carView.SvrNumber == null))
                        {
                            Model.SvrSerie = carView.SvrSerie;
                            Model.SvrNumber = carView.SvrNumber == null ? "" : carView.SvrNumber.ToString().PadLeft(6, '0');
                            Model.SvrIssued = carView.Inspectorate;
                            Model.SvrIssueDate = carView.SvrIssueDate;
                        }
                        // Car details are copied unconditionally and overwrite whatever the user
                        // had entered.
                        Model.Mark = carView.Mark;
                        Model.CarName = carView.CarName;
                        Model.IssueYear = carView.IssueYear.ToString();
                        Model.OriginFactory = carView.OriginFactoryName;
                        Model.Color = carView.Color;
                        Model.VIN = carView.VINText;
                        Model.WorkNumber = carView.WorkNumberText;
                        Model.EngineNumber = carView.EngineNumberText;
                        Model.MainAxleNumber = carView.MainAxleNumberText;
                        Model.OtherAxleNumbers = carView.OtherAxleNumbersText;
                        Model.TransmissionNumber = carView.TransmissionNumberText;

                        // The owner is found by person number. The Fill methods then leave an
                        // already-entered applicant untouched.
                        if (carView.PersonNumber != null)
                        {
                            PersonView person = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon(carView.PersonNumber.Value);
                            if (person.IsPhysical)
                            {
                                FillPhysicalByPerson(GetDAO<PhysicalPersonDAO>().GetById(person.Id));
                            }
                            else
                            {
                                FillJuridicalByPerson(GetDAO<JuridicalPersonDAO>().GetById(person.Id));
                            }
                        }
                        }
                        finally
                        {
                        Model.PropertyChanged += Model_PropertyChanged;
                        }
                    }
                }
            }

            // The work, transmission, engine and axle numbers are each checked through
            // CheckCarOperation when they change.
            if (e.PropertyName == GetPropertyName(x => x.WorkNumber) ||
                e.PropertyName == GetPropertyName(x => x.TransmissionNumber) ||
                e.PropertyName == GetPropertyName(x => x.EngineNumber) ||
                e.PropertyName == GetPropertyName(x => x.MainAxleNumber) ||
                e.PropertyName == GetPropertyName(x => x.OtherAxleNumbers))
            {

                object model = CheckCarOperation(e.PropertyName);
                if (model != null)
                {
                    if (Options.CheckRegistrationOrChange == true && model is Stealing)
                    {
                        // When the option is on and the match is a theft record, the edited
                        // property is set back to null by reflection on its name. That works
                        // because all five names tested above are model properties.
                        Model.GetType().GetProperty(e.PropertyName).SetValue(Model, null, null);
                    }
                }
            }

            // Warns when the birth date plus 18 years still lies in the future; the value itself
            // is kept. Someone who turns 18 tomorrow still gets the warning.
            if (e.PropertyName == GetPropertyName(x => x.PhysicalBirthDate))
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
        /// Listens to this view model's own notifications. Once AllowSmev is true, each "AllowSmev"
        /// notification makes btnFinish visible. A false value never hides the button here.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            if (_view != null && ((WinForms.EPGUTechnicalEstimationEditWinForm)_view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev")
                {
                    if (AllowSmev)
                        _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev")
                {
                    if (AllowSmev)
                        _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
        }
        #endregion


        #region Работа с грз
        /// <summary>
        /// Ищем данные регистрации и изменения
        /// </summary>
        /// <param name="PropertyName">Имя свойства</param>
        /// <returns></returns>
        private object CheckCarOperation(string PropertyName)
        {
            // CheckNumbers returns a matching CarView, a Stealing record or null, and puts a
            // question or warning text in confirmQuestion.
            String confirmQuestion;
            object result = GetDAO<CarOperationDAO>().CheckNumbers(Model, PropertyName, out confirmQuestion, true);

            if (result != null)
            {
                // Yes opens the matching record read-only in CarInfoForm or StealingForm. Any
                // other result type throws NotSupportedException.
                if (_view.ShowMessage(confirmQuestion, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    if (result is CarView)
                    {
                        _view.CarInfoForm.Execute(ExecuteType.View, result as CarView);
                    }
                    else if (result is Stealing)
                    {
                        _view.StealingForm.Execute(ExecuteType.View, result as Stealing);
                    }
                    else
                    {
                        throw new NotSupportedException("Неподдерживаемый тип элемента при проверке номеров: " + result.GetType().Name);
                    }
                }
                // The match is returned whatever the user answered, so Model_PropertyChanged can
                // still clear the field for a theft record.
                return result;
            }
            else
            {
                // With no match, any non-blank text is still shown as a plain warning.
                if (!string.IsNullOrWhiteSpace(confirmQuestion))
                {
                    _view.ShowMessage(confirmQuestion, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                return result;
            }
        }
        #endregion

        /// <summary>
        /// Applies the stored FNSUL, FNSPL and payment results to the labels directly, without
        /// BeginInvoke, so it must run on the UI thread. Every exception is caught and ignored.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                try
                {
                    if (FNSUL != null)
                    {
                        if (FNSUL.IsGotResult)
                        {
                            if (FNSUL.ShortResultText.Contains("Данные найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                            }
                            else if (FNSUL.ShortResultText.Contains("Данные не найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                                    
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                            }
                        }
                        else if (!FNSUL.IsGotResult)
                        {
                            if (FNSUL.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                            }
                        }
                    }
                    if (FNSUL != null)
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText != null ? FNSUL.ShortResultText : "Неизвестный статус запроса";

                    // FNSPL is applied after FNSUL, so when both exist the physical-person result
                    // is the one left on linkLabel1.
                    if (FNSPL != null)
                    {
                        if (FNSPL.IsGotResult)
                        {
                            if (FNSPL.ShortResultText.Contains("Данные найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                            }
                            else if (FNSPL.ShortResultText.Contains("Данные не найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                            }
                        }
                        else if (!FNSPL.IsGotResult)
                        {
                            if (FNSPL.ShortResultText.Contains("Ошибка"))
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                            }
                        }
                    }
                    if (FNSPL != null)
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText != null ? FNSPL.ShortResultText : "Неизвестный статус запроса";
                    // Uses the same no-payments and found-with-count texts and colours as
                    // SetGISGMPPayment.
                    if (GISGMPPayment != null)
                    {
                        String comment = "";
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            comment = @"Платежи отсутствуют";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }

                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            comment = @"Платежи найдены. Количество: " + (GISGMPPayment.Count).ToString();
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                        }
                        _view.GetControlByName("linkLabel2").Text = comment;
                    }
                    
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// The FNS results last shown for legal and physical applicants. LoadResultQueries compares
        /// their ResultText with a fresh database copy to decide whether to repaint.
        /// </summary>
        private SMEVQuestion _FNSUL;
        private SMEVQuestion _FNSPL;

        public SMEVQuestion FNSUL
        {
            get { return _FNSUL; }
            set { _FNSUL = value; }
        }

        public SMEVQuestion FNSPL
        {
            get { return _FNSPL; }
            set { _FNSPL = value; }
        }

        /// <summary>
        /// The payment list last shown. It stays null until the first poll or a finished request.
        /// </summary>
        private List<GISGMPPayment> _GISGMPPayment;

        public List<GISGMPPayment> GISGMPPayment
        {
            get { return _GISGMPPayment; }
            set { _GISGMPPayment = value; }
        }
        /// <summary>
        /// The FNS question tracked by id. The constructor sets it from the database, and the
        /// request callbacks replace it with each new result.
        /// </summary>
        public SMEVQuestion CreatedFNSSMEVQuestion;
        /// <summary>
        /// Payments loaded in the constructor or returned by a request. The first LoadResultQueries
        /// run copies it into GISGMPPayment for display.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment;
        MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;
        MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;

        #region Properties
        #region MFCCheck
        /// <summary>
        /// Wraps Model.MFCCorrect and raises MFCNotNull too, because that property derives from the
        /// same value.
        /// </summary>
        public bool? MFCCorrect
        {
            get { return   Model.MFCCorrect; }
            set 
            {
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                OnPropertyChanged(() => MFCNotNull);
            }
        }
        /// <summary>
        /// True only when MFCCorrect is true. Null and false give false.
        /// </summary>
        public bool MFCNotNull
        {
            get 
            {
                if (Model.MFCCorrect != null)
                    return Model.MFCCorrect != false;
                else
                    return false;
            }
        }
        #endregion
        /// <summary>
        /// The getter builds a new Address from nine Model fields on every read. PhysicalCityArea
        /// is not among them. The setter writes those fields back, and a null value clears all
        /// nine.
        /// </summary>
        public Address PhysicalAddress
        {
            get
            {
                return new Address()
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
                // Address fields are copied as given, so an Address with empty parts clears those
                // parts of the model.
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

        #region PhysicalFactAddress
        /// <summary>
        /// Same mapping over the Fact fields of a physical applicant.
        /// </summary>
        public Address PhysicalFactAddress
        {
            get
            {
                return new Address()
                {
                    ZipCode = Model.PhysicalIndexFact,
                    RegionDistrict = Model.PhysicalRegionDistrictFact,
                    City = Model.PhysicalCityFact,
                    Village = Model.PhysicalVillageFact,
                    Street = Model.PhysicalStreetFact,
                    HouseNumber = Model.PhysicalHouseNumberFact,
                    Building = Model.PhysicalBuildingFact,
                    ApartmentNumber = Model.PhysicalApartmentNumberFact,
                    RegionName = Model.PhysicalRegionFact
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
        #endregion

        #endregion

        #region JuridicalAddress
        /// <summary>
        /// Same mapping over the legal-entity address. Print uses its FullAddress.
        /// </summary>
        public Address JuridicalAddress
        {
            get
            {
                return new Address()
                {
                    ZipCode = Model.JuridicalIndex,
                    RegionDistrict = Model.JuridicalRegionDistrict,
                    City = Model.JuridicalCity,
                    Village = Model.JuridicalVillage,
                    Street = Model.JuridicalStreet,
                    HouseNumber = Model.JuridicalHouseNumber,
                    Building = Model.JuridicalBuilding,
                    ApartmentNumber = Model.JuridicalApartmentNumber,
                    RegionName = Model.JuridicalRegion
                };
            }
            set
            {
                if (value != null)
                {
                    Model.JuridicalIndex = value.ZipCode;
                    Model.JuridicalRegionDistrict = value.RegionDistrict;
                    Model.JuridicalCity = value.City;
                    Model.JuridicalVillage = value.Village;
                    Model.JuridicalStreet = value.Street;
                    Model.JuridicalHouseNumber = value.HouseNumber;
                    Model.JuridicalBuilding = value.Building;
                    Model.JuridicalApartmentNumber = value.ApartmentNumber;
                    Model.JuridicalRegion = value.RegionName;
                }
                else
                {
                    Model.JuridicalIndex = null;
                    Model.JuridicalRegionDistrict = null;
                    Model.JuridicalCity = null;
                    Model.JuridicalVillage = null;
                    Model.JuridicalStreet = null;
                    Model.JuridicalHouseNumber = null;
                    Model.JuridicalBuilding = null;
                    Model.JuridicalApartmentNumber = null;
                    Model.JuridicalRegion = null;
                }
            }
        }
        #region JuridicalFactAddress
        /// <summary>
        /// Same mapping over the legal-entity Fact fields that FillJuridicalByPerson and
        /// FillByPersonView copy from the registered address.
        /// </summary>
        public Address JuridicalFactAddress
        {
            get
            {
                return new Address()
                {
                    ZipCode = Model.JuridicalIndexFact,
                    RegionDistrict = Model.JuridicalRegionDistrictFact,
                    City = Model.JuridicalCityFact,
                    Village = Model.JuridicalVillageFact,
                    Street = Model.JuridicalStreetFact,
                    HouseNumber = Model.JuridicalHouseNumberFact,
                    Building = Model.JuridicalBuildingFact,
                    ApartmentNumber = Model.JuridicalApartmentNumberFact,
                    RegionName = Model.JuridicalRegionFact
                };
            }
            set
            {
                if (value != null)
                {
                    Model.JuridicalIndexFact = value.ZipCode;
                    Model.JuridicalRegionDistrictFact = value.RegionDistrict;
                    Model.JuridicalCityFact = value.City;
                    Model.JuridicalVillageFact = value.Village;
                    Model.JuridicalStreetFact = value.Street;
                    Model.JuridicalHouseNumberFact = value.HouseNumber;
                    Model.JuridicalBuildingFact = value.Building;
                    Model.JuridicalApartmentNumberFact = value.ApartmentNumber;
                    Model.JuridicalRegionFact = value.RegionName;
                }
                else
                {
                    Model.JuridicalIndexFact = null;
                    Model.JuridicalRegionDistrictFact = null;
                    Model.JuridicalCityFact = null;
                    Model.JuridicalVillageFact = null;
                    Model.JuridicalStreetFact = null;
                    Model.JuridicalHouseNumberFact = null;
                    Model.JuridicalBuildingFact = null;
                    Model.JuridicalApartmentNumberFact = null;
                    Model.JuridicalRegionFact = null;
                }
            }
        }
        #endregion

        #endregion

        public string PhysicalBirthplace
        {
            get
            {
                // Always yields five slots and four commas. With every part null it is ",,,,",
                // which both Fill methods treat as empty.
                return String.Format("{0},{1},{2},{3},{4}",
                                     Model.PhysicalBirthCountry,
                                     Model.PhysicalBirthRegion,
                                     Model.PhysicalBirthRegionDistrict,
                                     Model.PhysicalBirthCity,
                                     Model.PhysicalBirthVillage);
            }
            set
            {
                if (value != null)
                {
                    // The number of comma parts decides how many fields are written; fields beyond
                    // that count keep their old values. "X,Y" sets country X and region Y only.
                    // With five or more parts, "a,b,c,d,e,f" puts "e,f" in the village.
                    if (value.Split(',').Count() == 1)
                    {
                        String[] data = value.Split(new[] { ',' }, 1);
                        Model.PhysicalBirthCountry = data[0];

                    }else
                        if (value.Split(',').Count() == 2)
                    {
                        String[] data = value.Split(new[] { ',' }, 2);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];

                    }else
                        if (value.Split(',').Count() == 3)
                    {
                        String[] data = value.Split(new[] { ',' }, 3);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                        Model.PhysicalBirthRegionDistrict = data[2];
                    }
                        else if (value.Split(',').Count() == 4)
                    {
                        String[] data = value.Split(new[] { ',' }, 4);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                        Model.PhysicalBirthRegionDistrict = data[2];
                        Model.PhysicalBirthCity = data[3];
                    }else
                        if (value.Split(',').Count() >= 5)
                    {
                        String[] data = value.Split(new[] { ',' }, 5);
                        Model.PhysicalBirthCountry = data[0];
                        Model.PhysicalBirthRegion = data[1];
                        Model.PhysicalBirthRegionDistrict = data[2];
                        Model.PhysicalBirthCity = data[3];
                        Model.PhysicalBirthVillage = data[4];
                    }
                }
                else
                {
                    // Null clears all five birthplace parts.
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        #region НезаполненностьУслуг
        #region NotStandartGrz
        /// <summary>
        /// Starts false. In view mode the constructor writes it directly, so the removed plate mask
        /// is not put back.
        /// </summary>
        private bool _notStandartGrz = false;

        /// <summary>
        /// Without a view the value is dropped and nothing changes. True removes the plate mask and
        /// false applies it, before the value is stored and announced.
        /// </summary>
        public bool NotStandartGrz
        {
            get { return _notStandartGrz; }
            set
            {
                if (_view != null)
                {
                    if (value)
                    {
                        _view.DeleteMaskFromGrz();
                    }
                    else
                    {
                        _view.SetMaskToGrz();
                    }

                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Reads and writes Model.PguId and mirrors every new value to the view through SetPguId.
        /// </summary>
        public string PguId
        {
            get
            {
                return Model.PguId;
            }
            set
            {
                // Outside region code 76, the EPGUConsts prefix is added when the first three
                // characters differ from it. A value shorter than three characters always gets it.
                // "12345" becomes prefix plus "12345". Outside region code 76 the value must not
                // be null, because its Length is read here.
                if (Current.RegionCode != 76 &&
                    (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralTechnicalEstimation))
                {
                    value = EPGUConsts.PguIdLiteralTechnicalEstimation + value;
                }
                Model.PguId = value;
                OnPropertyChanged(() => PguId);
                _view.SetPguId(Model.PguId);
            }
        }

        /// <summary>
        /// Setting this property also shows or hides the related panel through the view.
        /// </summary>
        public Boolean RequiresRegistration
        {
            get { return Model.RequiresRegistration == true; }
            set { Model.RequiresRegistration = value; OnPropertyChanged(() => RequiresRegistration); _view.SetRequiresRegistrationVisible(value); }
        }

        #region Команды кнопок ФНС.
        /// <summary>
        /// A new RelayCommand is built on every read. Each runs FNSRequest.
        /// </summary>
        public ICommand FNSCommand
        {
            get { return new RelayCommand(FNSRequest); }
        }
        #endregion

        #region Команды кнопок ГИС ГМП.
        /// <summary>
        /// A new RelayCommand is built on every read. Each runs GISGMPPaymentRequest.
        /// </summary>
        public ICommand PaymentCommand
        {
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }
        #endregion

        /// <summary>
        /// Validates the identifiers for the applicant kind, marks linkLabel1 as requesting, and
        /// starts DoSmevRequestFNS on a worker thread. The PL or UL callback then stores and shows
        /// the result.
        /// </summary>
        private void FNSRequest()
        {
            if (_view != null)
            {
                String INN = Model.IsPhysical ? Model.PhysicalInn : Model.JuridicalInn;
                String OGRN = Model.IsPhysical ? Model.PhysicalOgrn : Model.JuridicalOgrn;
                if (Model.IsPhysical)
                {
                    // A physical applicant needs a 12-character INN and a 15-character OGRN. Only
                    // lengths are checked, not digits.
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 && Model.PhysicalOgrn != null &&
                        Model.PhysicalOgrn.Length == 15)
                    {
                        try
                        {
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"), "Производится запрос СМЭВ из ФНС");
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {


                        }
                        // The first argument passes false as isUL, and OGRN is passed in both the
                        // OGRN and OGRIN positions.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(false,
                                                                    Current.Inspector_Id,
                                                                    null,
                                                                    Model.PguId,
                                                                    INN,
                                                                    OGRN,
                                                                    OGRN,
                                                                    CallbackMyAsyncSMEVQuestionPL,
                                                                    null);
                    }
                    else
                    {
                        // Every problem found adds a line. A 10-character INN with no OGRN gives
                        // the 12-digit INN line, the OGRN-missing line and the closing request.
                        String message = "";
                        if (Model.PhysicalInn == null)
                        {
                            message = message + @"Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        {
                            message = message + @"ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn == null)
                        {
                            message = message + @"Не заполнен ОГРН," + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15)
                        {
                            message = message + @"ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                        }
                        message += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    // A legal entity needs a 10-character INN and a 13-character OGRN.
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13)
                    {
                        try
                        {
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"), "Производится запрос СМЭВ из ФНС");
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {


                        }
                        // The first argument passes true as isUL, and OGRIN is passed as an empty
                        // string.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true,
                                                                    Current.Inspector_Id,
                                                                    null,
                                                                    Model.PguId,
                                                                    INN,
                                                                    OGRN,
                                                                    "",
                                                                    CallbackMyAsyncSMEVQuestionUL,
                                                                    null);

                    }
                    else
                    {
                        String message = "";
                        if (Model.JuridicalInn == null)
                        {
                            message = message + @"Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        {
                            message = message + @"ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn == null)
                        {  
                            message = message + @"Не заполнен ОГРН," + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                        {
                            message = message + @"ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                        }
                        message += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Checks that some identity is usable, marks linkLabel2 as requesting, and starts
        /// DoGISGMPPaymentRequest with the model on a worker thread.
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                // This condition ignores IsPhysical, so any one usable identity of either kind is
                // enough: document type plus number, a 12-character physical INN, or a
                // 10-character juridical INN with a 9-character KPP.
                if (((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)) ||
                    ((Model.PhysicalInn != null && Model.PhysicalInn.Length == 12) ||
                     (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null &&
                      Model.JuridicalKpp.Length == 9)))
                {
                    try
                    {
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPaymentGISGMP"), "Производится запрос платежей из ГИС ГМП");
                        _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                        ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                    }
                    catch
                    {
                        
                    }

                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, CallbackMyAsyncGISGMPPayment, null);
                }
                else
                {
                    String message = "";
                    // The error message does follow IsPhysical. A legal entity with a 10-character
                    // INN and an 8-character KPP gets only the 9-digit KPP line.
                    if (Model.IsPhysical)
                    {
                        if (Model.PhysicalIdentityDocumentType == null)
                        {
                            message = message + @"Не заполнен тип удостоверения личности," + Environment.NewLine;
                        }
                        if (Model.PhysicalIdentityDocumentNumber == null)
                        {
                            message = message + @"Не заполнен номер удостоверения личности," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn == null)
                        {
                            message = message + @"Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        {
                            message = message + @"ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (Model.JuridicalInn == null)
                        {
                            message = message + @"Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        {
                            message = message + @"ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp == null)
                        {
                            message = message + @"Не заполнен КПП," + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp != null && Model.JuridicalKpp.Length != 9)
                        {
                            message = message + @"КПП должен иметь длину 9 цифр," + Environment.NewLine;
                        }
                    }
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }

        /// <summary>
        /// Called by the timer on a thread-pool thread, with its own UnitOfWork. New FNS results
        /// replace FNSPL or FNSUL, are marked shown through SetShowedById, and are repainted
        /// through the BeginInvoke-based setters.
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                // Once a PguId exists, a question can be found by that number even when none was
                // tracked, and the stored payments are shown once.
                if (Model != null && !String.IsNullOrEmpty(Model.PguId))
                {
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            var fnsSMEVQuestionDao = new SMEVQuestionDAO(context);
                            var fnsPLSMEVQuestion = fnsSMEVQuestionDao.GetById(CreatedFNSSMEVQuestion.Id);
                            // Only a changed ResultText counts as new. A question re-read with the
                            // same text is neither marked shown again nor repainted.
                            if (fnsPLSMEVQuestion != null && (FNSPL == null || FNSPL.ResultText != fnsPLSMEVQuestion.ResultText))
                            {
                                FNSPL = fnsPLSMEVQuestion;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(fnsPLSMEVQuestion.Id);
                                SetFNSPL(FNSPL);
                            }

                        }
                        else
                        {
                            var fnsSMEVQuestionDaoul = new SMEVQuestionDAO(context);
                            var fnsULSMEVQuestion = fnsSMEVQuestionDaoul.GetById(CreatedFNSSMEVQuestion.Id);
                            if (fnsULSMEVQuestion != null && (FNSUL == null || FNSUL.ResultText != fnsULSMEVQuestion.ResultText))
                            {
                                FNSUL = fnsULSMEVQuestion;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(fnsULSMEVQuestion.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                    else
                    {
                        // With no tracked question, the last DataToEgrnFns question for this PguId
                        // is searched, with the legal-entity flag taken from !IsPhysical.
                        if (Model.IsPhysical)
                        {
                            var fnsSMEVQuestionDao = new SMEVQuestionDAO(context);
                            var fnsPLSMEVQuestion = fnsSMEVQuestionDao.GetLastOnType(SMEVQuestionTypeEnum.DataToEgrnFns, false, null, null, Model.PguId, true, false);
                            if (fnsPLSMEVQuestion != null && (FNSPL == null || FNSPL.ResultText != fnsPLSMEVQuestion.ResultText))
                            {
                                FNSPL = fnsPLSMEVQuestion;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(fnsPLSMEVQuestion.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            var fnsSMEVQuestionDao = new SMEVQuestionDAO(context);
                            var fnsULSMEVQuestion = fnsSMEVQuestionDao.GetLastOnType(SMEVQuestionTypeEnum.DataToEgrnFns, true, null, null, Model.PguId, true, false);
                            if (fnsULSMEVQuestion != null)
                            {
                                if (FNSUL == null || FNSUL.ResultText != fnsULSMEVQuestion.ResultText)
                                {
                                    FNSUL = fnsULSMEVQuestion;
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(fnsULSMEVQuestion.Id);
                                    SetFNSUL(FNSUL);
                                }
                            }
                        }
                    }
                    // Payments are shown once, on the first run that sees a PguId, and never
                    // refreshed by later polls.
                    if (_isFirstLoad)
                    {
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);
                        _isFirstLoad = false;
                    }
                }
                else
                {
                    // Without a PguId, only a question started from this form can be re-read.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            var fnsSMEVQuestionDao = new SMEVQuestionDAO(context);
                            var fnsPLSMEVQuestion = fnsSMEVQuestionDao.GetById(CreatedFNSSMEVQuestion.Id);
                            if (fnsPLSMEVQuestion != null && (FNSPL == null || FNSPL.ResultText != fnsPLSMEVQuestion.ResultText))
                            {
                                FNSPL = fnsPLSMEVQuestion;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(fnsPLSMEVQuestion.Id);
                                SetFNSPL(FNSPL);
                            }

                        }
                        else
                        {
                            var fnsSMEVQuestionDaoul = new SMEVQuestionDAO(context);
                            var fnsULSMEVQuestion = fnsSMEVQuestionDaoul.GetById(CreatedFNSSMEVQuestion.Id);
                            if (fnsULSMEVQuestion != null)
                            {
                                if (FNSUL == null || FNSUL.ResultText != fnsULSMEVQuestion.ResultText)
                                {
                                    FNSUL = fnsULSMEVQuestion;
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(fnsULSMEVQuestion.Id);
                                    SetFNSUL(FNSUL);
                                }
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// The order matters: normalize fields, assign a number, save the statement so Model.Id is
		/// known, then save images and ownership documents that depend on that id.
		/// </summary>
		protected override void SaveChanges()
		{
			// A payment type of 0 is stored as null.
			if (Model.PaymentType == 0)
			{
				Model.PaymentType = null;
			}
            // Ownership documents are renumbered 1 to n in collection order on every save. Three
            // documents get 1, 2 and 3 whatever values they held.
            int i = 1;
		    foreach (var doc in Model.EPGUOwnershipLegalityDocument)
            {
                doc.DocIndex = i;
                ++i;
            }

			// A number is assigned only when PguId is empty. Region code 76 builds it from the
			// inspectorate (falling back to the current one), the unit number and the service
			// theme code. Other regions take a numeric id from Client, and the PguId setter adds
			// the literal prefix to it.
			if (PguId == String.Empty || PguId == null)
			{
                PguId = Current.RegionCode == 76 ? Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode, UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode) : Client.GetEPGUTechnicalEstimationPguId().ToString();
			}
            // The base save runs before the images, because each image control needs the statement
            // id that this save produces.
            base.SaveChanges();


            // Every control gets the saved id before SaveImages, including photos cloned into a
            // new statement under id 0.
            ImageControlModelEmpoweredIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredIdentityDocument.SaveImages();

            ImageControlModelEmpoweredPowerDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredPowerDocument.SaveImages();

            ImageControlModelPersonalData.CurrentObjectId = Model.Id;
            ImageControlModelPersonalData.SaveImages();

            ImageControlModelIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelIdentityDocument.SaveImages();

            ImageControlModelSvr.CurrentObjectId = Model.Id;
            ImageControlModelSvr.SaveImages();

            ImageControlModelPsm.CurrentObjectId = Model.Id;
            ImageControlModelPsm.SaveImages();

            ImageControlModelPayment.CurrentObjectId = Model.Id;
            ImageControlModelPayment.SaveImages();

            ImageControlModelEgrip.CurrentObjectId = Model.Id;
            ImageControlModelEgrip.SaveImages();

            ImageControlModelEgrul.CurrentObjectId = Model.Id;
            ImageControlModelEgrul.SaveImages();

            ImageControlModelSnils.CurrentObjectId = Model.Id;
            ImageControlModelSnils.SaveImages();

            ImageControlModelOsago.CurrentObjectId = Model.Id;
            ImageControlModelOsago.SaveImages();

            ImageControlModelTrakMash.CurrentObjectId = Model.Id;
            ImageControlModelTrakMash.SaveImages();

            // Сравнение списка фотографий собственности с изначальным
            // Сохранение новых
            OutputImages.AddRange(EPGUOwnershipDocumentCollection.TotalGetImagesEPGU());

            #region Удаление ставших лишними фотографий
            // Each ownership photo present at opening but missing from OutputImages is deleted
            // with its own commit. Contains decides membership.
            foreach (EPGUPhotocopy photo in InputImages)
                if (!OutputImages.Contains(photo))
                {
                    GetDAO<EPGUPhotocopyDAO>().DeleteAndCommit(photo.Id);
                }
            #endregion

            // Ownership documents are saved last, after their photo list has been compared.
            EPGUOwnershipDocumentCollection.TotalSave();
		}

        /// <summary>
        /// Reading this property clears the ownership documents' pending image deletions every
        /// time, before returning the base command.
        /// </summary>
        public override ICommand CancelCommand
        {
            get
            {
                EPGUOwnershipDocumentCollection.TotalClearListImagesForDeleteEPGU();
                return base.CancelCommand;
            }
        }

        /// <summary>
        /// The chosen mark fills Mark, and its stored record supplies CarName.
        /// </summary>
        public void SelectMark()
        {
            _view.SelectMarkDataForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<Mark>(item =>
            {
                Model.Mark = item.Name;
                Model.CarName = GetDAO<MarkDAO>().Get(item.Id).CarName;
            }));
        }

        /// <summary>
        /// The chosen factory's name is copied into OriginFactory.
        /// </summary>
        public void SelectOriginFactory()
        {
            _view.SelectOriginFactoryDataForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<OriginFactory>(item =>
            {
                Model.OriginFactory = item.Name;
            }));
        }

        /// <summary>
        /// Checks the applicant tab, the statement fields and the region-code-76 rules in order. It
        /// stops at the first failing group, so only one message is shown per attempt.
        /// </summary>
        protected override bool IsValidate()
        {
            if (Model.IsPhysical)
            {
                if (!IsValidatePhysicalTab()) return false;
            }
            else
            {
                if (!IsValidateJuridicalTab())
                    return false;
            }

            if (!IsValidateStatement())
                return false;



            // Region code 76 requires an office-work code, because SaveChanges builds the number
            // from it.
            if (Current.RegionCode == 76 && string.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage(@"Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            if (Current.RegionCode == 76 && Model.EstimationDate != null)
            {
                // The estimation date may lie at most ten weekdays after the statement date.
                // Saturdays and Sundays are skipped while counting.
                int iters = 10;
                // StatementDate must be set here, because the casts throw on null. Counting starts
                // at 23:59:59 of that day. From a Friday, ten weekdays reach the Friday two weeks
                // later at 23:59:59.
                DateTime check = new DateTime(((DateTime)Model.StatementDate).Year, ((DateTime)Model.StatementDate).Month, ((DateTime)Model.StatementDate).Day, 23, 59, 59);
                while (iters != 0)
                {
                    check = check.AddDays(1);
                    if (check.DayOfWeek != DayOfWeek.Saturday && check.DayOfWeek != DayOfWeek.Sunday)
                        --iters;
                }
                if (Model.EstimationDate > check)
                {
                    _view.ShowMessage("Дата не может быть установлена позднее чем " + String.Format("{0:dd.MM.yyyy}", check), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            // For a saved statement in region code 76 whose stored order number is 4, the
            // estimation date may no longer be cleared.
            if (Current.RegionCode == 76 && Model != null && Model.Id != 0)
            {
                using (UnitOfWork context = new UnitOfWork())
                {
                    int? currentOrderNumber = new EPGUTechnicalEstimationViewDAO(context).GetById(Model.Id).OrderNumber;
                    if (currentOrderNumber == 4)
                    {
                        if (Model.EstimationDate == null)
                        {
                            _view.ShowMessage("Нельзя удалить дату осмотра в данном статусе!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true for an empty list. Otherwise it shows one message listing each error's text
        /// on its own line. With surname and birth date missing, two field names appear under the
        /// heading.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string errorMessage = "Не заполнены обязательные поля формы:";
                foreach (DbValidationError one in errors)
                {
                    errorMessage += Environment.NewLine + one.ErrorMessage;
                }
                _view.ShowMessage(errorMessage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only null counts as missing, so an empty string passes. Each DbValidationError carries
        /// the model property name and the caption shown to the user.
        /// </summary>
        private bool IsValidatePhysicalTab()
        {
            var result = new List<DbValidationError>();
            if (Model.PhysicalPersonGroup == null)
            {
                result.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            }
            if (Model.PhysicalActivityType == null)
            {
                result.Add(new DbValidationError("PhysicalActivityType", "Вид деятельности"));
            }
            if (Model.PhysicalSurname == null)
            {
                result.Add(new DbValidationError("PhysicalSurname", "Фамилия"));
            }
            if (Model.PhysicalFirstname == null)
            {
                result.Add(new DbValidationError("PhysicalFirstname", "Имя"));
            }
            if (Model.PhysicalBirthDate == null)
            {
                result.Add(new DbValidationError("PhysicalBirthDate", "Дата рождения"));
            }
            if (Model.PhysicalCitizenship == null)
            {
                result.Add(new DbValidationError("PhysicalCitizenship", "Гражданство"));
            }
            if (Model.PhysicalRegion == null)
            {
                result.Add(new DbValidationError("PhysicalRegion", "Регион адреса"));
            }
            if (Model.PhysicalIdentityDocumentType == null)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentType",
                                                 "Тип удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentNumber == null)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentNumber",
                                                 "№ удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentIssued == null)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentIssued",
                                                 "Кем выдано удостоверение личности"));
            }
            if (Model.PhysicalIdentityDocumentIssueDate == null)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentIssueDate",
                                                 "Дата выдачи удостоверения личности"));
            }

            return resultValidateTab(result);
        }

        /// <summary>
        /// Checks presence only. INN and OGRN lengths are enforced in the request methods, not
        /// here.
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            List<DbValidationError> result = new List<DbValidationError>();
            if (Model.JuridicalActivityType == null)
            {
                result.Add(new DbValidationError("JuridicalActivityType", "Вид деятельности"));
            }
            if (Model.JuridicalName == null)
            {
                result.Add(new DbValidationError("JuridicalName", "Наименование"));
            }
            if (Model.JuridicalInn == null)
            {
                result.Add(new DbValidationError("JuridicalInn", "ИНН"));
            }
            if (Model.JuridicalOgrn == null)
            {
                result.Add(new DbValidationError("JuridicalOgrn", "ОГРН"));
            }
            if (Model.JuridicalRegion == null)
            {
                result.Add(new DbValidationError("JuridicalRegion", "Регион адреса"));
            }
            if (Model.JuridicalRegionFact == null)
            {
                result.Add(new DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));
            }
            return resultValidateTab(result);
        }

        /// <summary>
        /// Car name, mark, issue year and estimation purpose are required for every applicant kind.
        /// </summary>
        private bool IsValidateStatement()
        {
            var result = new List<DbValidationError>();
            if (Model.CarName == null)
            {
                result.Add(new DbValidationError("CarName", "Наименование машины"));
            }
            if (Model.Mark == null)
            {
                result.Add(new DbValidationError("Mark", "Марка"));
            }
            if (Model.IssueYear == null)
            {
                result.Add(new DbValidationError("IssueYear", "Год выпуска"));
            }
            if (Model.EstimationPurpose == null)
            {
                result.Add(new DbValidationError("EstimationPurpose", "Цель оценки"));
            }
            return resultValidateTab(result);
        }

        /// <summary>
        /// Does nothing for a read-only form. A new statement is saved and then gets its FNS link
        /// and first statuses. A stored one is saved and may receive the next status.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Create)
                {
                    var created = false;
                    // The first save of a new statement calls Save(false) and, on success, turns
                    // AllowSmev on, which shows btnFinish. Later saves call Save(true).
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            created = true;
                        }
                    }
                    else
                    {
                        created = Save(true);
                    }
                    // After a successful creation with an id, the tracked FNS question is stamped
                    // with the final PguId. The change is persisted by context.SaveChanges below.
                    if (Model.Id != 0 & created == true)
                    {
                        using (UnitOfWork context = new UnitOfWork())
                        {
                            if (CreatedFNSSMEVQuestion != null)
                            {
                                if (CreatedFNSSMEVQuestion.Id != 0)
                                {
                                    var fnsSMEVQuestion = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                                    fnsSMEVQuestion.PguId = Model.PguId;
                                }
                            }
                            // Region code 76 first deletes any statuses under this PguId, then
                            // writes the generated first statuses, using the time the form was
                            // built and the estimation date.
                            if (Current.RegionCode == 76)
                            {
                                var dao = new EPGUStatementStatusDAO(context);
                                dao.DeleteStatusByPguId(Model.PguId);
                                foreach (var one in new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode).GetGenerator().GenerateFirstStatusesAfterCreateStatementTechnicalEstimation(dateTimeCreateViewModel, Model.PguId, Model.ServiceCode, Model.EstimationDate, Current.RegionCode, Current.Inspector_Id))
                                {
                                    dao.Add(one);
                                }
                            }
                            context.SaveChanges();                            
                        }
                    }

                }
                else
                {
                    // For a stored statement, after a successful save, the view row's order number
                    // is checked.
                    if (Save(true))
                    {
                        using (UnitOfWork context = new UnitOfWork())
                        {
                            var statement = new EPGUTechnicalEstimationViewDAO(context).GetById(Model.Id);
                            //Установка статуса "Осмотр" при открытии заявки "Создание заявления"
                            if (statement.OrderNumber != null && statement.OrderNumber == 3)
                            {
                                if (Model.EstimationDate != null)      
                                {
                                    // With order number 3 and an estimation date set, the next
                                    // status type after number 3 for this service type is recorded
                                    // with the current inspector and time. Only this path raises
                                    // the finished event.
                                    var status =
                                        new EPGUStatementStatusTypeDAO(context).GetOneByServiceTypeAfterNumber(
                                            new EPGUServiceTypeDAO(context).GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).Id, 3);
                                    var psData = new EPGUStatementStatus
                                                     {
                                                         Inspector = Current.Inspector_Id,
                                                         Object_Id = Model.PguId,
                                                         StatusChangeDate = DateTime.Now,
                                                         StatusCode = status.Id
                                                     };
                                    new EPGUStatementStatusDAO(context).Add(psData);
                                    context.SaveChanges();
                                    RaiseExecutionFinishedEvent(Model);
                                }
                            }
                        }
                    }
                }
            }

			
        }

		#region Печать

		/// <summary>
		/// Команда печати
		/// </summary>
		public ICommand PrintCommand
        {
            // A new RelayCommand is built on every read. Each runs Print.
            get { return new RelayCommand(Print); }
        }

        /// <summary>
        /// Печать 
        /// </summary>
        public void Print()
        {
      
            // The print argument starts from the model. The addresses come from the composite
            // address properties.
            var argument = new EPGUTechnicalEstimationArgument(Model);
            argument.juridicalAddress = JuridicalAddress.FullAddress;
            argument.physicalAddress = PhysicalAddress;

            argument.applicantIdentityDocumentType = null;
            // Document types are looked up by code only when both type and number are filled.
            // Otherwise they stay null.
            if (Model.PhysicalIdentityDocumentType != null &&
                Model.PhysicalIdentityDocumentNumber != null)
                argument.applicantIdentityDocumentType =
                    GetDAO<IdentityDocumentTypeDAO>().GetByCode((int)Model.PhysicalIdentityDocumentType);

            argument.empoweredIdentityDocumentType = null;
            if (Model.EmpoweredIdentityDocumentType != null &&
                Model.EmpoweredIdentityDocumentNumber != null)
                argument.empoweredIdentityDocumentType =
                    GetDAO<IdentityDocumentTypeDAO>().GetByCode((int)Model.EmpoweredIdentityDocumentType);

            // Region code 48 passes a fixed region name. Every other region passes the current
            // inspectorate's short print name.
            EPGUBlankWordManager.PrintLipetskTechnicalEstimation(argument, Current.RegionCode == 48 ? "Липецкой области" : Current.Inspectorate.ShortPrintName, Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
        }

        /// <summary>
        /// Печать номера заявления
        /// </summary>
        public void PrintNumber()
        {
            // Prints the statement number with the MFC code, the statement date and the current
            // inspector's initials.
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }
        #endregion

        public Boolean IsNotReadOnly
        {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// Unlike FillPhysicalByPerson, this method has no guard and overwrites the applicant
        /// fields. It loads the full person by the PersonView id and picks physical or juridical
        /// from Model.IsPhysical.
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            if (Model.IsPhysical)
            {
                PhysicalPerson person = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
                // The activity type is copied only when the PersonView row has one.
                if (item.ActivityType_Id != null)
                {
                    Model.PhysicalActivityType = person.ActivityType_Id;
                }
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
                // Birthplace parsing follows the same five-part rule as FillPhysicalByPerson.
                if (!string.IsNullOrEmpty(person.Birthplace))
                {
                    if ((person.Birthplace != ",,,,"))
                    {
                        String[] data = person.Birthplace.Split(new[] { ',' }, 5);
                        for (int i = 0; i < data.Length; i++)
                        {

                            switch (i)
                            {
                                case 0:
                                    Model.PhysicalBirthCountry = data[i];
                                    break;
                                case 1:
                                    Model.PhysicalBirthRegion = data[i];
                                    break;
                                case 2:
                                    Model.PhysicalBirthRegionDistrict = data[i];
                                    break;
                                case 3:
                                    Model.PhysicalBirthCity = data[i];
                                    break;
                                case 4:
                                    Model.PhysicalBirthVillage = data[i];
                                    break;
                                default:
                                    throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                            }
                        }
                    }
                }
				Model.PhysicalCitizenship = person.Citizenship.CountryCode;
                Model.PhysicalEmail = person.Email;
                Model.EmpoweredFirstname = person.EmpoweredFirstname;
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
                Model.EmpoweredSurname = person.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
                if (person.EmpoweredIdentityDocumentType != null)
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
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
                Model.PhysicalSnils = person.Snils;
            }
            else
            {
                // Legal-entity branch. The registered address is also copied into the Fact fields.
                JuridicalPerson person = GetDAO<JuridicalPersonDAO>().GetById(item.Id);
                Model.JuridicalActivityType = person.ActivityType_Id;
                Model.JuridicalIndex = person.Address.ZipCode;
                Model.JuridicalRegionDistrict = person.Address.RegionDistrict;
                Model.JuridicalCity = person.Address.City;
                Model.JuridicalVillage = person.Address.Village;
                Model.JuridicalStreet = person.Address.Street;
                Model.JuridicalHouseNumber = person.Address.HouseNumber;
                Model.JuridicalBuilding = person.Address.Building;
                Model.JuridicalApartmentNumber = person.Address.ApartmentNumber;
                Model.JuridicalRegion = person.Address.RegionName;
                Model.JuridicalIndexFact = person.Address.ZipCode;
                Model.JuridicalRegionDistrictFact = person.Address.RegionDistrict;
                Model.JuridicalCityFact = person.Address.City;
                Model.JuridicalVillageFact = person.Address.Village;
                Model.JuridicalStreetFact = person.Address.Street;
                Model.JuridicalHouseNumberFact = person.Address.HouseNumber;
                Model.JuridicalBuildingFact = person.Address.Building;
                Model.JuridicalApartmentNumberFact = person.Address.ApartmentNumber;
                Model.JuridicalRegionFact = person.Address.RegionName;
                Model.JuridicalEmail = person.Email;
                Model.EmpoweredFirstname = person.EmpoweredFirstname;
                Model.EmpoweredMiddlename = person.EmpoweredMiddlename;
                Model.EmpoweredSurname = person.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = person.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = person.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = person.EmpoweredIdentityDocumentNumber;
                if (person.EmpoweredIdentityDocumentType != null)
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                Model.JuridicalName = person.Name;
                Model.JuridicalInn = person.Inn;
                Model.JuridicalKpp = person.Kpp;
                Model.JuridicalOgrn = person.Ogrn;
                Model.JuridicalPhone = person.PhoneNumber;
            }
            // One Model notification refreshes bindings after all the fields have been written.
            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// Opens a person search limited to the statement's applicant kind. The isPhysical argument
        /// plays no part, because the flags come from Model.IsPhysical.
        /// </summary>
        public void FillByExisting(Boolean isPhysical)
        {
            var createSelectedPersonDataForm = new SelectedPersonDataWinForm();
            createSelectedPersonDataForm.Execute(DataFormExecuteType.Search, item =>
            {
                // A person of the other kind is rejected with a message and the statement is left
                // unchanged.
                if (item.IsPhysical == Model.IsPhysical)
                {
                    FillByPersonView(item);
                }
                else
                {
                    _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }, Model, Model.IsPhysical, !Model.IsPhysical, false);
        }

        #region Страховая компания

        /// <summary>
        /// Выбор "Страховая компания"
        /// </summary>
        public void SelectInsuranceCompany()
        {
            // The chosen company's name is copied into OsagoInsuranceCompany. Nothing happens
            // without a view.
            if (_view != null)
            {
                _view.SelectInsuranceCompanyDataForm.Execute(DataFormExecuteType.Select, new AfterExecuteAction<InsuranceCompany>(item =>
                {
                    Model.OsagoInsuranceCompany = item.Name;
                }));
            }
        }

        #endregion

        /// <summary>
        /// Collects candidate persons matching the applicant and resolves one id. A single
        /// candidate is taken directly; otherwise a dialog is shown. The chosen person is handed to
        /// ShowPersonCallback.
        /// </summary>
        public void ShowPerson()
        {
            List<PersonView> similarPersons = new List<PersonView>();

            if (Model.IsPhysical)
            {
				List<PersonView> resultPhysicalPerson;

				// Name search needs both first name and surname. It tries the current
				// inspectorate, then all inspectorates when nothing is found.
				if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
				{
					// The INN narrows the search only for the IP group. Other groups pass null.
					similarPersons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null, Current.Inspectorate_Id);

					if (similarPersons.Count == 0)
					{
						similarPersons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
					}
				}

				resultPhysicalPerson = null;
                // Identity document search runs in the current inspectorate. It falls back to all
                // inspectorates only when both this search and the name search came back empty.
                if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null))
                {
							resultPhysicalPerson = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(
								
	                             (int)Model.PhysicalIdentityDocumentType,
								Model.PhysicalIdentityDocumentNumber,
	                             Current.Inspectorate_Id);
			
							if (resultPhysicalPerson.Count == 0 && similarPersons.Count == 0)
							{
								resultPhysicalPerson = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(
									(int)Model.PhysicalIdentityDocumentType, Model.PhysicalIdentityDocumentNumber);
							}
                }
                if (resultPhysicalPerson != null)
                {
                    // Document matches are merged into the name matches with duplicates removed by
                    // Id.
                    foreach (PersonView person in resultPhysicalPerson)
                    {
                        if (similarPersons.Where(x => x.Id == person.Id).Count() == 0)
                        {
                            similarPersons.Add(person);
                        }
                    }
                }
            }
            else
            {
                // For a legal entity the order is reversed: all inspectorates first, then the
                // current one.
                if (Model.JuridicalInn != null)
                {
                    similarPersons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);
                    if (similarPersons.Count == 0)
                    {
                        similarPersons = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                    }
                }
            }
            long createdId = 0;
            FoundPersonWinForm form;
            // Exactly one candidate is used directly. Zero or several open FoundPersonWinForm,
            // whose delegate records the chosen id.
            if (similarPersons.Count == 1)
            {
                createdId = similarPersons.First().Id;
            } else
            {
                form = new FoundPersonWinForm(similarPersons, Model.PguId, Model, false);
				form.GetPersonViewMethod = delegate
											{
												createdId = form.PersonView.Id;
											};

                form.ShowDialog();
            }
            // An id of 0 means the dialog was left without a choice, and nothing is shown.
            if (createdId != 0)
            {
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(createdId), Core.Data.Consts.PersonOperationPage.Application);
            }

        }

        protected override void Cancel()
        {
            // Cancelling a new statement asks for confirmation. For other modes the form finishes
            // immediately. Both paths raise the finished event with null.
            if (_executeType == ExecuteType.Create)
            {
                if (_view.ShowMessage(
                            "Вы уверены, что хотите отменить создание заявления?",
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
    }
}
