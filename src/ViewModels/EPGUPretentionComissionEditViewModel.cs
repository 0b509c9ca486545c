/*
 * Backs the form that creates, copies, edits and confirms one EPGUPretentionComission statement.
 * The constructor chooses a path from the execute type and the properties array. It fills defaults
 * or copies another statement, builds fifteen photocopy controls and the ownership-document list,
 * and starts a ten-second timer. FNS requests through SMEV and GIS GMP payment requests run on
 * delegate threads. Their callbacks, and the timer's LoadResultQueries, keep the FNSPL, FNSUL and
 * GISGMPPayment caches up to date and marshal label changes back to the form. Saving goes through
 * IsValidate, the SaveChanges override and SaveAndExit, where AllowSmev decides whether an insert
 * gets its first or its final save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.Core.Data;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель редактирования заявления о рассмотрении претензии комиссией.
    /// </summary>
    public partial class EPGUPretentionComissionEditViewModel : AbstractEditViewModel<EPGUPretentionComission, EPGUPretentionComissionDAO,
                                                                         IEPGUPretentionComissionEditView>
    {
        /// <summary>
        /// Time at which the constructor finished. For a new statement in region code 76,
        /// SaveAndExit passes it to the first-status generator together with the PguId, service
        /// code and commission date.
        /// </summary>
        private DateTime dateTimeCreateViewModel;
        /// <summary>
        /// Polling timer that calls LoadResultQueries every ten seconds on a thread-pool thread. It
        /// is created in the constructor and disposed by Cancel and by the final successful save in
        /// SaveAndExit.
        /// </summary>
        System.Threading.Timer _timer;
        /// <summary>
        /// Stays false for the whole constructor and becomes true on its last line. While it is
        /// false, the UnitNumber setter only stores the value, and DoSmevRequestFNS and
        /// DoGISGMPPaymentRequest return null without contacting anything.
        /// </summary>
        bool _initialized = false;
        /// <summary>
        /// Backing field for UnitNumber. The constructor fills it from the office-work list before
        /// _initialized is set, so no renumbering dialog appears on open.
        /// </summary>
        private string _unitNumber;
        /// <summary>
        /// PguId as it was when the form opened, replaced after each renumbering. The UnitNumber
        /// setter uses it as the old key when it moves status and operation records to the new
        /// number.
        /// </summary>
        private string _oldPguId;
       Regex rgx =new Regex(Car.GrzMask);
       /// <summary>
       /// No anchors, so any value containing two consecutive capital Cyrillic letters matches, for
       /// example a series with extra characters around those letters. In Edit mode a non-matching
       /// stored series removes the view's series mask.
       /// </summary>
       Regex rgxSvrSerie = new Regex(@"[А-Я][А-Я]");
       /// <summary>
       /// Anchored pattern of six optional digits: an empty string matches, "123456" matches, and
       /// "1234567" or "12A" do not. The PSM number pattern below is the same.
       /// </summary>
       Regex rgxSvrNumber = new Regex(@"^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");
       Regex rgxPsmSerie = new Regex(@"[А-Я][А-Я]");
       Regex rgxPsmNumber = new Regex(@"^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");
       /// <summary>
       /// Unanchored SNILS pattern of the form "123-456-789 01". A stored value without that group
       /// anywhere in it makes the Edit path remove the SNILS mask from the view.
       /// </summary>
       Regex rgxSnils = new Regex(@"[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]");


        /// <summary>
        /// One image control per photocopy kind, fifteen in all. The constructor builds each one
        /// bound to the key "EPGUPretentionComission" plus a type constant and Model.Id, or as a
        /// disabled control when photocopies are off. SaveChanges rebinds every control to the
        /// saved Model.Id before calling SaveImages.
        /// </summary>
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEmpoweredPowerDocument { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEmpoweredIdentityDocument { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPersonalData { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelIdentityDocument { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPsm { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelSvr { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPayment { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEgrip { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEgrul { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelSnils { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelMaintenanceInstructions { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelServiceBook { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelManual { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelOsago { get; set; }
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTrakMash { get; set; }
        /// <summary>
        /// Exactly one of these two flags is true. Both are set only in the constructor from
        /// Model.IsPhysical, and as auto-properties they raise no change notification if IsPhysical
        /// changes later.
        /// </summary>
        public bool VisiblePhysical { get; set; }
        public bool VisibleJuridical { get; set; }
        /// <summary>
        /// InputImages holds the ownership-document photos present when the form opened.
        /// OutputImages is filled at save time. SaveChanges deletes every input photo that the
        /// output list no longer contains.
        /// </summary>
        public List<EPGUPhotocopy> InputImages { get; set; }
        public List<EPGUPhotocopy> OutputImages { get; set; }

        /// <summary>
        /// Reference lists filled by LoadData. The constructor body reads the identity-document,
        /// country, person-type and activity lists, so they must already be filled when that body
        /// starts.
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection { get; private set; }
        public ListCollectionView PhysicalActivityTypeCollection { get; private set; }
        public ListCollectionView JuridicalActivityTypeCollection { get; private set; }
        public ListCollectionView CountryCollection { get; private set; }
        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }
        public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }
        public ListCollectionView InspectorateCollection { get; private set; }
        public ListCollectionView PhysicalPersonTypeCollection { get; private set; }
        public ListCollectionView EPGUOfficeWorkCollection { get; private set; }

        /// <summary>
        /// The statement date is editable only when MFCCorrect is exactly true; null and false both
        /// disable it.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get { return MFCCorrect == true; }
        }
        /// <summary>
        /// Wraps the entity's own ownership-document set together with its DAO, the document types
        /// sorted by name, and the read-only flag. Copies and photo handling for these rows go
        /// through it.
        /// </summary>
        public DocumentObservableCollection<EPGUOwnershipComissionDocument> EPGUOwnershipDocumentCollection { get; private set; }

        /// <summary>
        /// Most recent FNS request for this statement. The constructor takes it from the database
        /// for Edit and Confirm, and the SMEV callbacks replace it. LoadResultQueries reloads the
        /// question by its Id on every tick.
        /// </summary>
        public SMEVQuestion CreatedFNSSMEVQuestion;
        /// <summary>
        /// Payments loaded by the constructor for Edit and Confirm. They are shown once, on the
        /// first timer tick that finds a PguId, and the payment callback replaces them.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment;
        /// <summary>
        /// Both delegates are started with BeginInvoke, so the request methods run on a pool
        /// thread. Their callbacks run there as well, which is why the Set methods marshal to the
        /// form.
        /// </summary>
        MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;
        MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;

        /// <summary>
        /// properties selects the insert path. One element is an EPGUPretentionComissionView whose
        /// statement is copied. Otherwise element 0 is a service type id, element 1 is the
        /// physical-person flag, and an optional element 2 is a PersonView to take the applicant
        /// from. Edit and Confirm ignore the array for defaults.
        /// </summary>
        public EPGUPretentionComissionEditViewModel(ExecuteType executeType, EPGUPretentionComission item, IEPGUPretentionComissionEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // The UnitNumber setter, SaveAndExit and Cancel branch on this stored execute type.
            _executeType = executeType;
            _myAsyncSMEVQuestionDelegateFNS = DoSmevRequestFNS;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;

            // Chooses the office-work unit. Any exception in this block is swallowed, leaving
            // UnitNumber null and, if the list query itself failed, EPGUOfficeWorkCollection
            // unassigned.
            try
            {
                // Model.Inspectorate holds an inspectorate code, which is resolved to an Id before
                // the units are read. Without it, the current user's inspectorate is used. Units
                // are sorted by UnitNumber in both cases.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id)
                        .OrderBy(x => x.UnitNumber).ToList());
                }
                else {
                      EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id)
                        .OrderBy(x => x.UnitNumber).ToList());
                }
                

                // The view receives the list before UnitNumber is set, so the bound selector
                // already has the items when the value arrives.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);

                // For a new statement, the unit flagged IsMain wins. Otherwise the first unit in
                // UnitNumber order is taken. Because _initialized is still false, the setter only
                // stores the value.
                if (executeType == ExecuteType.Insert)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                    var isMainOWE = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                    if (isMainOWE != null)
                    {
                        UnitNumber = isMainOWE.UnitNumber;
                    }

                    if (UnitNumber == null)
                    {
                        UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                    }
                    }
                }
                else {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // The unit code is the text between the first and the last hyphen of
                        // PguId. For "A-0123-7", IndexOf gives 1 and LastIndexOf gives 6, so
                        // Substring(2, 4) yields "0123". With fewer than two hyphens the length
                        // turns negative, Substring throws, and the catch leaves UnitNumber unset.
                        string modelUnitNumber =
                     Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                        // Matching uses Contains, so the first unit whose number includes the
                        // parsed code wins. An empty code, from two adjacent hyphens, matches the
                        // first unit.
                        EPGUOfficeWork isMainOWE = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (isMainOWE != null)
                        {
                            UnitNumber = isMainOWE.UnitNumber;
                        }
                    }
                    // Older records without a creating inspectorate take the statement's own
                    // inspectorate.
                    if (Model.CreatedInspectorate == null)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                }
            }
            catch { }

            // Fresh insert from a service type. PguId is left empty so SaveChanges generates it.
            // The service code comes from the type id in properties[0], and inspectorate, dates,
            // the not-from-portal flag and the user and declarant literals are preset.
            if (properties != null && executeType == ExecuteType.Insert && properties.Count() != 1)
            {
                Model.PguId = String.Empty;
                Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long)properties[0]).ServiceCode;
                Model.IsPhysical = (bool)properties[1];
                Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = EPGUConsts.UserIdLiteral;
                Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                Model.SpeedMoreThan20 = false;
                
                // For region code 76 the licence supply method is prefilled with the fixed text
                // below.
                if (Current.RegionCode == 76)
                {
                    Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                }
                
                // Turned off so the first SaveAndExit press does the initial save, after which
                // btnFinish appears.
                AllowSmev = false;

                // Set through the view-model property rather than the entity so MFCCorrect and
                // MFCNotNull notifications are raised.
                MFCCorrect = false;

                // Runs before the physical defaults below. Because those defaults use ??, values
                // taken from the person are kept and only the gaps are filled.
                if (properties.Count() == 3)
                    FillByPersonView((PersonView) properties[2]);
            }

                // These defaults apply to every insert, including the copy path, whose later
                // assignments overwrite all four fields. They use the IsPhysical value the entity
                // has at this point.
                if (executeType == ExecuteType.Insert)
                {
                    if (Model.IsPhysical == true)
                    {
                        // The identity document type is stored as the type's Code, citizenship as
                        // a CountryCode, and person group and activity type as Ids. Each lookup
                        // picks the single list entry with the given constant Id.
                        Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ?? IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == IdentityDocumentTypeConsts.PassportRF).Code;
                        Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(x => x.Id == CitizenshipConst.RussianFederation).CountryCode;
                        Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().SingleOrDefault(x => x.Id == PhysicalPersonTypeConsts.PrivatePerson).Id;
                        Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                    }
                }

                else
                {
                    if (Model.CreatedInspectorate == null)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                }
                // Built after the insert defaults from the entity's current document set. The copy
                // path later adds its copied rows through this collection.
                EPGUOwnershipDocumentCollection = new DocumentObservableCollection<EPGUOwnershipComissionDocument>(Model.EPGUOwnershipComissionDocument,
                GetDAO<EPGUOwnershipComissionDocumentDAO>(), GetDAO<OwnershipDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList(), IsReadOnly);

                // Snapshot of the photos present at open time. Rows added by the copy path come
                // later and are therefore not part of it.
                InputImages = new List<EPGUPhotocopy>();
                OutputImages = new List<EPGUPhotocopy>();
                InputImages.AddRange(EPGUOwnershipDocumentCollection.TotalGetImagesEPGU());

                // The flags follow the person type fixed by now: the entity value for Edit and
                // Confirm, or properties[1] for a fresh insert.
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



                // Each photocopy kind repeats this pattern. When photocopies are on, the control
                // loads by the type key and Model.Id and honours IsReadOnly; otherwise the control
                // is built with true. The same string prefix plus the same type constant is used
                // later by ClonePhoto and SaveChanges.
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelEmpoweredIdentityDocument = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelEmpoweredIdentityDocument = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelEmpoweredPowerDocument = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelEmpoweredPowerDocument = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelPersonalData = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelPersonalData = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelIdentityDocument = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelIdentityDocument = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelSvr = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Svr, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelSvr = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelPsm = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Psm, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelPsm = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelPayment = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelPayment = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelEgrip = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelEgrip = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelEgrul = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelEgrul = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelSnils = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Snils, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelSnils = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelManual = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Manual, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelManual = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelMaintenanceInstructions = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.MaintenanceInstructions, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelMaintenanceInstructions = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelServiceBook = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.ServiceBook, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelServiceBook = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelOsago = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Osago, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelOsago = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelTrakMash = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.TrakMash, Model.Id, IsReadOnly);
                }
                else
                {
                    ImageControlModelTrakMash = new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel(true);
                }

                // Every one of the fifteen controls is marked as an EPGU control after
                // construction, whichever constructor built it.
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
                ImageControlModelManual.IsEPGU = true;
                ImageControlModelMaintenanceInstructions.IsEPGU = true;
                ImageControlModelServiceBook.IsEPGU = true;
                ImageControlModelOsago.IsEPGU = true;
                ImageControlModelTrakMash.IsEPGU = true;

            // Copy path. The chosen statement is reloaded in full, its PguId is cleared so saving
            // issues a new number, the statement date becomes now, and the creating inspectorate
            // becomes the current user's. Applicant, vehicle, guarantee, OSAGO and payment fields
            // are then copied one by one.
            if (properties != null && executeType == ExecuteType.Insert && properties.Count() == 1)
            {
                EPGUPretentionComissionView inItem = (EPGUPretentionComissionView)properties[0];
                // The view row carries only the Id, so the full entity is read through Client to
                // get every field and the document set.
                EPGUPretentionComission newItem = Client.GetById(inItem.Id);

                // Assigned on the entity directly, not through the PguId property, so the prefix
                // rule and the view's SetPguId are bypassed here.
                Model.PguId = String.Empty;
                Model.ServiceCode = newItem.ServiceCode;
                Model.IsPhysical = newItem.IsPhysical;
                Model.Inspectorate = newItem.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;

                Model.UserId = newItem.UserId;
                Model.TypeDeclarant = newItem.TypeDeclarant;
                Model.BreakageDate = newItem.BreakageDate;
                Model.BreakageDescription = newItem.BreakageDescription;
                Model.CarName = newItem.CarName;
                Model.EmpoweredBirthDate = newItem.EmpoweredBirthDate;
                Model.EmpoweredFirstname = newItem.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = newItem.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = newItem.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = newItem.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = newItem.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = newItem.EmpoweredMiddlename;
                Model.EmpoweredSurname = newItem.EmpoweredSurname;
                Model.GuaranteeCompany = newItem.GuaranteeCompany;
                Model.GuaranteeCompanyApartmentNumber = newItem.GuaranteeCompanyApartmentNumber;
                Model.GuaranteeCompanyBuilding = newItem.GuaranteeCompanyBuilding;
                Model.GuaranteeCompanyCity = newItem.GuaranteeCompanyCity;
                Model.GuaranteeCompanyHouseNumber = newItem.GuaranteeCompanyHouseNumber;
                Model.GuaranteeCompanyIndex = newItem.GuaranteeCompanyIndex;
                Model.GuaranteeCompanyRegion = newItem.GuaranteeCompanyRegion;
                Model.GuaranteeCompanyRegionDistrict = newItem.GuaranteeCompanyRegionDistrict;
                Model.GuaranteeCompanyStreet = newItem.GuaranteeCompanyStreet;
                Model.GuaranteeCompanyVillage = newItem.GuaranteeCompanyVillage;
                Model.GuaranteePeriod = newItem.GuaranteePeriod;
                Model.IssueYear = newItem.IssueYear;
                Model.IssueDate = newItem.IssueDate;
                Model.JuridicalActivityType = newItem.JuridicalActivityType;
                Model.JuridicalApartmentNumber = newItem.JuridicalApartmentNumber;
                Model.JuridicalApartmentNumberFact = newItem.JuridicalApartmentNumberFact;
                Model.JuridicalBuilding = newItem.JuridicalBuilding;
                Model.JuridicalBuildingFact = newItem.JuridicalBuildingFact;
                Model.JuridicalCity = newItem.JuridicalCity;
                Model.JuridicalCityFact = newItem.JuridicalCityFact;
                Model.JuridicalEmail = newItem.JuridicalEmail;
                Model.JuridicalHouseNumber = newItem.JuridicalHouseNumber;
                Model.JuridicalHouseNumberFact = newItem.JuridicalHouseNumberFact;
                Model.JuridicalIndex = newItem.JuridicalIndex;
                Model.JuridicalIndexFact = newItem.JuridicalIndexFact;
                Model.JuridicalInn = newItem.JuridicalInn;
                Model.JuridicalKpp = newItem.JuridicalKpp;
                Model.JuridicalName = newItem.JuridicalName;
                Model.JuridicalOgrn = newItem.JuridicalOgrn;
                Model.JuridicalPhone = newItem.JuridicalPhone;
                Model.JuridicalRegion = newItem.JuridicalRegion;
                Model.JuridicalRegionDistrict = newItem.JuridicalRegionDistrict;
                Model.JuridicalRegionDistrictFact = newItem.JuridicalRegionDistrictFact;
                Model.JuridicalRegionFact = newItem.JuridicalRegionFact;
                Model.JuridicalStreet = newItem.JuridicalStreet;
                Model.JuridicalStreetFact = newItem.JuridicalStreetFact;
                Model.JuridicalVillage = newItem.JuridicalVillage;
                Model.JuridicalVillageFact = newItem.JuridicalVillageFact;
                Model.Mark = newItem.Mark;
                Model.MFCCode = newItem.MFCCode;
                Model.MFCCorrect = newItem.MFCCorrect;
                Model.MFCNote = newItem.MFCNote;
                Model.OriginFactory = newItem.OriginFactory;
                Model.PaymentDate = newItem.PaymentDate;
                Model.PaymentNumber = newItem.PaymentNumber;
                Model.PaymentSum = newItem.PaymentSum;
                Model.PaymentType = newItem.PaymentType;
                Model.PhysicalActivityType = newItem.PhysicalActivityType;
                Model.PhysicalApartmentNumber = newItem.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = newItem.PhysicalBirthCity;
                Model.PhysicalBirthCountry = newItem.PhysicalBirthCountry;
                Model.PhysicalBirthDate = newItem.PhysicalBirthDate;
                Model.PhysicalBirthplace = newItem.PhysicalBirthplace;
                Model.PhysicalBirthRegion = newItem.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = newItem.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = newItem.PhysicalBirthVillage;
                Model.PhysicalBuilding = newItem.PhysicalBuilding;
                Model.PhysicalCitizenship = newItem.PhysicalCitizenship;
                Model.PhysicalCity = newItem.PhysicalCity;
                Model.PhysicalEmail = newItem.PhysicalEmail;
                Model.PhysicalFirstname = newItem.PhysicalFirstname;
                Model.PhysicalHouseNumber = newItem.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = newItem.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = newItem.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = newItem.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = newItem.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = newItem.PhysicalIndex;
                Model.PhysicalInn = newItem.PhysicalInn;
                Model.PhysicalMiddlename = newItem.PhysicalMiddlename;
                Model.PhysicalOgrn = newItem.PhysicalOgrn;
                Model.PhysicalPersonGroup = newItem.PhysicalPersonGroup;
                Model.PhysicalPhone = newItem.PhysicalPhone;
                Model.PhysicalRegion = newItem.PhysicalRegion;
                Model.PhysicalRegionDistrict = newItem.PhysicalRegionDistrict;
                Model.PhysicalSnils = newItem.PhysicalSnils;
                Model.PhysicalStreet = newItem.PhysicalStreet;
                Model.PhysicalSurname = newItem.PhysicalSurname;
                Model.PhysicalVillage = newItem.PhysicalVillage;
                Model.RequestId = newItem.RequestId;
                Model.PsmIssued = newItem.PsmIssued;
                Model.PsmIssueDate = newItem.PsmIssueDate;
                Model.PsmNumber = newItem.PsmNumber;
                Model.SvrIssued = newItem.SvrIssued;
                Model.SvrIssueDate = newItem.SvrIssueDate;
                Model.SvrNumber = newItem.SvrNumber;
                Model.SvrSerie = newItem.SvrSerie;
                Model.PretentionPlaceApartmentNumber = newItem.PretentionPlaceApartmentNumber;
                Model.PretentionPlaceBuilding = newItem.PretentionPlaceBuilding;
                Model.PretentionPlaceCity = newItem.PretentionPlaceCity;
                Model.PretentionPlaceHouseNumber = newItem.PretentionPlaceHouseNumber;
                Model.PretentionPlaceIndex = newItem.PretentionPlaceIndex;
                Model.PretentionPlaceRegion = newItem.PretentionPlaceRegion;
                Model.PretentionPlaceRegionDistrict = newItem.PretentionPlaceRegionDistrict;
                Model.PretentionPlaceStreet = newItem.PretentionPlaceStreet;
                Model.PretentionPlaceVillage = newItem.PretentionPlaceVillage;
                Model.RequiresRegistration = newItem.RequiresRegistration;
                Model.VIN = newItem.VIN;
                Model.WorkNumber = newItem.WorkNumber;
                Model.WorkConditions = newItem.WorkConditions;
                Model.WorkPeriod = newItem.WorkPeriod;
                Model.WorkStartDate = newItem.WorkStartDate;
                Model.LicenseSupplyMethod = newItem.LicenseSupplyMethod;
                Model.OsagoEndDate = newItem.OsagoEndDate;
                Model.OsagoInsuranceCompany = newItem.OsagoInsuranceCompany;
                Model.OsagoNumber = newItem.OsagoNumber;
                Model.OsagoSerie = newItem.OsagoSerie;
                Model.OsagoStartDate = newItem.OsagoStartDate;
                Model.SpeedMoreThan20 = newItem.SpeedMoreThan20;
                Model.TrakMashIssued = newItem.TrakMashIssued;
                Model.TrakMashIssueDate = newItem.TrakMashIssueDate;
                Model.TrakMashNumber = newItem.TrakMashNumber;
                Model.TrakMashSerie = newItem.TrakMashSerie;
                Model.ComissionDate = newItem.ComissionDate;

                // Photos of the source statement are copied into the new controls' ImagesEPGU
                // lists. They are written under the new Model.Id only when SaveChanges calls
                // SaveImages.
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, ImageControlModelEmpoweredIdentityDocument);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, ImageControlModelEmpoweredPowerDocument);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Svr, ImageControlModelSvr);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Psm, ImageControlModelPsm);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, ImageControlModelEgrul);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, ImageControlModelEgrip);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Snils, ImageControlModelSnils);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.MaintenanceInstructions, ImageControlModelMaintenanceInstructions);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.ServiceBook, ImageControlModelServiceBook);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Manual, ImageControlModelManual);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.Osago, ImageControlModelOsago);
                ClonePhoto(newItem.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.TrakMash, ImageControlModelTrakMash);

                // Documents are copied field by field into new objects, without their Ids, so
                // saving creates new rows. ToList snapshots the source set before the loop.
                foreach (EPGUOwnershipComissionDocument doc in newItem.EPGUOwnershipComissionDocument.ToList())
                {
                    EPGUOwnershipComissionDocument copyDoc = new EPGUOwnershipComissionDocument();
                    copyDoc.DocIndex = doc.DocIndex;
                    copyDoc.Issued = doc.Issued;
                    copyDoc.IssueDate = doc.IssueDate;
                    copyDoc.Number = doc.Number;
                    copyDoc.OwnershipDocumentType = doc.OwnershipDocumentType;
                    EPGUOwnershipDocumentCollection.Add(copyDoc, true);
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        // A copied row's photo control is keyed by the negated DocIndex rather
                        // than a record id; DocIndex 2 gives object id -2. The source row's photos
                        // are then cloned into it by the source row's Id.
                        EPGUOwnershipDocumentCollection.Last().ImageControlModel =
                            new IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel("EPGUPretentionComission" + EPGUPhotocopyTypeConsts.OwnershipComissionDocument, Convert.ToInt64(-doc.DocIndex), IsReadOnly);
                        EPGUOwnershipDocumentCollection.Last().ImageControlModel.IsEPGU = true;
                        ClonePhoto(doc.Id, "EPGUPretentionComission" + EPGUPhotocopyTypeConsts.OwnershipComissionDocument,
                            EPGUOwnershipDocumentCollection.Last().ImageControlModel);
                    }

                }

                // The unit is parsed from the source statement's PguId with the same
                // first-to-last-hyphen rule as above. A failure is swallowed and keeps whatever
                // unit the first block chose.
                try
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        string modelUnitNumber =
                     newItem.PguId.Substring(newItem.PguId.IndexOf("-") + 1, newItem.PguId.LastIndexOf("-") - newItem.PguId.IndexOf("-") - 1);
                        EPGUOfficeWork isMainOWE = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (isMainOWE != null)
                        {
                            UnitNumber = isMainOWE.UnitNumber;
                        }
                    }
                }
                catch { }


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
                // Reset so the copied statement also goes through the two-step insert save.
                AllowSmev = false;
               
            }

            // For an existing statement, each mask is removed only when the stored value does not
            // fit its pattern, so the view does not force a mask onto that value. Null values keep
            // their masks.
            if (executeType == ExecuteType.Edit)
            {
                if (Model.SvrSerie != null && !rgxSvrSerie.IsMatch(Model.SvrSerie))
                { _view.DeleteMaskFromSvr(); }
                if (Model.SvrNumber != null && !rgxSvrNumber.IsMatch(Model.SvrNumber))
                { _view.DeleteMaskFromSvrNumber(); }
                if (Model.PsmSerie != null && !rgxPsmSerie.IsMatch(Model.PsmSerie))
                { _view.DeleteMaskFromPsm(); }
                if (Model.PsmNumber != null && !rgxPsmNumber.IsMatch(Model.PsmNumber))
                { _view.DeleteMaskFromPsmNumber(); }
                if (Model.PhysicalSnils != null && !rgxSnils.IsMatch(Model.PhysicalSnils))
                { _view.DeleteMaskFromSnils(); }
                AllowSmev = true;

                // Statements that came from the portal (NotFromPortal false) also lose the
                // payment-sum and OSAGO masks.
                if (Model.NotFromPortal == false)
                { _view.DeleteMaskFromPaymentSum(); _view.DeleteMaskFromOsago(); }
            }

            // Confirm removes every mask unconditionally and enables SMEV, whatever the stored
            // values look like.
            if (executeType == ExecuteType.Confirm)
            {
                _view.DeleteMaskFromSvr();
                _view.DeleteMaskFromPsm();
                _view.DeleteMaskFromSvrNumber();
                _view.DeleteMaskFromPsmNumber();
                _view.DeleteMaskFromSnils();
                _view.DeleteMaskFromPaymentSum();
                _view.DeleteMaskFromOsago();
                AllowSmev = true;
            }
            // A null RequiresRegistration counts as false for the view's visibility switch.
            _view.SetRequiresRegistrationVisible(Model.RequiresRegistration == null ? false : Model.RequiresRegistration == true);

            // Built with no due time, so it does not fire until Change below. Exceptions from the
            // poll are swallowed so a failed database read does not end the timer thread.
            _timer = new System.Threading.Timer(o =>
            {
                try
                {
                    LoadResultQueries(false);
                }
                catch { }
            });

            // Both the due time and the period are 10000 ms. The timer is disposed when the form
            // is closed by saving or cancelling.
            _timer.Change(10000, 10000);

            // Subscribed only after all defaults and copies, so the assignments above do not run
            // the person-group rule or the under-18 warning in Model_PropertyChanged.
            Model.PropertyChanged += Model_PropertyChanged;
            PropertyChanged += PropertyChangedVM;

            // For existing statements, the last FNS request stored under this PguId is loaded. The
            // flag passed is !IsPhysical, which selects a legal-entity request for companies. When
            // one is found, the label shows that data is being requested, and the timer then
            // reloads the question by its Id.
            if (executeType == ExecuteType.Confirm || executeType == ExecuteType.Edit)
            {
                using (var ctx = new UnitOfWork(false))
                {
                    SMEVQuestion FNSq = new SMEVQuestionDAO(ctx)
                        .GetLastOnType(SMEVQuestionTypeEnum.FNSRequest, !Model.IsPhysical, null, null, Model.PguId, true, false);

                    if (FNSq != null)
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel1"))).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch { }
                        CreatedFNSSMEVQuestion = FNSq;
                    }

                    // Version value that GetEPGUStatementIdentity needs here and again in
                    // DoGISGMPPaymentRequest.
                    GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221).ValueData;

                    // Payments are looked up when the statement can be identified: by identity
                    // document type plus number, by a 12-character INN, or by a 10-character INN
                    // with a 9-character KPP. The same test gates GISGMPPaymentRequest.
                    if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                      || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                      || ((Model.JuridicalInn != null && Model.JuridicalInn.Length == 10) && (Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9)))
                    {

                        try
                        {
                            _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor =  System.Drawing.Color.SandyBrown;
                        }
                        catch { }

                        GISGMPPaymentDAO GISGMPDao = new GISGMPPaymentDAO(ctx);
                        // Reads stored payments by the statement identity only; no external
                        // request is made here.
                        CreatedGISGMPPayment = GISGMPDao.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model,null,643,GisGmpVersion));
                    }
                    else { CreatedGISGMPPayment = new List<GISGMPPayment>(); }
                }
            }
            // Taken after all loading, so SaveAndExit's first statuses use the moment the form
            // became ready.
            dateTimeCreateViewModel = System.DateTime.Now;
            _oldPguId = Model.PguId;
            // Must stay last. Everything before it, including the UnitNumber assignments, runs
            // without the renumbering dialog.
            _initialized = true;
        }
        /// <summary>
        /// Copies the Image, Number, ObjectType and Type of every stored photo for the old id and
        /// key into model.ImagesEPGU. Ids are not copied, so SaveImages stores them as new photos.
        /// An empty result adds nothing.
        /// </summary>
        public void ClonePhoto(long oldId, string type, IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel model)
        {

                List<EPGUPhotocopy> photos = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
                if (photos.Count() > 0)
                {
                    foreach (EPGUPhotocopy photo in photos)
                    {
                        EPGUPhotocopy toAdd = new EPGUPhotocopy();
                        toAdd.Image = photo.Image;
                        toAdd.Number = photo.Number;
                        toAdd.ObjectType = photo.ObjectType;
                        toAdd.Type = photo.Type;
                        model.ImagesEPGU.Add(toAdd);
                    }
                }

        }
        // Номер по делопроизводству
        public string UnitNumber
        {
            get { return _unitNumber; }
            // Setting the same value does nothing. A change is stored directly during construction
            // and on Insert and Confirm forms. Only in Edit mode after initialization does it
            // trigger renumbering.
            set
            {
                if (_unitNumber != value)
                {
                    if (_initialized && _executeType == ExecuteType.Edit)
                    {
                        // The year is read from the four characters right after the first "[" in
                        // PguId; a number without a year there reads as 0, that is, as made in
                        // another year.
                        int year;
                        int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out year);
                        // Statements from an earlier calendar year keep both their number and
                        // their unit number.
                        if (DateTime.Now.Year != year)
                        {
                            // Rejected. Raising UnitNumber again with the field unchanged makes
                            // the bound selector read back the old unit.
                            _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                        else if (MdiManager.ShowMessage(String.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                            MessageBoxResult.Yes)
                        {
                            // The old number is captured before PguId changes, because the status
                            // and operation updates below need both keys.
                            string oldPguID = _oldPguId;
                            // The new number is built from the statement's inspectorate, which
                            // must not be null here, the new unit, and the theme code of the
                            // statement's service type.
                            PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, (GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode));
                            OnPropertyChanged(() => PguId);
                            // Saved at once so the stored statement carries the new number before
                            // its status and operation records are moved to it. Since PguId is no
                            // longer empty, SaveChanges does not generate another number.
                            SaveChanges();
                            GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguID, PguId);
                            GetDAO<OperationDAO>().UpdateForNewPguId(oldPguID, PguId);
                            // Later renumberings start from the number just issued.
                            _oldPguId = PguId;
                        }
                        else
                        {
                            // The user declined, so the old unit is pushed back to the view and
                            // the field keeps its value.
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                    }
                    _unitNumber = value;
                    OnPropertyChanged(() => UnitNumber);
                }
            }
        }
        // Возможно ли выполнять запросы из СМЭВ
        private bool _allowSmev = false;
        /// <summary>
        /// On Insert it stays false until the first successful save. SaveAndExit reads it to choose
        /// between the first and the final save, and PropertyChangedVM shows btnFinish when it
        /// turns true.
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
        /// Called from callback and timer threads, so all control access is posted to the form's
        /// thread with BeginInvoke, which requires the view to be the WinForms edit form. With a
        /// received result, "Данные найдены" paints green, "Данные не найдены" red and anything
        /// else black. Without a result, text containing "Ошибка" paints red and anything else dark
        /// green.
        /// </summary>
        public void SetFNSPL(SMEVQuestion FNSPL)
        {
            ((IS.GTNExpert.UI.EPGU.WinForms.EPGUPretentionComissionEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (FNSPL != null && FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Данные найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green; }
                        else if (FNSPL.ShortResultText.Contains("Данные не найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (FNSPL != null && !FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Ошибка")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                        }
                    }
                    // The label text is always the short result text whenever a question is
                    // present.
                    if (FNSPL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText == null ? "Неизвестный статус запроса" : FNSPL.ShortResultText;
                    }
                }
                catch { }
            }));
        }

        /// <summary>
        /// Runs on the delegate's pool thread. EndInvoke returns the question, or rethrows what
        /// DoSmevRequestFNS threw, and the catch swallows that.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionPL(IAsyncResult result)
        {
            try
            {
                FNSPL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                // Also stored as the created question, so later timer ticks reload this exact
                // question by Id for status changes.
                CreatedFNSSMEVQuestion = FNSPL;
                SetFNSPL(FNSPL);
            }
            catch { }
        }
        /// <summary>
        /// Same colour and text rules as SetFNSPL and the same label, linkLabel1. Which of the two
        /// runs is decided by IsPhysical in FNSRequest and LoadResultQueries.
        /// </summary>
        public void SetFNSUL(SMEVQuestion FNSUL)
        {
            ((IS.GTNExpert.UI.EPGU.WinForms.EPGUPretentionComissionEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {

                    if (FNSUL != null && FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Данные найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green; }
                        else if (FNSUL.ShortResultText.Contains("Данные не найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (FNSUL != null && !FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Ошибка")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (FNSUL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText == null ? "Неизвестный статус запроса" : FNSUL.ShortResultText;
                    }
                }
                catch { }
            }));
        }

        private void CallbackMyAsyncSMEVQuestionUL(IAsyncResult result)
        {
            try
            {
                FNSUL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                CreatedFNSSMEVQuestion = FNSUL;
                SetFNSUL(FNSUL);
            }
            catch { }
        }

        /// <summary>
        /// A null list leaves the label untouched. An empty list shows "Платежи отсутствуют" in
        /// red, and a list of three shows "Платежи найдены. Количество: 3" in green.
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((IS.GTNExpert.UI.EPGU.WinForms.EPGUPretentionComissionEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (GISGMPPayment != null)
                    {
                        String message = "";
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            {
                                message = "Платежи отсутствуют";
                                ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Red;
                            }
                        }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            message = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Green;
                        }
                        _view.GetControlByName("linkLabel2").Text = message;
                    }
                }
                catch { }
            }));
        }

        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                // Kept both as the displayed cache and as the created list. A null result, as
                // returned before initialization, leaves the label as it was.
                GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(result);
                CreatedGISGMPPayment = GISGMPPayment;
                SetGISGMPPayment(GISGMPPayment);
            }
            catch { }
        }

        /// <summary>
        /// Signature shared by DoSmevRequestFNS and the BeginInvoke calls in FNSRequest. The last
        /// string is the OGRNIP argument.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN,string OGRIN);

        //выполняем смэв запрос к фнс
        public SMEVQuestion DoSmevRequestFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN )
        {
            if (_initialized)
            {
                SMEVAgent smevAgent = new SMEVAgent();
                if (new RegionOptionDAO(_context).Get(161).ValueData == "1")
                {
                    return smevAgent.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);
                }
                else
                {
                    return smevAgent.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
                }
            }
            return null;
        }

        /// <summary>
        /// Signature used to start DoGISGMPPaymentRequest asynchronously with the entity as the
        /// statement.
        /// </summary>
        public delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);
        public String GisGmpVersion { get; set; }
        /// <summary>
        /// Asks GIS GMP for payments by the statement identity, then stores every returned payment
        /// in its own unit of work. Each generated Id is copied back into the returned object, so
        /// callers hold saved payments. Before initialization it returns null.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
            {
                SMEVQuestion question = null;
                SMEVAgent smevAgent = new SMEVAgent();
                List<GISGMPPayment> GISGMPpayments = smevAgent.RequestPayments(GISGMPHelper.GetEPGUStatementIdentity(statement, null, 643, GisGmpVersion), null, null, 
                    statement.IsPhysical, "", ref question);
                //Сохранить данные в таблицу платежей
                foreach (GISGMPPayment payment in GISGMPpayments)
                {
                    using (UnitOfWork context = new UnitOfWork(false))
                    {
                        GISGMPPayment Payment = new DAL.GISGMP.GISGMPPaymentDAO(context).CreateGISGMPPayment(context, payment);
                        context.SaveChanges();
                        payment.Id = Payment.Id;
                    }
                }
                return GISGMPpayments;
            }
            return null;
        }
        #region Методы

        /// <summary>
        /// Fills the reference lists. Activity types and identity document types are loaded twice
        /// into separate lists, so the physical and juridical, or applicant and empowered,
        /// selectors each keep their own current item.
        /// </summary>
        protected override void LoadData()
        {
            EPGUServiceTypeCollection =
                new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(9, (int)Current.RegionCode).OrderBy(x => x.Description).ToList());

            PhysicalActivityTypeCollection =
                 new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            JuridicalActivityTypeCollection =
                 new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            CountryCollection =
                new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());

            IdentityDocumentTypeCollection =
             new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            EmpoweredIdentityDocumentTypeCollection =
                new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            InspectorateCollection =
               new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());

            PhysicalPersonTypeCollection =
              new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

        }

        ///<summary>
        /// Физическое и не индивидуальный предприниматель/крестьянское фермерское хозяйство
        /// </summary>
        public bool IsIPorKFH
        {
            // True for any person group other than PrivatePerson, including a null group.
            get
            {
                return !(Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.PrivatePerson);
            }
        }

        public bool IsIP
        {
            get
            {
                return Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP;
            }
        }

        /// <summary>
        /// Reacts to entity changes once the constructor has subscribed. A group change sets the
        /// activity type: KFH gets APK, and every other group, including PrivatePerson and null,
        /// gets OtherOrganization. It then refreshes IsIPorKFH and IsIP.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName<long?>(x => x.PhysicalPersonGroup))
            {
                if (Model != null)
                {
                    if (!IsIPorKFH)
                        this.Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                    else
                    {
                        if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                            this.Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.APK).Id;
                        else
                            this.Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                    }

                    OnPropertyChanged(() => IsIPorKFH);
                    OnPropertyChanged(() => IsIP);
                }
            }

            if (e.PropertyName == GetPropertyName<int?>(x => x.PhysicalIdentityDocumentType)
                || (e.PropertyName == GetPropertyName<String>(x => x.PhysicalIdentityDocumentIssued))
                || (e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalIdentityDocumentIssueDate))
                || (e.PropertyName == GetPropertyName<String>(x => x.PhysicalIdentityDocumentNumber)))
            {
                if (Model != null && Model.PhysicalIdentityDocumentType.HasValue)
                {
                    // The mask follows the document type whenever any of the document fields
                    // changes, while a type is set.
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
                }
            }

            // Any change to the empowered document fields refreshes that mask. Unlike the
            // applicant's mask, it needs no type value.
            if (e.PropertyName == GetPropertyName<int?>(x => x.EmpoweredIdentityDocumentType)
              || (e.PropertyName == GetPropertyName<String>(x => x.EmpoweredIdentityDocumentIssued))
              || (e.PropertyName == GetPropertyName<DateTime?>(x => x.EmpoweredIdentityDocumentIssueDate))
              || (e.PropertyName == GetPropertyName<String>(x => x.EmpoweredIdentityDocumentNumber)))
            {
                if (Model != null)
                {
                    _view.UpdateMaskEmpoweredIdentityDocument();
                }
            }

            // Warns but keeps the value when the 18th birthday lies after now. A person whose 18th
            // birthday is today, with no time part in the date, gives no warning, because midnight
            // is not later than the current time.
            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate.HasValue)
                {
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        this._view.ShowMessage("Возраст лица меньше 18 лет.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }

            }

        }

        /// <summary>
        /// Shows btnFinish once AllowSmev becomes true, whether or not the form handle exists yet.
        /// Setting AllowSmev to false does not hide the button here.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {


            if(_view!=null && ((IS.GTNExpert.UI.EPGU.WinForms.EPGUPretentionComissionEditWinForm)_view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
            }

        }

        /// <summary>
        /// Repaints both labels from the cached results without BeginInvoke, so it must be called
        /// on the form's thread. FNSPL is painted after FNSUL, so it wins on linkLabel1 when both
        /// are set. Failures are wrapped in an ApplicationException instead of being swallowed.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                try
                {
                     if (FNSUL != null && FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Данные найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green; }
                        else if (FNSUL.ShortResultText.Contains("Данные не найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (FNSUL != null && !FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Ошибка")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (FNSUL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText == null ? "Неизвестный статус запроса" : FNSUL.ShortResultText;
                    }
                    if (FNSPL != null && FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Данные найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green; }
                        else if (FNSPL.ShortResultText.Contains("Данные не найдены")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (FNSPL != null && !FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Ошибка")) { ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red; }
                        else
                        {
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                        }
                    }
                    if (FNSPL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText == null ? "Неизвестный статус запроса" : FNSPL.ShortResultText;
                    }
                    if (GISGMPPayment != null)
                    {
                        String message = "";
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            {
                                message = "Платежи отсутствуют";
                                ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Red;
                            }
                        }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            message = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Green;
                        }
                        _view.GetControlByName("linkLabel2").Text = message;
                    }
                }
                catch (Exception e)
                {
                    throw new ApplicationException("Ошибка при инициализации формы.", e);
                }
            }
        }

        /// <summary>
        /// Writing through this property, rather than the entity, raises both MFCCorrect and
        /// MFCNotNull.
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

        /// <summary>
        /// Same truth table as MFCCorrect == true: null and false give false.
        /// </summary>
        public bool MFCNotNull
        {
            get { return (Model.MFCCorrect != null) && (Model.MFCCorrect != false); }
        }

        /// <summary>
        /// The getter builds a new Address on every read, so changing fields of the returned object
        /// does not reach the entity; assign a whole Address instead. A null value clears all nine
        /// address fields. The Fact, juridical, claim-place and guarantee-company properties below
        /// follow the same mapping onto their own fields.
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
                    RegionName = Model.PhysicalRegion,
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
        /// Maps onto the Physical...Fact fields.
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

        /// <summary>
        /// Maps onto the Juridical fields.
        /// </summary>
        public Address JuridicalAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.JuridicalIndex,
                    RegionDistrict = Model.JuridicalRegionDistrict,
                    City = Model.JuridicalCity,
                    Village = Model.JuridicalVillage,
                    Street = Model.JuridicalStreet,
                    HouseNumber = Model.JuridicalHouseNumber,
                    Building = Model.JuridicalBuilding,
                    ApartmentNumber = Model.JuridicalApartmentNumber,
                    RegionName = Model.JuridicalRegion,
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

        /// <summary>
        /// Maps onto the Juridical...Fact fields.
        /// </summary>
        public Address JuridicalFactAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.JuridicalIndexFact,
                    RegionDistrict = Model.JuridicalRegionDistrictFact,
                    City = Model.JuridicalCityFact,
                    Village = Model.JuridicalVillageFact,
                    Street = Model.JuridicalStreetFact,
                    HouseNumber = Model.JuridicalHouseNumberFact,
                    Building = Model.JuridicalBuildingFact,
                    ApartmentNumber = Model.JuridicalApartmentNumberFact,
                    RegionName = Model.JuridicalRegionFact,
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

        public string PhysicalBirthplace
        {
            get
            {
                // Five parts joined by commas, with nulls as empty text. An empty birthplace
                // therefore reads as ",,,,", the same form FillByPersonView skips.
                return String.Format("{0},{1},{2},{3},{4}",
                    Model.PhysicalBirthCountry, Model.PhysicalBirthRegion, Model.PhysicalBirthRegionDistrict,
                    Model.PhysicalBirthCity, Model.PhysicalBirthVillage);
            }
            // Fills the first n parts for n comma-separated pieces and leaves the rest untouched.
            // "Россия,Москва" sets only country and region, and "" sets the country to an empty
            // string. With six or more pieces, Split with a limit of 5 puts the remainder into the
            // village, so "a,b,c,d,e,f" gives the village "e,f". Null clears all five.
            set
            {
                if (value != null)
                {
                    if (value.Split(',').Count() == 1)
                    {
                        string[] regions = value.Split(new Char[] { ',' }, 1);
                        this.Model.PhysicalBirthCountry = regions[0];
                        return;
                    }
                    else
                        if (value.Split(',').Count() == 2)
                        {
                            string[] regions = value.Split(new Char[] { ',' }, 2);
                            Model.PhysicalBirthCountry = regions[0];
                            Model.PhysicalBirthRegion = regions[1];
                            return;
                        }
                        else if (value.Split(',').Count() == 3)
                        {
                            string[] regions = value.Split(new Char[] { ',' }, 3);
                            Model.PhysicalBirthCountry = regions[0];
                            Model.PhysicalBirthRegion = regions[1];
                            Model.PhysicalBirthRegionDistrict = regions[2];
                            return;
                        }
                        else if (value.Split(',').Count() == 4)
                        {
                            string[] regions = value.Split(new Char[] { ',' }, 4);
                            Model.PhysicalBirthCountry = regions[0];
                            Model.PhysicalBirthRegion = regions[1];
                            Model.PhysicalBirthRegionDistrict = regions[2];
                            Model.PhysicalBirthCity = regions[3];
                            return;
                        }
                        else if (value.Split(',').Count() >= 5)
                        {
                            string[] regions = value.Split(new Char[] { ',' }, 5);
                            Model.PhysicalBirthCountry = regions[0];
                            Model.PhysicalBirthRegion = regions[1];
                            Model.PhysicalBirthRegionDistrict = regions[2];
                            Model.PhysicalBirthCity = regions[3];
                            Model.PhysicalBirthVillage = regions[4];
                            return;
                        }
                }
                else
                {
                    this.Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// Maps onto the PretentionPlace fields that IsValidateStatement and Print read.
        /// </summary>
        public Address PretentionPlaceAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.PretentionPlaceIndex,
                    RegionDistrict = Model.PretentionPlaceRegionDistrict,
                    City = Model.PretentionPlaceCity,
                    Village = Model.PretentionPlaceVillage,
                    Street = Model.PretentionPlaceStreet,
                    HouseNumber = Model.PretentionPlaceHouseNumber,
                    Building = Model.PretentionPlaceBuilding,
                    ApartmentNumber = Model.PretentionPlaceApartmentNumber,
                    RegionName = Model.PretentionPlaceRegion,
                };
            }
            set
            {
                if (value != null)
                {
                    Model.PretentionPlaceIndex = value.ZipCode;
                    Model.PretentionPlaceRegionDistrict = value.RegionDistrict;
                    Model.PretentionPlaceCity = value.City;
                    Model.PretentionPlaceVillage = value.Village;
                    Model.PretentionPlaceStreet = value.Street;
                    Model.PretentionPlaceHouseNumber = value.HouseNumber;
                    Model.PretentionPlaceBuilding = value.Building;
                    Model.PretentionPlaceApartmentNumber = value.ApartmentNumber;
                    Model.PretentionPlaceRegion = value.RegionName;
                }
                else
                {
                    Model.PretentionPlaceIndex = null;
                    Model.PretentionPlaceRegionDistrict = null;
                    Model.PretentionPlaceCity = null;
                    Model.PretentionPlaceVillage = null;
                    Model.PretentionPlaceStreet = null;
                    Model.PretentionPlaceHouseNumber = null;
                    Model.PretentionPlaceBuilding = null;
                    Model.PretentionPlaceApartmentNumber = null;
                    Model.PretentionPlaceRegion = null;
                }
            }
        }

        /// <summary>
        /// Maps onto the GuaranteeCompany fields.
        /// </summary>
        public Address GuaranteeCompanyAddress
        {
            get
            {
                return new Address
                {
                    ZipCode = Model.GuaranteeCompanyIndex,
                    RegionDistrict = Model.GuaranteeCompanyRegionDistrict,
                    City = Model.GuaranteeCompanyCity,
                    Village = Model.GuaranteeCompanyVillage,
                    Street = Model.GuaranteeCompanyStreet,
                    HouseNumber = Model.GuaranteeCompanyHouseNumber,
                    Building = Model.GuaranteeCompanyBuilding,
                    ApartmentNumber = Model.GuaranteeCompanyApartmentNumber,
                    RegionName = Model.GuaranteeCompanyRegion,
                };
            }
            set
            {
                if (value != null)
                {
                    Model.GuaranteeCompanyIndex = value.ZipCode;
                    Model.GuaranteeCompanyRegionDistrict = value.RegionDistrict;
                    Model.GuaranteeCompanyCity = value.City;
                    Model.GuaranteeCompanyVillage = value.Village;
                    Model.GuaranteeCompanyStreet = value.Street;
                    Model.GuaranteeCompanyHouseNumber = value.HouseNumber;
                    Model.GuaranteeCompanyBuilding = value.Building;
                    Model.GuaranteeCompanyApartmentNumber = value.ApartmentNumber;
                    Model.GuaranteeCompanyRegion = value.RegionName;
                }
                else
                {
                    Model.GuaranteeCompanyIndex = null;
                    Model.GuaranteeCompanyRegionDistrict = null;
                    Model.GuaranteeCompanyCity = null;
                    Model.GuaranteeCompanyVillage = null;
                    Model.GuaranteeCompanyStreet = null;
                    Model.GuaranteeCompanyHouseNumber = null;
                    Model.GuaranteeCompanyBuilding = null;
                    Model.GuaranteeCompanyApartmentNumber = null;
                    Model.GuaranteeCompanyRegion = null;
                }
            }
        }

        /// <summary>
        /// Outside region code 76 the value must not be null. It gets the three-character statement
        /// prefix unless it already starts with it. Region 76 numbers are stored as given. Every
        /// set is pushed to the view.
        /// </summary>
        public string PguId
        {
            get { return Model.PguId; }
            set
            {
                if (Current.RegionCode != 76)
                {
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralPretentionComission) value = EPGUConsts.PguIdLiteralPretentionComission + value; 
                }
                Model.PguId = value;
                OnPropertyChanged(() => PguId);
                _view.SetPguId(Model.PguId);
            }
        }

        /// <summary>
        /// A new RelayCommand is built on each read. The FNS request always works on the current
        /// entity values.
        /// </summary>
        public ICommand FNSCommand
        {
            get { return new RelayCommand(FNSRequest); }
        }

        public ICommand PaymentCommand
        {
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }

        /// <summary>
        /// Last payments shown on linkLabel2. SetInitialize repaints from this field, and assigning
        /// it raises no notification.
        /// </summary>
        List<GISGMPPayment> _GISGMPPayment;
        public List<GISGMPPayment> GISGMPPayment
        {
            get { return _GISGMPPayment; }
            set
            {
                _GISGMPPayment = value;
            }
        }

        /// <summary>
        /// Last legal-entity FNS result shown. LoadResultQueries compares its ResultText with the
        /// stored question to avoid repainting unchanged results.
        /// </summary>
        SMEVQuestion _FNSUL;
        public SMEVQuestion FNSUL
        {
            get { return _FNSUL; }
            set
            {
                _FNSUL = value;
            }
        }

        /// <summary>
        /// Last individual FNS result shown, compared the same way as FNSUL.
        /// </summary>
        SMEVQuestion _FNSPL;
        public SMEVQuestion FNSPL
        {
            get { return _FNSPL; }
            set
            {
                _FNSPL = value;
            }
        }

        /// <summary>
        /// Lets LoadResultQueries push the constructor's payments to the label on its first run
        /// that finds a PguId, and only then.
        /// </summary>
        private bool _isFirstLoad = true;

        /// <summary>
        /// A person needs a 12-character INN and a 15-character OGRN, a company a 10-character INN
        /// and a 13-character OGRN. Otherwise a message lists each problem. An empty string counts
        /// as filled and is reported under the length rule, for example "ИНН должен иметь длину 12
        /// цифр".
        /// </summary>
        private void FNSRequest()
        {
            if (_view != null)
            {
                String inn = (Model.IsPhysical == true) ? Model.PhysicalInn : Model.JuridicalInn;
                String ogrn = (Model.IsPhysical == true) ? Model.PhysicalOgrn : Model.JuridicalOgrn;
                if (Model.IsPhysical)
                {
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 && Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length == 15)
                    {
                        try
                        {
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"), "Производится запрос СМЭВ из ФНС");
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel1"))).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch { }
                        // A person's OGRN is passed both as OGRN and as OGRNIP with isUL false.
                        // The result comes back through the individual callback.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(false, Current.Inspector_Id, null, Model.PguId, inn, ogrn, ogrn, CallbackMyAsyncSMEVQuestionPL, null);
                    }
                    else
                    {
                        string message = "";
                        if (Model.PhysicalInn == null)
                        {
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        {
                            message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        }

                        if (Model.PhysicalOgrn == null)
                        {
                            message += "Не заполнен ОГРН," + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15)
                        {
                            message += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                        }
                        message += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13)
                    {
                        try
                        {
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"), "Производится запрос СМЭВ из ФНС");
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel1"))).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch { }
                        // A company sends isUL true with an empty OGRNIP and is answered through
                        // the legal-entity callback.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true, Current.Inspector_Id, null, Model.PguId, inn, ogrn, "", CallbackMyAsyncSMEVQuestionUL, null);
                    }
                    else
                    {
                        string message = "";
                        if (Model.JuridicalInn == null)
                        {
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        {
                            message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        }

                        if (Model.JuridicalOgrn == null)
                        {
                            message += "Не заполнен ОГРН," + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                        {
                            message += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                        }
                        message += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                // Any one identification suffices regardless of IsPhysical, so a valid INN and KPP
                // pair passes even for a person. The entity itself is passed as the
                // IEPGUStatementForGISGMP statement.
                if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null) ||
                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12) ||
                    ((Model.JuridicalInn != null && Model.JuridicalInn.Length == 10) && (Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9)))
                {
                    try
                    {
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPaymentGISGMP"), "Производится запрос платежей из ГИС ГМП");
                        _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                        ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.SandyBrown;
                    }
                    catch { }
                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, CallbackMyAsyncGISGMPPayment, null);
                }
                else
                {
                    // The message lists only the fields for the statement's own person type. A
                    // company missing its KPP, for example, gets "Не заполнен КПП".
                    string message = "";
                    if (Model.IsPhysical == true)
                    {
                        if (Model.PhysicalIdentityDocumentType == null)
                        {
                            message += "Не заполнен тип удостоверения личности," + Environment.NewLine;
                        }
                        if (Model.PhysicalIdentityDocumentNumber == null)
                        {
                            message += "Не заполнен номер удостоверения личности," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn == null)
                        {
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        {
                            message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (Model.JuridicalInn == null)
                        {
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        {
                            message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp == null)
                        {
                            message += "Не заполнен КПП," + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp != null && Model.JuridicalKpp.Length != 9)
                        {
                            message += "КПП должен иметь длину 9 цифр," + Environment.NewLine;
                        }

                    }
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Called by the timer on a pool thread. It repaints a label only when the stored
        /// question's ResultText differs from the cached one, and marks each newly shown question
        /// through SetShowedById.
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            using (UnitOfWork context = new UnitOfWork(false))
            {
                // With a PguId, a known created question is reloaded by Id. Without one, the
                // latest FNS request for this PguId and person type is read, which can be a
                // request made from elsewhere.
                if (Model != null && !string.IsNullOrEmpty(Model.PguId))
                {
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            SMEVQuestion temp = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id); 
                            if (temp != null && (FNSPL == null || FNSPL.ResultText != temp.ResultText))
                            {
                                FNSPL = temp;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(temp.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            SMEVQuestion temp = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (temp != null && (FNSUL == null || FNSUL.ResultText != temp.ResultText))
                            {
                                FNSUL = temp;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(temp.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                    else
                        if (Model.IsPhysical)
                        {
                            // Далее поток бежит по имеющимся актам
                            SMEVQuestion FNSPLResult = new SMEVQuestionDAO(context)
                                .GetLastOnType(SMEVQuestionTypeEnum.FNSRequest, false, null, null, Model.PguId, true, false);
                            if (FNSPLResult != null && (FNSPL == null || FNSPL.ResultText != FNSPLResult.ResultText))
                            {
                                FNSPL = FNSPLResult;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(FNSPLResult.Id);
                                SetFNSPL(FNSPL);
                            }
                        }

                        else
                        {
                            SMEVQuestion FNSULResult = new SMEVQuestionDAO(context)
                                .GetLastOnType(SMEVQuestionTypeEnum.FNSRequest, true, null, null, Model.PguId, true, false);
                            if (FNSULResult != null)
                            {
                                if (FNSUL == null || FNSUL.ResultText != FNSULResult.ResultText)
                                {
                                    FNSUL = FNSULResult;
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(FNSULResult.Id);
                                    SetFNSUL(FNSUL);
                                }
                            }
                        }
                    // Runs once. For an Insert form CreatedGISGMPPayment is null, so nothing is
                    // painted, but the flag is still cleared.
                    if (_isFirstLoad)
                    {
                        //Считать платежи с базы для проверки чисел
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);
                        _isFirstLoad = false;
                    }
                }
                else
                {
                    // Далее поток бежит по только созданным актам
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        // An unsaved statement has no PguId to search by, so only a request
                        // started from this form can be followed.
                        if (Model.IsPhysical)
                        {
                            SMEVQuestion temp = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (temp != null && (FNSPL == null || FNSPL.ResultText != temp.ResultText))
                            {
                                FNSPL = temp;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(temp.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            SMEVQuestion temp = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (temp != null && (FNSUL == null || FNSUL.ResultText != temp.ResultText))
                            {
                                FNSUL = temp;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(temp.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Prepares the entity, saves it, then saves photocopies. The order matters because the
        /// photo controls need the Id that the base save assigns.
        /// </summary>
        protected override void SaveChanges()
        {
            // A payment type of 0 is stored as null.
            if (Model.PaymentType == 0)
            {
                Model.PaymentType = null;
            }

            // DocIndex is renumbered from 1 in collection order; three documents with indices 4, 7
            // and 9 become 1, 2 and 3.
            Int32 i = 1;
            foreach (var item in Model.EPGUOwnershipComissionDocument)
            {
                item.DocIndex = i;
                i++;
            }

            if (PguId == String.Empty || PguId == null)
            {
                // Region code 76 builds the number from the inspectorate, falling back to the
                // user's, the unit number and the service type's theme code. Other regions take
                // the next numeric id. Assigning through PguId adds the prefix outside region 76.
                PguId = Current.RegionCode == 76 ? Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode, UnitNumber,
                    GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode)
                : Client.GetEPGUPretentionComissionPguId().ToString();
            }
            
            base.SaveChanges();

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
            ImageControlModelMaintenanceInstructions.CurrentObjectId = Model.Id;
            ImageControlModelMaintenanceInstructions.SaveImages();
            ImageControlModelServiceBook.CurrentObjectId = Model.Id;
            ImageControlModelServiceBook.SaveImages();
            ImageControlModelManual.CurrentObjectId = Model.Id;
            ImageControlModelManual.SaveImages();
            ImageControlModelOsago.CurrentObjectId = Model.Id;
            ImageControlModelOsago.SaveImages();
            ImageControlModelTrakMash.CurrentObjectId = Model.Id;
            ImageControlModelTrakMash.SaveImages();

            // Ownership photos still attached after editing. Any photo from the open-time snapshot
            // missing here is deleted at once through its DAO.
            OutputImages.AddRange(EPGUOwnershipDocumentCollection.TotalGetImagesEPGU());
            foreach (var item in InputImages)
            {

                if (!OutputImages.Contains(item))
                {
                    GetDAO<EPGUPhotocopyDAO>().DeleteAndCommit(item.Id);
                }
            }
            // The document rows and their photos are written last.
            EPGUOwnershipDocumentCollection.TotalSave();
        }

        public override ICommand CancelCommand
        {
            get
            {
                // Pending image deletions are cleared whenever the command is read, before the
                // base cancel command is returned.
                EPGUOwnershipDocumentCollection.TotalClearListImagesForDeleteEPGU();
                return base.CancelCommand;
            }
        }

        /// <summary>
        /// A null flag reads as false. Setting it also switches the view's registration area.
        /// </summary>
        public bool RequiresRegistration
        {
            get { return Model.RequiresRegistration == null ? false : Model.RequiresRegistration == true; }
            set
            {
                Model.RequiresRegistration = value;
                OnPropertyChanged(() => RequiresRegistration);
                _view.SetRequiresRegistrationVisible(value);
            }
        }

        public void SelectMark()
        {
            _view.SelectMarkDataForm.Execute(DataFormExecuteType.View, (item) =>
            {
                Model.Mark = item.Name;
                // The car name is read from the selected mark's own record, not from the picker
                // row.
                Model.CarName = GetDAO<MarkDAO>().Get(item.Id).CarName;

            });
        }

        public void SelectOriginFactory()
        {
            _view.SelectOriginFactoryDataForm.Execute(DataFormExecuteType.View, (item) =>
            {
                Model.OriginFactory = item.Name;
            });
        }

        #endregion

        #region Основной метод сохранения
        /// <summary>
        /// Checks the person tab that matches IsPhysical, then the statement fields, then the rules
        /// for region code 76. Each failing step shows its own message and stops the check.
        /// </summary>
        protected override bool IsValidate()
        {
            if (Model.IsPhysical == true)
            {
                if (!IsValidatePhysicalTab())
                    return false;
            }
            else
            {
                if (!IsValidateJuridicalTab())
                    return false;
            }
            if (!IsValidateStatement())
                return false;
            if (Current.RegionCode == 76 && String.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (Current.RegionCode == 76 && Model.ComissionDate.HasValue)
            {
                int i = 10;
                // The limit is ten working days after the statement date, counting only Saturdays
                // and Sundays as days off, ending at 23:59:59. From a Monday it lands on the
                // Monday two weeks later, and from a Friday on the Friday two weeks later.
                // StatementDate must be set.
                DateTime datePlusTen = new DateTime(Model.StatementDate.Value.Year, Model.StatementDate.Value.Month, Model.StatementDate.Value.Day, 23, 59, 59);
                while (i != 0)
                {
                         datePlusTen = datePlusTen.AddDays(1);
                    if (datePlusTen.DayOfWeek != DayOfWeek.Saturday && datePlusTen.DayOfWeek != DayOfWeek.Sunday)
                    {
                        i--;
                    }
                }
                if (Model.ComissionDate.Value > datePlusTen)
                {
                    _view.ShowMessage("Дата не может быть установлена позднее чем " + String.Format("{0:dd.MM.yyyy}", datePlusTen), MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // For saved statements in region code 76, the view's order number is read. At order
            // number 4 the commission date may not be cleared.
            if (Current.RegionCode == 76 && Model != null && Model.Id != 0)
            {
                using (UnitOfWork ctx = new UnitOfWork(false))
                {
                    int? orderNumber = (new EPGUPretentionComissionViewDAO(ctx).GetById(Model.Id)).OrderNumber;

                    if (orderNumber == 4)
                    {
                        if (!Model.ComissionDate.HasValue)
                        {
                            _view.ShowMessage("Нельзя удалить дату комиссии в данном статусе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
            }
            }
            return true;
        }

        /// <summary>
        /// Shows all errors in one message, a header followed by one line per error text. Two
        /// missing fields give three lines. No errors means success.
        /// </summary>
        private Boolean resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string strErr = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    strErr = strErr + Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(strErr, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only null counts as missing, so an empty string such as a blank surname passes.
        /// </summary>
        private Boolean IsValidatePhysicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            if (!Model.PhysicalPersonGroup.HasValue)
            {
                errors.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            }
            if (!Model.PhysicalActivityType.HasValue)
            {
                errors.Add(new DbValidationError("PhysicalActivityType", "Вид деятельности"));
            }
            if (Model.PhysicalSurname == null)
            {
                errors.Add(new DbValidationError("PhysicalSurname", "Фамилия"));
            }
            if (Model.PhysicalFirstname == null)
            {
                errors.Add(new DbValidationError("PhysicalFirstname", "Имя"));
            }
            if (!Model.PhysicalBirthDate.HasValue)
            {
                errors.Add(new DbValidationError("PhysicalBirthDate", "Дата рождения"));
            }
            if (!Model.PhysicalCitizenship.HasValue)
            {
                errors.Add(new DbValidationError("PhysicalCitizenship", "Гражданство"));
            }
            if (Model.PhysicalRegion == null)
            {
                errors.Add(new DbValidationError("PhysicalRegion", "Регион адреса"));
            }
            if (!Model.PhysicalIdentityDocumentType.HasValue)
            {
                errors.Add(new DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentNumber == null)
            {
                errors.Add(new DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            }
            if (Model.PhysicalIdentityDocumentIssued == null)
            {
                errors.Add(new DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            }
            if (!Model.PhysicalIdentityDocumentIssueDate.HasValue)
            {
                errors.Add(new DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));
            }
            return resultValidateTab(errors);
        }

        private Boolean IsValidateJuridicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            if (!Model.JuridicalActivityType.HasValue)
            {
                errors.Add(new DbValidationError("JuridicalActivityType", "Вид деятельности"));
            }
            if (Model.JuridicalName == null)
            {
                errors.Add(new DbValidationError("JuridicalName", "Наименование"));
            }
            if (Model.JuridicalInn == null)
            {
                errors.Add(new DbValidationError("JuridicalInn", "ИНН"));
            }
            if (Model.JuridicalOgrn == null)
            {
                errors.Add(new DbValidationError("JuridicalOgrn", "ОГРН"));
            }
            if (Model.JuridicalRegion == null)
            {
                errors.Add(new DbValidationError("JuridicalRegion", "Регион адреса"));
            }
            // A company needs both the legal and the actual region. The actual one is filled only
            // by hand or by FillByPersonView.
            if (Model.JuridicalRegionFact == null)
            {
                errors.Add(new DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));
            }
            return resultValidateTab(errors);
        }

        private Boolean IsValidateStatement()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            if (Model.OriginFactory == null)
            {
                errors.Add(new DbValidationError("OriginFactory", "Завод изготовитель"));
            }
            if (Model.WorkNumber == null)
            {
                errors.Add(new DbValidationError("WorkNumber", "Заводской номер"));
            }
            if (Model.PretentionPlaceRegion == null)
            {
                errors.Add(new DbValidationError("PretentionPlaceRegion", "Регион адреса места рассмотрения"));
            }
            if (Model.GuaranteePeriod == null)
            {
                errors.Add(new DbValidationError("GuaranteePeriod", "Гарантийный срок"));
            }
            if (Model.GuaranteeCompany == null)
            {
                errors.Add(new DbValidationError("GuaranteeCompany", "Организация, предоставившая гарантию"));
            }
            if (Model.GuaranteeCompanyRegion == null)
            {
                errors.Add(new DbValidationError("GuaranteeCompanyRegion", "Адрес организации-гаранта"));
            }
            if (!Model.IssueDate.HasValue)
            {
                errors.Add(new DbValidationError("IssueDate", "Дата выпуска(ремонта)"));
            }
            if (!Model.WorkStartDate.HasValue)
            {
                errors.Add(new DbValidationError("WorkStartDate", "Дата ввода машины в эксплуатацию"));
            }

            if (!Model.BreakageDate.HasValue)
            {
                errors.Add(new DbValidationError("BreakageDate", "Дата отказа"));
            }
            if (Model.WorkPeriod == null)
            {
                errors.Add(new DbValidationError("WorkPeriod", "Наработка со времени ввода в эксплуатацию"));
            }
            if (Model.WorkConditions == null)
            {
                errors.Add(new DbValidationError("WorkConditions", "Вид и условия работы машины"));
            }
            if (Model.BreakageDescription == null)
            {
                errors.Add(new DbValidationError("BreakageDescription", "Описание внешнего проявления отказа"));
            }
            return resultValidateTab(errors);
        }
        #endregion

        /// <summary>
        /// Read-only forms do nothing. An Insert goes through two presses: the first saves with
        /// Save(false) and turns AllowSmev on, and a later press calls Save(true) and, on success,
        /// disposes the timer. After either successful save of a record with an Id, the follow-up
        /// steps below run.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Insert)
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
                        if (saved) _timer.Dispose();
                    }

                    if (Model.Id != 0 && saved)
                    {
                        using (UnitOfWork ctx = new UnitOfWork(false))
                        {
                            // The FNS request made before saving is tied to the new PguId, with
                            // the context save below.
                            if (CreatedFNSSMEVQuestion != null && CreatedFNSSMEVQuestion.Id != 0)
                            {
                                SMEVQuestion temp = new SMEVQuestionDAO(ctx).GetById(CreatedFNSSMEVQuestion.Id);
                                temp.PguId = Model.PguId;
                            }
                            if(Current.RegionCode == 76)
                            {
                                EPGUStatementStatusDAO statusDAO = new EPGUStatementStatusDAO(ctx);
                                // Old statuses for this number are deleted before the first
                                // statuses are regenerated, so repeating this on the second press
                                // does not leave duplicates.
                                statusDAO.DeleteStatusByPguId(Model.PguId);
                                foreach (var status in new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode).GetGenerator().
                                    GenerateFirstStatusesAfterCreateStatementPretentionComission(dateTimeCreateViewModel,Model.PguId,Model.ServiceCode,
                                    Model.ComissionDate,Current.RegionCode,Current.Inspector_Id)) statusDAO.Add(status);
                            }
                            ctx.SaveChanges();
                        }
                    }
                }
                else if (Save(true))
                {
                    // Edit and Confirm saves stop polling once the save succeeds.
                    _timer.Dispose();
                    using (UnitOfWork ctx = new UnitOfWork(false))
                    {
                        EPGUPretentionComissionView statementView = new EPGUPretentionComissionViewDAO(ctx).GetById(Model.Id);
                        // At order number 3 with a commission date set, one status is added: the
                        // status type the service type defines after number 3, dated now and filed
                        // under this PguId. Only this path raises the finished event here.
                        if (statementView.OrderNumber == 3 && Model.ComissionDate.HasValue)
                        {
                            EPGUStatementStatusType statusType = new EPGUStatementStatusTypeDAO(ctx).GetOneByServiceTypeAfterNumber(
                                new EPGUServiceTypeDAO(ctx).GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).Id, 3);
                            EPGUStatementStatus status = new EPGUStatementStatus();
                            status.Inspector = Current.Inspector_Id;
                            status.Object_Id = Model.PguId;
                            status.StatusChangeDate = DateTime.Now;
                            status.StatusCode = statusType.Id;
                            new EPGUStatementStatusDAO(ctx).Add(status);
                            ctx.SaveChanges();
                            RaiseExecutionFinishedEvent(Model);
                        }
                    }
                }
            }

        }

        public ICommand PrintCommand
        {
            get { return new RelayCommand(Print); }
        }

        /// <summary>
        /// Fills the print argument with four addresses built the same way as the address
        /// properties. Region code 48 prints the fixed region text; other regions print the
        /// inspectorate's short name.
        /// </summary>
        public void Print()
        {
            EPGUPretentionComissionArgument args = new EPGUPretentionComissionArgument(Model);
            args.juridicalAddress = new Address()
            {
                ZipCode = Model.JuridicalIndex,
                RegionDistrict = Model.JuridicalRegionDistrict,
                City = Model.JuridicalCity,
                Village = Model.JuridicalVillage,
                Street = Model.JuridicalStreet,
                HouseNumber = Model.JuridicalHouseNumber,
                Building = Model.JuridicalBuilding,
                ApartmentNumber = Model.JuridicalApartmentNumber,
                RegionName = Model.JuridicalRegion,
            };

            args.physicalAddress = new Address()
            {
                ZipCode = Model.PhysicalIndex,
                RegionDistrict = Model.PhysicalRegionDistrict,
                City = Model.PhysicalCity,
                Village = Model.PhysicalVillage,
                Street = Model.PhysicalStreet,
                HouseNumber = Model.PhysicalHouseNumber,
                Building = Model.PhysicalBuilding,
                ApartmentNumber = Model.PhysicalApartmentNumber,
                RegionName = Model.PhysicalRegion,
            };

            args.pretentionPlaceAddress = new Address()
            {
                ZipCode = Model.PretentionPlaceIndex,
                RegionDistrict = Model.PretentionPlaceRegionDistrict,
                City = Model.PretentionPlaceCity,
                Village = Model.PretentionPlaceVillage,
                Street = Model.PretentionPlaceStreet,
                HouseNumber = Model.PretentionPlaceHouseNumber,
                Building = Model.PretentionPlaceBuilding,
                ApartmentNumber = Model.PretentionPlaceApartmentNumber,
                RegionName = Model.PretentionPlaceRegion,
            };

            args.guaranteeCompanyAddress = new Address()
            {
                ZipCode = Model.GuaranteeCompanyIndex,
                RegionDistrict = Model.GuaranteeCompanyRegionDistrict,
                City = Model.GuaranteeCompanyCity,
                Village = Model.GuaranteeCompanyVillage,
                Street = Model.GuaranteeCompanyStreet,
                HouseNumber = Model.GuaranteeCompanyHouseNumber,
                Building = Model.GuaranteeCompanyBuilding,
                ApartmentNumber = Model.GuaranteeCompanyApartmentNumber,
                RegionName = Model.GuaranteeCompanyRegion,
            };

            args.applicantIdentityDocumentType = null;
            // A document type is looked up by its code only when both type and number are filled;
            // otherwise it stays null.
            if ((bool)(Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null))
            {
                args.applicantIdentityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetByCode((int)Model.PhysicalIdentityDocumentType);
            }

            args.empoweredIdentityDocumentType = null;
            if ((bool)(Model.EmpoweredIdentityDocumentType != null && Model.EmpoweredIdentityDocumentNumber != null))
            {
                args.empoweredIdentityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetByCode((int)Model.EmpoweredIdentityDocumentType);
            }

            EPGUBlankWordManager.PrintLipetskPretentionComission(args, Current.RegionCode == 48 ? "Липецкой области" : Current.Inspectorate.ShortPrintName,
            Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);

        }


        public bool IsNotReadOnly
        {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// Loads the full person by the view's Id and copies its data onto the applicant side that
        /// matches IsPhysical, then raises a change for Model. Outside the constructor, the
        /// PhysicalPersonGroup assignment can rerun the group rule in Model_PropertyChanged and
        /// replace the activity type set here.
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            if (Model.IsPhysical)
            {
                PhysicalPerson person = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
                // The test reads the view row but the value comes from the loaded person.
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

                // An empty birthplace or the empty form ",,,," leaves the birth fields as they
                // are. Otherwise up to five comma-separated parts fill country, region, district,
                // city and village in that order.
                if (!String.IsNullOrEmpty(person.Birthplace) && (person.Birthplace != ",,,,"))
                {
                    string[] regions = person.Birthplace.Split(new Char[] { ',' }, 5);
                    for (int i = 0; i < regions.Length; i++)
                    {
                        switch (i)
                        {
                            case 0: Model.PhysicalBirthCountry = regions[i]; break;
                            case 1: Model.PhysicalBirthRegion = regions[i]; break;
                            case 2: Model.PhysicalBirthRegionDistrict = regions[i]; break;
                            case 3: Model.PhysicalBirthCity = regions[i]; break;
                            case 4: Model.PhysicalBirthVillage = regions[i]; break;
                            default: throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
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
                // Document types are set only when the person has one, so existing or default
                // types survive.
                if (person.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }
                Model.PhysicalFirstname = person.Firstname;
                Model.PhysicalIdentityDocumentIssued = person.IdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = person.IdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = person.IdentityDocumentNumber;
                if (person.IdentityDocumentType != null)
                {
                    Model.PhysicalIdentityDocumentType = person.IdentityDocumentType.Code;
                }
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
                // A company's actual address is filled from the same stored address as its legal
                // address.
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
                {
                    Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
                }
                Model.JuridicalName = person.Name;
                Model.JuridicalInn = person.Inn;
                Model.JuridicalKpp = person.Kpp;
                Model.JuridicalOgrn = person.Ogrn;
                Model.JuridicalPhone = person.PhoneNumber;
            }

            OnPropertyChanged(() => Model);
    }

        public void FillByExisting(bool isPhysical)
        {
            SelectedPersonDataWinForm form = new SelectedPersonDataWinForm();
            form.Execute(DataFormExecuteType.Selected,
                item =>
                {
                    // A person of the other type is refused with a warning, and the statement is
                    // left unchanged.
                    if (item.IsPhysical == Model.IsPhysical)
                    {
                        FillByPersonView(item);
                    }
                    else
                    {
                        _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.",
                            MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }, new object[] { Model, Model.IsPhysical, !Model.IsPhysical, false });
        }

        /// <summary>
        /// Searches stored persons matching the applicant. If exactly one is found, it is used
        /// directly; otherwise a dialog lists the results, including an empty list. A non-zero
        /// chosen Id is passed to the person callback for the commission page.
        /// </summary>
        public void ShowPerson()
        {
            List<PersonView> personsView = new List<PersonView>();
            if (Model.IsPhysical)
            {
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    // Searches by first name, surname and birth date in the user's inspectorate,
                    // adding the INN only for the IP group. If nothing is found, it repeats the
                    // search across all inspectorates.
                    personsView = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate
                        (Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null, Current.Inspectorate_Id);

                    if (personsView.Count == 0)
                    {
                        personsView = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates
                            (Model.PhysicalFirstname, Model.PhysicalSurname, new DateTime?(Model.PhysicalBirthDate.Value), Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }

                List<PersonView> personPassport = null;
                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                {
                    personPassport = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(Model.PhysicalIdentityDocumentType.Value,
                        Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    // The identity-document search widens to all inspectorates only when both
                    // searches found nothing locally.
                    if (personPassport.Count == 0 && personsView.Count == 0)
                    {
                        personPassport = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(Model.PhysicalIdentityDocumentType.Value,
                       Model.PhysicalIdentityDocumentNumber);
                    }
                }

                // Document matches are merged in, skipping Ids already found by name.
                if (personPassport != null)
                {
                    foreach (var person in personPassport)
                    {
                        if (personsView.Where(x => x.Id == person.Id).Count() == 0)
                        {
                            personsView.Add(person);
                        }
                    }
                }
            }
            else
            {
                // Companies are searched by INN across all inspectorates first, and only in the
                // user's inspectorate if that finds nothing.
                if (Model.JuridicalInn != null)
                {
                    personsView = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);
                    if (personsView.Count == 0)
                    {
                        personsView = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                    }
                }
            }
            long createdId = 0;
            if (personsView.Count == 1)
            {
                createdId = personsView.First().Id;
            }
            else
            {
                FoundPersonWinForm form = new FoundPersonWinForm(personsView, Model.PguId, Model,false);
                form.GetPersonViewMethod = new FoundPersonWinForm.GetPersonView(
                delegate()
                {
                    createdId = form.PersonView.Id;
                });
                form.ShowDialog();
            }
            // Zero means the dialog was closed without a choice, so no callback is raised.
            if (createdId!=0)
            {
                ShowPersonCallback.CallbackEventHandler.Invoke(GetDAO<PersonViewDAO>().GetById(createdId), PersonOperationPage.PretentionCommission);
            }
        }

        public void PrintNumber()
        {
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }

        public void SelectInsuranceCompany()
        {
            if (_view != null)
            {
                _view.SelectInsuranceCompanyDataForm.Execute(DataFormExecuteType.View, (item) =>
                {
                    Model.OsagoInsuranceCompany = item.Name;
                });
            }
        }

        /// <summary>
        /// Cancelling a new statement needs confirmation; cancelling an edit does not. Either way
        /// the timer is disposed before the finished event is raised with null.
        /// </summary>
        protected override void Cancel()
        {
            if (_executeType == ExecuteType.Insert)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    _timer.Dispose();
                    RaiseExecutionFinishedEvent(null);
                }
            }
            else
            {
                _timer.Dispose();
                RaiseExecutionFinishedEvent(null);
            }
        }
    }
}
