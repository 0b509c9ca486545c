/*
 * Backs the edit form of a statement record (EPGUIssueBlankToManufacturer) in add,
 * copy-from-existing, edit and show modes, keeping applicant, representative, payment, office and
 * PSM blank data on Model. The constructor loads lookup lists and offices, fills defaults or
 * copies an existing statement, builds nine image controls, reads stored FNS and payment results,
 * and starts a ten-second timer that polls LoadResultQueries. FNS and payment requests run through
 * delegate BeginInvoke. Their callbacks and the timer keep results in FNSPL, FNSUL, GISGMPPayment
 * and CreatedFNSSMEVQuestion, and reach the form's labels through the form's own BeginInvoke.
 * Saving runs IsValidate, then SaveChanges, which assigns a PguId when it is empty before the base
 * save and then saves the images under Model.Id; SaveAndExit also writes first statuses and PSM
 * rows. Changing UnitNumber on an edited statement renumbers it and moves dependent records away
 * from _oldPguId.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Core.Data.Consts.WCF;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using static IS.GTNExpert.UI.EPGU.Properties.Resources;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.NSI.WinForms;
using EPGUStatementStatusDAO = IS.GTNExpert.DAL.EPGU.EPGUStatementStatusDAO;
using GISGMPPaymentDAO = IS.GTNExpert.DAL.GISGMP.GISGMPPaymentDAO;
using RegionOptionDAO = IS.GTNExpert.DAL.Common.RegionOptionDAO;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUIssueBlankToManufacturerEditViewModel : AbstractEditViewModel
        <EPGUIssueBlankToManufacturer, EPGUIssueBlankToManufacturerDAO, IEPGUIssueBlankToManufacturerEditView>
    {
        /// <summary>
        /// Time taken at the end of the constructor. For region 76, SaveAndExit passes it to the
        /// generator of first statuses, so those statuses carry the moment the form was opened
        /// rather than the moment of saving.
        /// </summary>
        private DateTime dateTimeCreateViewModel;

        /// <summary>
        /// интегрированная оболочка
        /// </summary>
        private IEPGUIssueBlankToManufacturerEditView viewPSM = null;

        /// <summary>
        /// Set to true as the constructor's very last step. Until then UnitNumber stores values
        /// without the year check or the renumbering prompt, and DoSmevRequestFNS and
        /// DoGISGMPPaymentRequest return null without querying anything.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Backing field of UnitNumber. It holds the office code chosen in the form, and
        /// SaveChanges passes it to the region-76 number generator when a PguId has to be created.
        /// </summary>
        private string _unitNumber;

        /// <summary>
        /// PguId as it stood when the form opened, or after the last renumbering. UnitNumber uses
        /// it as the old number when it moves status and operation records to a newly generated
        /// PguId.
        /// </summary>
        private string _oldPguId;

        /// <summary>
        /// Polling timer created in the constructor. Its callback runs on a thread-pool thread, not
        /// on the form's thread, which is why every label update it causes goes through
        /// BeginInvoke.
        /// </summary>
        private System.Threading.Timer _timer;

        /// <summary>
        /// True only when MFCCorrect is exactly true. Both null and false disable the statement
        /// date.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get
            {
                return MFCCorrect == true;
            }
        }

        /// <summary>
        /// Lets LoadResultQueries push the payment list read by the constructor to the form once,
        /// on the first timer tick that finds a non-empty PguId. After that, only the payment
        /// request callback updates the payment label.
        /// </summary>
        private bool _isFirstLoad = true;

        /// <summary>
        /// The steps run in a fixed order: offices and unit number, PSM rows, new-statement
        /// defaults, image controls, copy from an existing statement, field masks, the polling
        /// timer, event hooks, stored query results, and the PSM toolbar. In add mode the
        /// properties array selects the path. With one element, it is a statement view to copy.
        /// Otherwise element 0 is a service type id, element 1 the IsPhysical flag, and an optional
        /// element 2 a PersonView whose data is filled in.
        /// </summary>
        public EPGUIssueBlankToManufacturerEditViewModel(ExecuteType executeType, EPGUIssueBlankToManufacturer item,
            IEPGUIssueBlankToManufacturerEditView view, params object[] properties) : base(executeType, item, view)
        {
            viewPSM = view;
            _executeType = executeType;
            // Both delegates point at this instance's request methods. FNSRequest and
            // GISGMPPaymentRequest call BeginInvoke on them, so the requests run off the UI
            // thread.
            _myAsyncSMEVQuestionDelegateFNS = DoSmevRequestFNS;
            _myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;

            #region Загрузка коллекций

            try
            {
                // Offices come from the statement's own inspectorate, found by its code, when the
                // statement has one. A statement without an inspectorate uses the current user's
                // inspectorate. Both lists are sorted by UnitNumber.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(
                        GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(
                            GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate)
                                .Id)
                            .OrderBy(x => x.UnitNumber).ToList());
                }
                else
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(
                        GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id)
                            .OrderBy(x => x.UnitNumber).ToList());
                }
                // Any exception in this whole block is swallowed. In that case UnitNumber keeps
                // whatever value it had, and the office list may remain unset.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);

                // A new statement defaults to the office marked IsMain. If no office is marked, or
                // the marked one has a null UnitNumber, it takes the first office in UnitNumber
                // order.
                if (executeType == ExecuteType.Add)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var office = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                            x => x.IsMain == true);
                        if (office != null)
                            UnitNumber = office.UnitNumber;
                        if (UnitNumber == null)
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault()
                                .UnitNumber;
                    }
                }
                else
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // For an existing statement, the office code is taken from PguId between
                        // the first and the last hyphen. For example, "X-0123-45" gives IndexOf 1
                        // and LastIndexOf 6, so Substring(2, 4) yields "0123". A PguId with fewer
                        // than two hyphens gives a negative length, and the exception is swallowed
                        // by the catch below.
                        var modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1,
                            Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                        // The match uses Contains, so the first office in UnitNumber order whose
                        // code merely contains the extracted part wins. For example, an office
                        // "10123" would match "0123" if it sorts first.
                        var office = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                            x => x.UnitNumber.Contains(modelUnitNumber));
                        if (office != null)
                            UnitNumber = office.UnitNumber;
                    }
                    // Records without a creating inspectorate take the statement's inspectorate.
                    // The same default is applied again after the defaults block for every non-add
                    // mode.
                    if (Model.CreatedInspectorate == null)
                        Model.CreatedInspectorate = Model.Inspectorate;
                }
            }
            catch
            {
            }

            try
            {
                // Loads all PSM rows and filters them in memory to those whose parent id equals
                // item.Id. If loading throws, the form starts with an empty list instead of
                // failing.
                BlankPSMCollection = new RangeListCollectionView(GetDAO<EPGUIssueBlankToManufacturerPSMDAO>()
                    .GetAll()
                    .Where(x => x.EPGUIssueBlankToManufacturerId == item.Id).ToList());
            }
            catch
            {
                BlankPSMCollection = new RangeListCollectionView(new List<EPGUIssueBlankToManufacturerPSM>());
            }

            // Add mode with a service type. Element 0 is cast to long and used to look up the
            // service code, and element 1 is cast to bool for IsPhysical; these casts sit outside
            // any catch.
            if (properties != null && executeType == ExecuteType.Add && properties.Count() != 1)
            {
                // PguId is left empty so that SaveChanges generates the statement number on the
                // first save.
                Model.PguId = string.Empty;
                Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long) properties[0]).ServiceCode;
                Model.IsPhysical = (bool) properties[1];
                Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = EPGUConsts.UserIdLiteral;
                Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                // In region 76, a new statement gets a fixed default text for the license supply
                // method.
                if (Current.RegionCode == 76)
                {
                    Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                }


                // With AllowSmev false, the first SaveAndExit in add mode uses Save(false).
                // MFCCorrect false also keeps the statement date disabled through
                // IsEnableStatementDate.
                AllowSmev = false;
                MFCCorrect = false;


                // A third element is a person picked before the form opened. FillByPersonView
                // copies that person's data into the model before any event handlers are attached.
                if (properties.Count() == 3)
                {
                    FillByPersonView((PersonView) properties[2]);
                }
            }

            // Defaults for a new physical applicant are the PassportRF document type,
            // RussianFederation citizenship, the PrivatePerson group and the OtherOrganization
            // activity. Fields already set, for example by FillByPersonView, keep their values
            // because of the ?? operators. These lookups read collections that LoadData fills, so
            // those lists must already be loaded. In copy mode this block runs on the model as it
            // was passed in, and the copy below then overwrites these fields.
            if (executeType == ExecuteType.Add)
            {
                if (Model.IsPhysical)
                {
                    Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ?? IdentityDocumentTypeCollection.SourceCollection
                        .OfType<IdentityDocumentType>()
                        .SingleOrDefault(x => x.Id == Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF).Code;
                    Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>()
                        .SingleOrDefault(x => x.Id == Core.Data.Consts.CitizenshipConst.RussianFederation)
                        .CountryCode;
                    Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection
                        .OfType<PhysicalPersonType>().SingleOrDefault(x =>
                            x.Id == Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson).Id;
                    Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection
                        .OfType<ActivityType>().SingleOrDefault(x =>
                            x.Id == Core.Data.Consts.ActivityTypeConsts.OtherOrganization).Id;
                }
            }
            else
            {
                if (Model.CreatedInspectorate == null)
                    Model.CreatedInspectorate = Model.Inspectorate;
            }

            InputImages = new List<EPGUPhotocopy>();
            OutputImages = new List<EPGUPhotocopy>();
            #endregion

            #region Вкладка общие

            // VisiblePhysical and VisibleJuridical are plain auto-properties that raise no change
            // notification. They are set here and again after a copy, and are not switched if
            // IsPhysical changes later.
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
            // With photocopies enabled in client options, each control is bound to an object type
            // made of "EPGUIssueBlankToManufacturer" plus a photocopy type constant, and to the
            // statement Id. Otherwise the control is built with the single true argument. The nine
            // object types must match the ones used by the ClonePhoto calls further down.
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument,
                    Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, Model.Id,
                    IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonalData = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.PersonalData,
                    Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPersonalData = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.IdentityDocument,
                    Model.Id,
                    IsReadOnly);
            }
            else
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelDecisionOnPuttingIntoProduction = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.DecisionOnPuttingIntoProduction,
                    Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDecisionOnPuttingIntoProduction = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelDocumentOnConformityAssessment = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.DocumentOnConformityAssessment,
                    Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelDocumentOnConformityAssessment = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPayment = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPayment = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEgrip = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEgrip = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEgrul = new ImageControlViewModel(
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEgrul = new ImageControlViewModel(true);
            }

            // All nine controls are flagged IsEPGU, whichever constructor built them. ClonePhoto
            // later adds copied images to their ImagesEPGU lists.
            ImageControlModelEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelEmpoweredPowerDocument.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;
            ImageControlModelIdentityDocument.IsEPGU = true;
            ImageControlModelDecisionOnPuttingIntoProduction.IsEPGU = true;
            ImageControlModelDocumentOnConformityAssessment.IsEPGU = true;
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelEgrip.IsEPGU = true;
            ImageControlModelEgrul.IsEPGU = true;

            #endregion

            #region Заполнение полей заявления

            // Copy mode, with a single statement view. The source record is loaded by its Id. The
            // new statement takes the source's service, applicant, representative, MFC and payment
            // fields, but gets an empty PguId, the current user's creating inspectorate, the
            // present time as statement date, and NotFromPortal true.
            if (properties != null && executeType == ExecuteType.Add && properties.Count() == 1)
            {
                var sourceView = (EPGUIssueBlankToManufacturerView) properties[0];
                var existingmodel = Client.GetById(sourceView.Id);

                Model.PguId = string.Empty;
                Model.ServiceCode = existingmodel.ServiceCode;
                Model.IsPhysical = existingmodel.IsPhysical;

                #region Общие поля

                Model.Inspectorate = existingmodel.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;

                Model.UserId = existingmodel.UserId;
                Model.TypeDeclarant = existingmodel.TypeDeclarant;
                Model.EmpoweredBirthDate = existingmodel.EmpoweredBirthDate;
                Model.EmpoweredFirstname = existingmodel.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = existingmodel.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = existingmodel.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = existingmodel.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = existingmodel.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = existingmodel.EmpoweredMiddlename;
                Model.EmpoweredSurname = existingmodel.EmpoweredSurname;

                #endregion

                #region Юридическое лицо

                Model.JuridicalActivityType = existingmodel.JuridicalActivityType;
                Model.JuridicalApartmentNumber = existingmodel.JuridicalApartmentNumber;
                Model.JuridicalApartmentNumberFact = existingmodel.JuridicalApartmentNumberFact;
                Model.JuridicalBuilding = existingmodel.JuridicalBuilding;
                Model.JuridicalBuildingFact = existingmodel.JuridicalBuildingFact;
                Model.JuridicalCity = existingmodel.JuridicalCity;
                Model.JuridicalCityFact = existingmodel.JuridicalCityFact;
                Model.JuridicalEmail = existingmodel.JuridicalEmail;
                Model.JuridicalHouseNumber = existingmodel.JuridicalHouseNumber;
                Model.JuridicalHouseNumberFact = existingmodel.JuridicalHouseNumberFact;
                Model.JuridicalIndex = existingmodel.JuridicalIndex;
                Model.JuridicalIndexFact = existingmodel.JuridicalIndexFact;
                Model.JuridicalInn = existingmodel.JuridicalInn;
                Model.JuridicalKpp = existingmodel.JuridicalKpp;
                Model.JuridicalName = existingmodel.JuridicalName;
                Model.JuridicalOgrn = existingmodel.JuridicalOgrn;
                Model.JuridicalPhone = existingmodel.JuridicalPhone;
                Model.JuridicalRegion = existingmodel.JuridicalRegion;
                Model.JuridicalRegionDistrict = existingmodel.JuridicalRegionDistrict;
                Model.JuridicalRegionDistrictFact = existingmodel.JuridicalRegionDistrictFact;
                Model.JuridicalRegionFact = existingmodel.JuridicalRegionFact;
                Model.JuridicalStreet = existingmodel.JuridicalStreet;
                Model.JuridicalStreetFact = existingmodel.JuridicalStreetFact;
                Model.JuridicalVillage = existingmodel.JuridicalVillage;
                Model.JuridicalVillageFact = existingmodel.JuridicalVillageFact;

                #endregion

                #region Номер МФЦ, платеж

                // The MFC flag is copied too, so IsEnableStatementDate and MFCNotNull of the copy
                // follow the source statement.
                Model.MFCCode = existingmodel.MFCCode;
                Model.MFCCorrect = existingmodel.MFCCorrect;
                Model.MFCNote = existingmodel.MFCNote;
                Model.PaymentDate = existingmodel.PaymentDate;
                Model.PaymentNumber = existingmodel.PaymentNumber;
                Model.PaymentSum = existingmodel.PaymentSum;
                Model.PaymentType = existingmodel.PaymentType;

                #endregion

                #region Физическое лицо

                Model.PhysicalActivityType = existingmodel.PhysicalActivityType;
                Model.PhysicalApartmentNumber = existingmodel.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = existingmodel.PhysicalBirthCity;
                Model.PhysicalBirthCountry = existingmodel.PhysicalBirthCountry;
                Model.PhysicalBirthDate = existingmodel.PhysicalBirthDate;
                Model.PhysicalBirthplace = existingmodel.PhysicalBirthplace;
                Model.PhysicalBirthRegion = existingmodel.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = existingmodel.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = existingmodel.PhysicalBirthVillage;
                Model.PhysicalBuilding = existingmodel.PhysicalBuilding;
                Model.PhysicalCitizenship = existingmodel.PhysicalCitizenship;
                Model.PhysicalCity = existingmodel.PhysicalCity;
                Model.PhysicalEmail = existingmodel.PhysicalEmail;
                Model.PhysicalFirstname = existingmodel.PhysicalFirstname;
                Model.PhysicalHouseNumber = existingmodel.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = existingmodel.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = existingmodel.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = existingmodel.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = existingmodel.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = existingmodel.PhysicalIndex;
                Model.PhysicalInn = existingmodel.PhysicalInn;
                Model.PhysicalMiddlename = existingmodel.PhysicalMiddlename;
                Model.PhysicalOgrn = existingmodel.PhysicalOgrn;
                Model.PhysicalPersonGroup = existingmodel.PhysicalPersonGroup;
                Model.PhysicalPhone = existingmodel.PhysicalPhone;
                Model.PhysicalRegion = existingmodel.PhysicalRegion;
                Model.PhysicalRegionDistrict = existingmodel.PhysicalRegionDistrict;
                Model.PhysicalSnils = existingmodel.PhysicalSnils;
                Model.PhysicalStreet = existingmodel.PhysicalStreet;
                Model.PhysicalSurname = existingmodel.PhysicalSurname;
                Model.PhysicalVillage = existingmodel.PhysicalVillage;

                #endregion

                // The RequestId is taken over from the source unchanged.
                Model.RequestId = existingmodel.RequestId;

                // The source statement's images are copied into the new controls under the same
                // nine object types. They are written to the database only when SaveChanges gives
                // each control the new Model.Id and calls SaveImages.
                ClonePhoto(existingmodel.Id,
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument,
                    ImageControlModelEmpoweredIdentityDocument);
                ClonePhoto(existingmodel.Id,
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument,
                    ImageControlModelEmpoweredPowerDocument);
                ClonePhoto(existingmodel.Id,
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.PersonalData,
                    ImageControlModelPersonalData);
                ClonePhoto(existingmodel.Id,
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.IdentityDocument,
                    ImageControlModelIdentityDocument);
                ClonePhoto(existingmodel.Id,
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.DecisionOnPuttingIntoProduction,
                    ImageControlModelDecisionOnPuttingIntoProduction);
                ClonePhoto(existingmodel.Id,
                    "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.DocumentOnConformityAssessment,
                    ImageControlModelDocumentOnConformityAssessment);
                ClonePhoto(existingmodel.Id, "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.WriteOffEGRUL,
                    ImageControlModelEgrul);
                ClonePhoto(existingmodel.Id, "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.WriteOffEGRIP,
                    ImageControlModelEgrip);
                ClonePhoto(existingmodel.Id, "EPGUIssueBlankToManufacturer" + EPGUPhotocopyTypeConsts.Payment,
                    ImageControlModelPayment);

                // The office code is recovered from the source PguId in the same way as for edits;
                // for example, "X-0123-45" gives "0123". Any failure keeps the office chosen
                // earlier by the add-mode default.
                try
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var modelUnitNumber = existingmodel.PguId.Substring(existingmodel.PguId.IndexOf("-") + 1,
                            existingmodel.PguId.LastIndexOf("-") - existingmodel.PguId.IndexOf("-") - 1);
                        var office = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(
                            x => x.UnitNumber.Contains(modelUnitNumber));
                        if (office != null)
                            UnitNumber = office.UnitNumber;
                    }
                }
                catch
                {
                }

                // The panels are chosen again because the copy may have changed IsPhysical from
                // the value used above.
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

                // As in the other add path, the first SaveAndExit saves with Save(false) before
                // the final step becomes available.
                AllowSmev = false;
            }

            if (executeType == ExecuteType.Edit)
            {
                // In edit mode, a stored SNILS that does not fit the ddd-ddd-ddd dd pattern has
                // its input mask removed, so the text shows as stored; "12345678901", for example,
                // fails the pattern. The pattern is not anchored, so any text that contains a
                // matching run keeps the mask.
                if (Model.PhysicalSnils != null && !rgxSnils.IsMatch(Model.PhysicalSnils))
                    _view.DeleteMaskFromSnils();
                // Existing statements start with AllowSmev true, which shows btnFinish through
                // PropertyChangedVM. Statements with NotFromPortal false also lose the payment sum
                // mask.
                AllowSmev = true;
                if (Model.NotFromPortal == false)
                    _view.DeleteMaskFromPaymentSum();
            }
            else if (executeType == ExecuteType.Show)
            {
                // Show mode removes both masks whatever the stored values are.
                _view.DeleteMaskFromSnils();
                _view.DeleteMaskFromPaymentSum();

                AllowSmev = true;
            }

            #endregion

            #region Таймер
            // The callback runs on a thread-pool thread. LoadResultQueries reaches the form only
            // through SetFNSPL, SetFNSUL and SetGISGMPPayment, which marshal to the UI thread.
            // Exceptions are swallowed, so one failed poll does not stop later ticks.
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
            _timer.Change(10000, 10000); //DueTime =10 sec - time to begin opertation, Period = 10 sec - period betwwen operations
            #endregion

            #region Запросы СМЭВ

            // Both handlers are attached after the defaults, copies and FillByPersonView above.
            // Those earlier assignments therefore do not trigger the activity-type rules, the mask
            // updates or the under-18 warning in Model_PropertyChanged; later edits do.
            Model.PropertyChanged += Model_PropertyChanged;
            PropertyChanged += PropertyChangedVM;

            // For existing statements, the last stored EgripEgrul query for this PguId is looked
            // up, with the juridical flag equal to !IsPhysical. When one exists, its label shows
            // the pending text until LoadResultQueries reads its result by Id.
            if (executeType == ExecuteType.Show || executeType == ExecuteType.Edit)
            {
                using (UnitOfWork context = new UnitOfWork())
                {
                    SMEVQuestion FNSQuestion =
                        new DAL.SMEV.SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.EgripEgrul,
                            !Model.IsPhysical, default(long?), default(long?), Model.PguId);

                    if (FNSQuestion != null)
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.SandyBrown;
                        }
                        catch
                        {
                        }

                        CreatedFNSSMEVQuestion = FNSQuestion;
                    }

                    // The payment identity format version is read from region option 221.
                    // DoGISGMPPaymentRequest reuses it for later requests.
                    GisGmpVersion =
                        GetDAO<RegionOptionDAO>().Get(221)
                            .ValueData;
                    // Stored payments are read only when the payer can be identified. That means
                    // an identity document type and number, a 12-character physical INN, or a
                    // 10-character juridical INN together with a 9-character KPP. Otherwise the
                    // list is empty, and LoadResultQueries later shows it as no payments.
                    if (
                        (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null) ||
                        (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12) ||
                        (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                         Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor =
                                Color.SandyBrown;
                        }
                        catch
                        {
                        }

                        GISGMPPaymentDAO dao = new GISGMPPaymentDAO(context);
                        // Only stored payment records are read here, through GetAll with the
                        // statement identity. No remote request is made while the form opens.
                        CreatedGISGMPPayment =
                            dao.GetAll(
                                IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(Model,
                                    null,
                                    643,
                                    GisGmpVersion));
                    }
                    else
                    {
                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                    }
                }
            }

            #endregion

            // The toolbar is built after BlankPSMCollection is loaded, because the Open command is
            // added only when rows exist. _oldPguId and _initialized are set last, so nothing
            // earlier in the constructor triggers renumbering or requests.
            BarForPSM = new ObservableCollection<BarModel>();
            CreateToolBarForPSM();
            dateTimeCreateViewModel = DateTime.Now;
            _oldPguId = Model.PguId;
            _initialized = true;
        }

        /// <summary>
        /// Copies each stored image of the given object type and old statement id into the
        /// control's ImagesEPGU list, as a new EPGUPhotocopy carrying the same Image, Number,
        /// ObjectType and Type values. No id or owner is set here; SaveChanges later gives the
        /// control the new Model.Id before SaveImages runs.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
        {
            var existedList = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            if (existedList.Count() > 0)
            {
                foreach (var i in existedList)
                {
                    EPGUPhotocopy newPhoto = new EPGUPhotocopy();
                    newPhoto.Image = i.Image;
                    newPhoto.Number = i.Number;
                    newPhoto.ObjectType = i.ObjectType;
                    newPhoto.Type = i.Type;
                    model.ImagesEPGU.Add(newPhoto);
                }
            }
        }

        /// <summary>
        /// Номер отделения
        /// </summary>
        public string UnitNumber
        {
            get
            {
                return _unitNumber;
            }
            // An equal value does nothing. During construction, or outside edit mode, the value is
            // simply stored. In edit mode after construction, a statement from the current year
            // needs confirmation. Yes generates a new PguId with the region-76 generator, using
            // the inspectorate, the new office code and the service's ThemeCode, then saves and
            // moves status and operation records before storing the code. A different year, or No,
            // raises a change without storing, so a bound control reads the old value back.
            set
            {
                if (_unitNumber != value)
                {
                    if (_initialized && _executeType == ExecuteType.Edit)
                    {
                        // The year is read from the four characters right after the first "[" in
                        // PguId; a number without a year there reads as 0, that is, as made in
                        // another year.
                        int modelYear;
                        int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out modelYear);
                        // A statement from a different calendar year keeps both its number and
                        // its office code.
                        if (DateTime.Now.Year != modelYear)
                        {
                            _view.ShowMessage(
                                "Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.");
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                        else
                        {
                            if (MdiManager.ShowMessage(
                                    string.Format(
                                        "Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"),
                                    "Внимание!",
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                // The old number is captured before PguId changes, because both
                                // update calls below need the old and the new number as a pair.
                                var oldEPGUStatementPguId = _oldPguId;
                                PguId = Client
                                    .GetEPGUStatementPguId76(
                                        (int) Model.Inspectorate,
                                        value,
                                        GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode,
                                            (int) Current.RegionCode).ThemeCode);
                                OnPropertyChanged(() => PguId);
                                // SaveChanges does not generate another number here because PguId
                                // is no longer empty. The statement is stored under the new number
                                // before the status and operation tables are moved to it.
                                SaveChanges();
                                GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldEPGUStatementPguId, PguId);
                                GetDAO<OperationDAO>().UpdateForNewPguId(oldEPGUStatementPguId, PguId);
                                // Keeps _oldPguId in step, so a second office change in the same
                                // session moves the records from the latest number rather than the
                                // first one.
                                _oldPguId = PguId;
                            }
                            else
                            {
                                OnPropertyChanged(() => UnitNumber);
                                return;
                            }
                        }
                    }
                    _unitNumber = value;
                    OnPropertyChanged(() => UnitNumber);
                }
            }
        }

        private bool _allowSmev;

        /// <summary>
        /// The setter raises a change on every assignment, even when the value is the same.
        /// PropertyChangedVM shows btnFinish when the value becomes true. In add mode, true marks
        /// that the first save has already happened.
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
        /// The nine image controls, one per document kind. Each is built in the constructor, filled
        /// by ClonePhoto in copy mode, and saved under the statement Id in SaveChanges; Print
        /// reports seven of them through HasImages.
        /// </summary>
        public ImageControlViewModel ImageControlModelEmpoweredPowerDocument { get; set; }

        public ImageControlViewModel ImageControlModelEmpoweredIdentityDocument { get; set; }

        public ImageControlViewModel ImageControlModelPersonalData { get; set; }

        public ImageControlViewModel ImageControlModelIdentityDocument { get; set; }

        public ImageControlViewModel ImageControlModelDecisionOnPuttingIntoProduction { get; set; }

        public ImageControlViewModel ImageControlModelDocumentOnConformityAssessment { get; set; }

        public ImageControlViewModel ImageControlModelPayment { get; set; }

        public ImageControlViewModel ImageControlModelEgrip { get; set; }

        public ImageControlViewModel ImageControlModelEgrul { get; set; }

        public bool VisiblePhysical { get; set; }

        public bool VisibleJuridical { get; set; }

        public List<EPGUPhotocopy> InputImages { get; set; }

        public List<EPGUPhotocopy> OutputImages { get; set; }

        /// <summary>
        /// Lookup lists filled by LoadData. The constructor reads the identity document, country,
        /// person type and activity type lists to pick defaults, and Model_PropertyChanged reads
        /// the activity type list.
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection { get; private set; }

        public ListCollectionView PhysicalActivityTypeCollection { get; private set; }

        public ListCollectionView JuridicalActivityTypeCollection { get; private set; }

        public ListCollectionView CountryCollection { get; private set; }

        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }

        public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }

        public ListCollectionView InspectorateCollection { get; private set; }

        public ListCollectionView PhysicalPersonTypeCollection { get; private set; }

        /// <summary>
        /// Offices of the statement's inspectorate, sorted by UnitNumber. The constructor picks
        /// UnitNumber from this list.
        /// </summary>
        public ListCollectionView EPGUOfficeWorkCollection { get; private set; }

        /// <summary>
        /// PSM rows that belong to this statement. The toolbar commands edit it in memory, and
        /// SaveBlankPSM writes it after the statement is saved.
        /// </summary>
        public RangeListCollectionView BlankPSMCollection { get; private set; }

        /// <summary>
        /// Posts to the form's UI thread with BeginInvoke, because it is called from the request
        /// callback and from the timer thread. With a result, text containing "Данные найдены"
        /// turns the label green, "Данные не найдены" red, and anything else black. Without a
        /// result, text containing "Ошибка" is red and anything else dark green. The label text
        /// becomes ShortResultText, or a fixed unknown-status text when that is null. All
        /// exceptions are swallowed.
        /// </summary>
        public void SetFNSPL(SMEVQuestion FNSPL)
        {
            ((EPGUIssueBlankToManufacturerEditWinForm) _view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (FNSPL != null && FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Green;
                        }
                        else if (FNSPL.ShortResultText.Contains("Данные не найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Black;
                        }
                    }
                    else
                    {
                        if (FNSPL.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.DarkGreen;
                        }
                    }

                    if (FNSPL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText ?? "Неизвестный статус запроса";
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Runs on the thread that completed the asynchronous call. EndInvoke returns the query
        /// from DoSmevRequestFNS, or rethrows its exception, which is swallowed so the label stays
        /// on the pending text. The result also becomes CreatedFNSSMEVQuestion, so the timer then
        /// re-reads this query by its Id.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionPL(IAsyncResult result)
        {
            try
            {
                FNSPL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                CreatedFNSSMEVQuestion = FNSPL;

                SetFNSPL(FNSPL);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same coloring and text rules as SetFNSPL, applied to the juridical query. Both methods
        /// write the same linkLabel1 control.
        /// </summary>
        public void SetFNSUL(SMEVQuestion FNSUL)
        {
            ((EPGUIssueBlankToManufacturerEditWinForm) _view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (FNSUL != null && FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Green;
                        }
                        else if (FNSUL.ShortResultText.Contains("Данные не найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Black;
                        }
                    }
                    else
                    {
                        if (FNSUL.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.DarkGreen;
                        }
                    }

                    if (FNSUL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText ?? "Неизвестный статус запроса";
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Juridical counterpart of CallbackMyAsyncSMEVQuestionPL. It shares the same delegate, and
        /// stores its result in FNSUL and CreatedFNSSMEVQuestion.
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
        /// Marshals to the UI thread. A null list leaves the label untouched. An empty list shows
        /// "Платежи отсутствуют" in red. A list of n payments shows the found text with the count
        /// in green; for example, three payments end the text with "Количество: 3".
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((EPGUIssueBlankToManufacturerEditWinForm) _view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (GISGMPPayment != null)
                    {
                        string resultText = "";

                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            resultText = "Платежи отсутствуют";

                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                        }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            resultText = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Green;
                        }

                        _view.GetControlByName("linkLabel2").Text = resultText;
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Signature matching DoGISGMPPaymentRequest, so that method can be started with
        /// BeginInvoke and finished with EndInvoke.
        /// </summary>
        public delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);

        private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;

        /// <summary>
        /// Stores the returned list both as GISGMPPayment and as CreatedGISGMPPayment before
        /// posting it to the form. An exception from the request surfaces at EndInvoke and is
        /// swallowed, leaving the label on its pending text.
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
        /// Assigned by the constructor only for show and edit modes, from region option 221.
        /// Otherwise it keeps whatever a caller assigned, null by default, and
        /// DoGISGMPPaymentRequest passes that value on.
        /// </summary>
        public string GisGmpVersion { get; set; }

        /// <summary>
        /// Parameters passed through to SMEVAgent. The first flag selects the juridical query;
        /// FNSRequest passes true for a juridical applicant and false for a physical one.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFNS(bool isUL,
            long inspector_Id,
            long? person_Id,
            string epguId,
            string INN,
            string OGRN,
            string OGRIN);

        /// <summary>
        /// The last known FNS query for this statement, set from the database in the constructor or
        /// by the request callbacks. LoadResultQueries re-reads it by Id. After the first
        /// successful save in add mode, SaveAndExit writes the statement's PguId onto it.
        /// </summary>
        public SMEVQuestion CreatedFNSSMEVQuestion = null;

        /// <summary>
        /// Payments read from storage in the constructor, or returned by the last request.
        /// LoadResultQueries publishes it to the label once, on the first tick.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment = null;

        private MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;

        /// <summary>
        /// Runs on a worker thread through BeginInvoke. When region option 161 has ValueData "1",
        /// it calls FNSRequestFull with a trailing true argument; any other value calls FNSRequest.
        /// It returns null before construction has finished, and reads the option through the base
        /// class's _context.
        /// </summary>
        public SMEVQuestion DoSmevRequestFNS(bool isUL,
            long inspector_Id,
            long? person_Id,
            string epguId,
            string INN,
            string OGRN,
            string OGRIN)
        {
            if (_initialized)
            {
                SMEVAgent smevAgent = new SMEVAgent();
                var regionOption = new RegionOptionDAO(_context).Get(161);
                return regionOption.ValueData == "1"
                    ? smevAgent.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true)
                    : smevAgent.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
            }

            return null;
        }

        private List<GISGMPPayment> _GISGMPPayment;

        /// <summary>
        /// Builds the payer identity from the statement and GisGmpVersion, then requests payments
        /// through SMEVAgent. Each returned payment is stored in its own UnitOfWork(true), and the
        /// generated Id is written back, so the returned list carries database ids. An empty result
        /// stores nothing and returns the empty list. Before construction finishes, it returns
        /// null.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
            {
                SMEVQuestion query = null;
                SMEVAgent smevAgent = new SMEVAgent();
                var payments = smevAgent.RequestPayments(
                    IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(statement,
                        null,
                        643,
                        GisGmpVersion),
                    null,
                    null,
                    statement.IsPhysical,
                    "",
                    out query);

                foreach (var p in payments)
                {
                    using (UnitOfWork context = new UnitOfWork(true))
                    {
                        var dao = new GISGMPPaymentDAO(context);
                        var item = dao.CreateGISGMPPayment(context, p);
                        context.SaveChanges();
                        p.Id = item.Id;
                    }
                }

                return payments;
            }
            else
                return null;
        }

        /// <summary>
        /// Service types are those of group 10 for the current region, sorted by Description.
        /// Activity types and identity document types are each loaded twice, so the physical and
        /// juridical (or representative) selectors get separate lists and separate current items.
        /// </summary>
        protected override void LoadData()
        {
            EPGUServiceTypeCollection =
                new ListCollectionView(
                    GetDAO<EPGUServiceTypeDAO>()
                        .GetByGroupAndRegion(10, (int) Current.RegionCode)
                        .OrderBy(x => x.Description).ToList());

            PhysicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name)
                .ToList());

            JuridicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name)
                .ToList());

            CountryCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll().OrderBy(x => x.FullName).ToList());

            IdentityDocumentTypeCollection =
                new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            EmpoweredIdentityDocumentTypeCollection =
                new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            InspectorateCollection =
                new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());

            PhysicalPersonTypeCollection =
                new ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }

        /// <summary>
        /// True for every group other than PrivatePerson, including an unset (null) group.
        /// </summary>
        public bool IsIPorKFH
        {
            get
            {
                return Model.PhysicalPersonGroup !=
                       IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson;
            }
        }

        /// <summary>
        /// True only for the IP group; a null group gives false.
        /// </summary>
        public bool IsIP
        {
            get
            {
                return Model.PhysicalPersonGroup == IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.IP;
            }
        }

        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change of person group resets the activity type. PrivatePerson gets
            // OtherOrganization, KFH gets APK, and any other group, for example IP, also gets
            // OtherOrganization. Single throws if the needed id is missing from the activity list.
            // Assigning PhysicalActivityType raises a further Model change, which none of these
            // branches act on.
            if (e.PropertyName == GetPropertyName((EPGUIssueBlankToManufacturer x) => x.PhysicalPersonGroup) &&
                Model != null)
            {
                if (IsIPorKFH == false)
                {
                    Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection
                        .OfType<ActivityType>().Single(x =>
                            x.Id == Core.Data.Consts.ActivityTypeConsts.OtherOrganization).Id;
                }
                else
                {
                    if (Model.PhysicalPersonGroup ==
                        IS.GTNExpert.Core.Data.Consts.PhysicalPersonTypeConsts.KFH)
                    {
                        Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection
                            .OfType<ActivityType>().Single(x =>
                                x.Id == Core.Data.Consts.ActivityTypeConsts.APK).Id;
                    }
                    else
                    {
                        Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection
                            .OfType<ActivityType>().Single(x =>
                                x.Id == Core.Data.Consts.ActivityTypeConsts.OtherOrganization)
                            .Id;
                    }
                }

                // Dependent bindings such as IP-only fields are refreshed only here, because
                // IsIPorKFH and IsIP are computed from the model and raise nothing themselves.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }
            if (e.PropertyName == GetPropertyName((EPGUIssueBlankToManufacturer x) => x.PhysicalIdentityDocumentType) ||
                e.PropertyName == GetPropertyName((EPGUIssueBlankToManufacturer x) => x.PhysicalIdentityDocumentIssued) ||
                e.PropertyName == GetPropertyName((EPGUIssueBlankToManufacturer x) => x.PhysicalIdentityDocumentIssueDate) ||
                e.PropertyName == GetPropertyName((EPGUIssueBlankToManufacturer x) => x.PhysicalIdentityDocumentNumber))
            {
                // The identity-document mask is rebuilt when any document field changes. It is
                // left as it is while no document type is chosen.
                if (Model != null && Model.PhysicalIdentityDocumentType != null)
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
            }
            if (e.PropertyName ==
                GetPropertyName((EPGUIssueBlankToManufacturer x) => x.EmpoweredIdentityDocumentType) ||
                e.PropertyName ==
                GetPropertyName((EPGUIssueBlankToManufacturer x) => x.EmpoweredIdentityDocumentIssued) ||
                e.PropertyName ==
                GetPropertyName((EPGUIssueBlankToManufacturer x) => x.EmpoweredIdentityDocumentIssueDate) ||
                e.PropertyName ==
                GetPropertyName((EPGUIssueBlankToManufacturer x) => x.EmpoweredIdentityDocumentNumber))
            {
                // Any change to a representative document field rebuilds that mask. Unlike the
                // physical mask, this happens even when no document type is chosen.
                if (Model != null)
                    _view.UpdateMaskEmpoweredIdentityDocument();
            }
            // Warns when the person turns eighteen after the current moment; someone whose
            // eighteenth birthday is tomorrow still gets the message. It only warns: the date is
            // kept, and a null date is skipped.
            if (e.PropertyName == GetPropertyName((EPGUIssueBlankToManufacturer x) => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate != null)
                {
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.");
                    }
                }
            }
        }

        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // Both branches do the same thing, whether or not the window handle exists. When
            // AllowSmev changes to true, btnFinish becomes visible. Setting AllowSmev to false
            // leaves the button as it is. The handler runs on whatever thread raised the event.
            if (_view != null && ((EPGUIssueBlankToManufacturerEditWinForm) _view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
        }

        /// <summary>
        /// Applies the cached FNSUL, FNSPL and payment results to the labels directly, without
        /// BeginInvoke, so it has to be called on the UI thread. A null query is skipped in every
        /// branch. FNSPL is applied after FNSUL, so when both are set, the physical query's text
        /// and color end up on the shared label.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                try
                {
                    if (FNSUL != null && FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Green;
                        }
                        else if (FNSUL.ShortResultText.Contains("Данные не найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Black;
                        }
                    }
                    else if (FNSUL != null && !FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.DarkGreen;
                        }
                    }

                    if (FNSUL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText ?? "Неизвестный статус запроса";
                    }

                    if (FNSPL != null && FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Green;
                        }
                        else if (FNSPL.ShortResultText.Contains("Данные не найдены"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.Black;
                        }
                    }
                    else if (FNSPL != null && !FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor =
                                Color.DarkGreen;
                        }
                    }

                    if (FNSPL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText ?? "Неизвестный статус запроса";
                    }

                    if (GISGMPPayment != null)
                    {
                        string resultText = "";

                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            resultText = "Платежи отсутствуют";

                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                        }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            resultText = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Green;
                        }

                        _view.GetControlByName("linkLabel2").Text = resultText;
                    }
                }
                catch
                {
                }
            }
        }

        public bool? MFCCorrect
        {
            get { return Model.MFCCorrect; }
            // Writes through to the model and also raises MFCNotNull, which is computed from the
            // same value.
            set
            {
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                OnPropertyChanged(() => MFCNotNull);
            }
        }

        /// <summary>
        /// True only when MFCCorrect is true; null and false both give false.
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

        /// <summary>
        /// The getter builds a new Address on every read, so changing fields on the returned object
        /// does not reach the model. Only assigning a whole Address writes the nine fields, and
        /// assigning null clears all of them.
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
        /// Same rules as PhysicalAddress, applied to the nine actual-address fields with the Fact
        /// suffix.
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
        /// Same rules as PhysicalAddress, applied to the nine legal-address fields of a juridical
        /// applicant.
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

        /// <summary>
        /// Same rules as PhysicalAddress, applied to the juridical actual-address fields.
        /// FillByPersonView fills these from the legal address.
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

        private Regex rgx = new Regex(Car.GrzMask);

        /// <summary>
        /// Three groups of three digits separated by hyphens, then a space and two digits. The
        /// constructor uses this pattern to decide whether to remove the SNILS mask.
        /// </summary>
        private Regex rgxSnils = new Regex("[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]");

        public string PhysicalBirthplace
        {
            get
            {
                // Joins the five parts with commas, null parts reading as empty. An empty
                // birthplace therefore reads ",,,,", the same value FillByPersonView treats as
                // empty.
                return Model.PhysicalBirthCountry + "," +
                       Model.PhysicalBirthRegion + "," +
                       Model.PhysicalBirthRegionDistrict + "," +
                       Model.PhysicalBirthCity + "," +
                       Model.PhysicalBirthVillage;
            }

            set
            {
                // Parts are assigned in order: country, region, district, city, village. Fields
                // beyond the given count keep their old values; "A,B", for example, sets only the
                // country and the region. With more than five parts, the last field takes the
                // remainder: "a,b,c,d,e,f" gives the village "e,f". A null value clears all five
                // fields.
                if (value != null)
                {
                    if (value.Split(',').Count() == 1)
                    {
                        var genes = value.Split(new[] { ',' }, 1);
                        Model.PhysicalBirthCountry = genes[0];
                    }
                    else if (value.Split(',').Count() == 2)
                    {
                        var genes = value.Split(new[] { ',' }, 2);
                        Model.PhysicalBirthCountry = genes[0];
                        Model.PhysicalBirthRegion = genes[1];
                    }
                    else if (value.Split(',').Count() == 3)
                    {
                        var genes = value.Split(new[] { ',' }, 3);
                        Model.PhysicalBirthCountry = genes[0];
                        Model.PhysicalBirthRegion = genes[1];
                        Model.PhysicalBirthRegionDistrict = genes[2];
                    }
                    else if (value.Split(',').Count() == 4)
                    {
                        var genes = value.Split(new[] { ',' }, 4);
                        Model.PhysicalBirthCountry = genes[0];
                        Model.PhysicalBirthRegion = genes[1];
                        Model.PhysicalBirthRegionDistrict = genes[2];
                        Model.PhysicalBirthCity = genes[3];
                    }
                    else if (value.Split(',').Count() >= 5)
                    {
                        var genes = value.Split(new[] { ',' }, 5);
                        Model.PhysicalBirthCountry = genes[0];
                        Model.PhysicalBirthRegion = genes[1];
                        Model.PhysicalBirthRegionDistrict = genes[2];
                        Model.PhysicalBirthCity = genes[3];
                        Model.PhysicalBirthVillage = genes[4];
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

        public string PguId
        {
            get { return Model.PguId; }
            set
            {
                // Outside region 76, the value is prefixed with
                // PguIdLiteralIssueBlankToManufacturer unless its first three characters already
                // equal the literal. The length check keeps Substring in range; a value shorter
                // than three characters, such as "57", is always prefixed. In region 76 the value
                // is stored as given. Then the model, the change event and the form's PguId field
                // are all updated.
                if (Current.RegionCode != 76)
                {
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralIssueBlankToManufacturer)
                    {
                        value = EPGUConsts.PguIdLiteralIssueBlankToManufacturer + value;
                    }
                }

                Model.PguId = value;
                OnPropertyChanged(() => PguId);
                _view.SetPguId(Model.PguId);
            }
        }

        public ICommand FNSCommand
        {
            // A new RelayCommand is created on every read. The same applies to PaymentCommand and
            // PrintCommand.
            get { return new RelayCommand(FNSRequest); }
        }

        public ICommand PaymentCommand
        {
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }

        /// <summary>
        /// The last payment list shown. It is set by the request callback and by the first-tick
        /// step of LoadResultQueries, and read by SetInitialize.
        /// </summary>
        public List<GISGMPPayment> GISGMPPayment
        {
            get { return _GISGMPPayment; }
            set { _GISGMPPayment = value; }
        }

        private SMEVQuestion _FNSUL;

        /// <summary>
        /// The last juridical FNS query shown. LoadResultQueries compares its ResultText with the
        /// stored copy to decide whether the label needs refreshing.
        /// </summary>
        public SMEVQuestion FNSUL
        {
            get { return _FNSUL; }
            set { _FNSUL = value; }
        }

        private SMEVQuestion _FNSPL;

        /// <summary>
        /// The last physical FNS query shown, with the same ResultText comparison in
        /// LoadResultQueries as FNSUL.
        /// </summary>
        public SMEVQuestion FNSPL
        {
            get { return _FNSPL; }
            set { _FNSPL = value; }
        }

        /// <summary>
        /// Starts the FNS query for the applicant. A physical applicant needs a 12-character INN
        /// and a 15-character OGRN; a juridical one needs a 10-character INN and a 13-character
        /// OGRN. When these hold, the label switches to the pending text and the request starts
        /// asynchronously. Otherwise a message lists what is wrong. Nothing happens when there is
        /// no view.
        /// </summary>
        private void FNSRequest()
        {
            if (_view != null)
            {
                var INN = Model.IsPhysical ? Model.PhysicalInn : Model.JuridicalInn;
                var OGRN = Model.IsPhysical ? Model.PhysicalOgrn : Model.JuridicalOgrn;

                if (Model.IsPhysical)
                {
                    if (
                        Model.PhysicalInn != null &&
                        Model.PhysicalInn.Length == 12 &&
                        Model.PhysicalOgrn != null &&
                        Model.PhysicalOgrn.Length == 15)
                    {
                        try
                        {
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"),
                                "Производится запрос СМЭВ из ФНС");
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                        }
                        catch
                        {
                        }

                        // Returns at once. The physical query passes false as the juridical flag
                        // and sends the OGRN both as OGRN and as OGRIN, and its result arrives in
                        // CallbackMyAsyncSMEVQuestionPL.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(
                            false,
                            Current.Inspector_Id,
                            default(long?),
                            Model.PguId,
                            INN,
                            OGRN,
                            OGRN,
                            CallbackMyAsyncSMEVQuestionPL, null);
                    }
                    else
                    {
                        // One line is added per problem, then a closing request. For example, an
                        // 11-character INN and no OGRN give the INN length line, the missing OGRN
                        // line and the closing line.
                        string resultText = "";
                        if (Model.PhysicalInn == null)
                            resultText += "Не заполнен ИНН," + Environment.NewLine;
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                            resultText += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        if (Model.PhysicalOgrn == null)
                            resultText += "Не заполнен ОГРН," + Environment.NewLine;
                        if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15)
                            resultText += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;

                        resultText += "пожалуйста заполните необходимые поля для запроса.";

                        _view.ShowMessage(resultText);
                    }
                }
                else
                {
                    if (
                        Model.JuridicalInn != null &&
                        Model.JuridicalInn.Length == 10 &&
                        Model.JuridicalOgrn != null &&
                        Model.JuridicalOgrn.Length == 13)
                    {
                        try
                        {
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"),
                                "Производится запрос СМЭВ из ФНС");
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel) _view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                        }
                        catch
                        {
                        }

                        // The juridical query passes true as the juridical flag and an empty
                        // OGRIN, and its result arrives in CallbackMyAsyncSMEVQuestionUL.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(
                            true,
                            Current.Inspector_Id,
                            default(long?),
                            Model.PguId,
                            INN,
                            OGRN,
                            "",
                            CallbackMyAsyncSMEVQuestionUL, null);
                    }
                    else
                    {
                        string resultText = "";
                        if (Model.JuridicalInn == null)
                            resultText += "Не заполнен ИНН," + Environment.NewLine;
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                            resultText += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        if (Model.JuridicalOgrn == null)
                            resultText += "Не заполнен ОГРН," + Environment.NewLine;
                        if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                            resultText += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;

                        resultText += "пожалуйста заполните необходимые поля для запроса.";

                        _view.ShowMessage(resultText);
                    }
                }
            }
        }

        /// <summary>
        /// The start condition is the same as in the constructor and does not depend on IsPhysical,
        /// so any of the three identity sets starts the request. The whole model is passed as the
        /// statement. The error message lists problems for the applicant's own group: document type
        /// and number and INN for a physical applicant, INN and KPP for a juridical one.
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null) ||
                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12) ||
                    (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                     Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                {
                    try
                    {
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPaymentGISGMP"),
                            "Производится запрос платежей из ГИС ГМП");
                        _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                        ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;
                    }
                    catch
                    {
                    }

                    // Returns at once. The payment list arrives later in
                    // CallbackMyAsyncGISGMPPayment on a worker thread.
                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(
                        Model,
                        CallbackMyAsyncGISGMPPayment, null
                    );
                }
                else
                {
                    string resultText = "";
                    if (Model.IsPhysical)
                    {
                        if (Model.PhysicalIdentityDocumentType == null)
                            resultText += "Не заполнен тип удостоверения личности," + Environment.NewLine;
                        if (Model.PhysicalIdentityDocumentNumber == null)
                            resultText += "Не заполнен номер удостоверения личности," + Environment.NewLine;
                        if (Model.PhysicalInn == null)
                            resultText += "Не заполнен ИНН," + Environment.NewLine;
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                            resultText += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    }
                    else
                    {
                        if (Model.JuridicalInn == null)
                            resultText += "Не заполнен ИНН," + Environment.NewLine;
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                            resultText += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        if (Model.JuridicalKpp == null)
                            resultText += "Не заполнен КПП," + Environment.NewLine;
                        if (Model.JuridicalKpp != null && Model.JuridicalKpp.Length != 9)
                            resultText += "КПП должен иметь длину 9 цифр," + Environment.NewLine;
                    }

                    resultText += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(resultText);
                }
            }
        }

        /// <summary>
        /// Runs on the timer thread with its own UnitOfWork. When CreatedFNSSMEVQuestion is known,
        /// that query is re-read by its Id. Otherwise, and only with a PguId, the latest EgripEgrul
        /// query for that PguId is read. A query replaces FNSPL or FNSUL, is marked as shown, and
        /// is posted to the form only when nothing was cached or its ResultText differs, so
        /// unchanged results cause no UI work. Without a PguId, only a known query id is polled.
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                if (Model != null && !string.IsNullOrEmpty(Model.PguId))
                {
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            SMEVQuestion q = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (q != null && (FNSPL == null || FNSPL.ResultText != q.ResultText))
                            {
                                FNSPL = q;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(q.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            SMEVQuestion q = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (q != null && (FNSUL == null || FNSUL.ResultText != q.ResultText))
                            {
                                FNSUL = q;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(q.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                    else
                    {
                        if (Model.IsPhysical)
                        {
                            SMEVQuestion q = new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.EgripEgrul,
                                false, default(long?), default(long?), Model.PguId);
                            if (q != null && (FNSPL == null || FNSPL.ResultText != q.ResultText))
                            {
                                FNSPL = q;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(q.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            SMEVQuestion q = new SMEVQuestionDAO(context).GetLastOnType(SMEVQuestionTypeEnum.EgripEgrul,
                                true, default(long?), default(long?), Model.PguId);
                            if (q != null)
                            {
                                if (FNSUL == null || FNSUL.ResultText != q.ResultText)
                                {
                                    FNSUL = q;
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(q.Id);
                                    SetFNSUL(FNSUL);
                                }
                            }
                        }
                    }

                    // Publishes the payments read by the constructor exactly once, on the first
                    // tick that has a PguId. Later lists come only from the request callback.
                    if (_isFirstLoad)
                    {
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);

                        _isFirstLoad = false;
                    }
                }
                else
                {
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            SMEVQuestion q = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (q != null && (FNSPL == null || FNSPL.ResultText != q.ResultText))
                            {
                                FNSPL = q;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(q.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            SMEVQuestion q = new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id);
                            if (q != null && (FNSUL == null || FNSUL.ResultText != q.ResultText))
                            {
                                FNSUL = q;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(q.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                }
            }
        }

        protected override void SaveChanges()
        {
            // A payment type of 0 is stored as null.
            if (Model.PaymentType == 0)
            {
                Model.PaymentType = null;
            }
            // An empty PguId is generated before saving. Region 76 builds it from the statement's
            // inspectorate (or the current one), UnitNumber and the service's ThemeCode. Other
            // regions take the numeric result of GetEPGUIssueBlankToManufacturerPguId, to which
            // the PguId setter adds the literal prefix; a result of 57, for example, becomes the
            // prefix followed by "57".
            if (PguId == string.Empty || PguId == null)
            {
                PguId = Current.RegionCode == 76
                    ? Client.GetEPGUStatementPguId76(
                        Model.Inspectorate == null ? (int) Current.InspectorateCode : (int) Model.Inspectorate,
                        UnitNumber,
                        GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int) Current.RegionCode)
                            .ThemeCode)
                    : Client.GetEPGUIssueBlankToManufacturerPguId().ToString();
            }
            // Images are saved after the base save. Each control receives Model.Id as read at that
            // point, so copied or newly added images are stored under the statement's id.
            base.SaveChanges();

            ImageControlModelEmpoweredIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredIdentityDocument.SaveImages();

            ImageControlModelEmpoweredPowerDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredPowerDocument.SaveImages();

            ImageControlModelPersonalData.CurrentObjectId = Model.Id;
            ImageControlModelPersonalData.SaveImages();

            ImageControlModelIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelIdentityDocument.SaveImages();

            ImageControlModelDecisionOnPuttingIntoProduction.CurrentObjectId = Model.Id;
            ImageControlModelDecisionOnPuttingIntoProduction.SaveImages();

            ImageControlModelDocumentOnConformityAssessment.CurrentObjectId = Model.Id;
            ImageControlModelDocumentOnConformityAssessment.SaveImages();

            ImageControlModelPayment.CurrentObjectId = Model.Id;
            ImageControlModelPayment.SaveImages();

            ImageControlModelEgrip.CurrentObjectId = Model.Id;
            ImageControlModelEgrip.SaveImages();

            ImageControlModelEgrul.CurrentObjectId = Model.Id;
            ImageControlModelEgrul.SaveImages();
        }

        public override ICommand CancelCommand
        {
            get { return base.CancelCommand; }
        }

        /// <summary>
        /// Validates only the tab of the applicant's group, then the statement. The first step that
        /// fails shows its own message and stops validation.
        /// </summary>
        protected override bool IsValidate()
        {
            if (Model.IsPhysical)
            {
                if (!IsValidatePhysicalTab()) return false;
            }
            else
            {
                if (!IsValidateJuridicalTab()) return false;
            }

            if (!IsValidateStatement()) return false;

            return true;
        }

        /// <summary>
        /// Joins a header line with one line per error, using each error's message text; two
        /// errors, for example, give a three-line message. It returns false when there was anything
        /// to report.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                var resultText = "Не заполнены обязательные поля формы:";
                foreach (var e in errors)
                {
                    resultText += Environment.NewLine + e.ErrorMessage;
                }

                _view.ShowMessage(resultText);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fields count as missing only when null, so empty strings pass. BlankNumber may be null
        /// or zero, but a negative count is rejected. Region 48 also requires the expense report,
        /// the registry statement and all conformity document fields, and there a
        /// ConformityDocumentType of 0 counts as missing.
        /// </summary>
        private bool IsValidatePhysicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            if (Model.PhysicalPersonGroup == null)
                errors.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            if (Model.PhysicalActivityType == null) 
                errors.Add(new DbValidationError("PhysicalActivityType", "Вид деятельности"));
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
            if (Model.BlankNumber != null && Model.BlankNumber < 0)
                errors.Add(new DbValidationError("BlankNumber", "Количество бланков"));

            if (Current.RegionCode == 48)
            {
                if (Model.ExpenseReportDocumentNumber == null) errors.Add(new DbValidationError("ExpenseReportDocumentNumber", "Номер отчёта о расходовании (порче, утрате)"));
                if (Model.ExpenseReportDocumentDate == null) errors.Add(new DbValidationError("ExpenseReportDocumentDate", "Дата отчёта о расходовании (порче, утрате)"));
                if (Model.StatmentDocumentNumber == null) errors.Add(new DbValidationError("StatmentDocumentNumber", "Номер выписки из единого реестра уполномоченных органов"));
                if (Model.StatmentDocumentDate == null) errors.Add(new DbValidationError("StatmentDocumentDate", "Дата выписки из единого реестра уполномоченных органов"));
                if (Model.ConformityDocumentType == null || Model.ConformityDocumentType == 0) errors.Add(new DbValidationError("ConformityDocumentType", "Тип сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentSerie == null) errors.Add(new DbValidationError("ConformityDocumentSerie", "Серия сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentNumber == null) errors.Add(new DbValidationError("ConformityDocumentNumber", "Номер сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentDate == null) errors.Add(new DbValidationError("ConformityDocumentDate", "Дата выдачи сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentIssued == null) errors.Add(new DbValidationError("ConformityDocumentIssued", "Кем выдан сертификат соответствия или декларация о соответствии"));
            }

            return resultValidateTab(errors);
        }

        /// <summary>
        /// A juridical applicant needs activity type, name, INN, OGRN, and both the legal and the
        /// actual region; KPP is not required here. The BlankNumber rule and the region-48 extras
        /// are the same as on the physical tab.
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            if (Model.JuridicalActivityType == null) errors.Add(new DbValidationError("JuridicalActivityType", "Вид деятельности"));
            if (Model.JuridicalName == null) errors.Add(new DbValidationError("JuridicalName", "Наименование"));
            if (Model.JuridicalInn == null) errors.Add(new DbValidationError("JuridicalInn", "ИНН"));
            if (Model.JuridicalOgrn == null) errors.Add(new DbValidationError("JuridicalOgrn", "ОГРН"));
            if (Model.JuridicalRegion == null) errors.Add(new DbValidationError("JuridicalRegion", "Регион адреса"));
            if (Model.JuridicalRegionFact == null) errors.Add(new DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));
            if (Model.BlankNumber != null && Model.BlankNumber < 0)
                errors.Add(new DbValidationError("BlankNumber", "Количество бланков"));
            if (Current.RegionCode == 48)
            {
                if (Model.ExpenseReportDocumentNumber == null) errors.Add(new DbValidationError("ExpenseReportDocumentNumber", "Номер отчёта о расходовании (порче, утрате)"));
                if (Model.ExpenseReportDocumentDate == null) errors.Add(new DbValidationError("ExpenseReportDocumentDate", "Дата отчёта о расходовании (порче, утрате)"));
                if (Model.StatmentDocumentNumber == null) errors.Add(new DbValidationError("StatmentDocumentNumber", "Номер выписки из единого реестра уполномоченных органов"));
                if (Model.StatmentDocumentDate == null) errors.Add(new DbValidationError("StatmentDocumentDate", "Дата выписки из единого реестра уполномоченных органов"));
                if (Model.ConformityDocumentType == null || Model.ConformityDocumentType == 0) errors.Add(new DbValidationError("ConformityDocumentType", "Тип сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentSerie == null) errors.Add(new DbValidationError("ConformityDocumentSerie", "Серия сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentNumber == null) errors.Add(new DbValidationError("ConformityDocumentNumber", "Номер сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentDate == null) errors.Add(new DbValidationError("ConformityDocumentDate", "Дата выдачи сертификата соответствия или декларация о соответствии"));
                if (Model.ConformityDocumentIssued == null) errors.Add(new DbValidationError("ConformityDocumentIssued", "Кем выдан сертификат соответствия или декларация о соответствии"));
            }
            return resultValidateTab(errors);
        }

        private bool IsValidateStatement()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            return resultValidateTab(errors);
        }

        /// <summary>
        /// Does nothing for a read-only form. In add mode, the first call with AllowSmev false runs
        /// Save(false); on success it sets AllowSmev, which shows btnFinish. The next call runs
        /// Save(true). After a successful save with a non-zero Id, it links the FNS query, writes
        /// region-76 first statuses, and saves the PSM rows. In other modes it runs Save(true) and
        /// then saves the PSM rows, whatever Save returned.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Add)
                {
                    var allowSmev = false;
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            allowSmev = true;
                        }
                    }
                    else
                    {
                        allowSmev = Save(true);
                    }

                    if ((Model.Id != 0) & allowSmev)
                    {
                        using (UnitOfWork context = new UnitOfWork())
                        {
                            // The query loaded in this context receives the statement's PguId, and
                            // context.SaveChanges below writes it. This links a query made before
                            // the number existed to the saved statement.
                            if (CreatedFNSSMEVQuestion != null && CreatedFNSSMEVQuestion.Id != 0)
                                new SMEVQuestionDAO(context).GetById(CreatedFNSSMEVQuestion.Id).PguId =
                                    Model.PguId;
                            // For region 76, existing statuses for the PguId are deleted before
                            // the first statuses are generated, so repeating this step does not
                            // add duplicates. The statuses use dateTimeCreateViewModel as their
                            // time.
                            if (Current.RegionCode == 76)
                            {
                                EPGUStatementStatusDAO dao = new EPGUStatementStatusDAO(context);
                                dao.DeleteStatusByPguId(Model.PguId);
                                foreach (EPGUStatementStatus status in
                                    new GenerateFirstStatusesAfterCreateStatementFactory
                                        (
                                        (int) Current.RegionCode).GetGenerator()
                                        .GenerateFirstStatusesAfterCreateStatementIssueBlankToManufacturer(
                                            dateTimeCreateViewModel,
                                            Model.PguId,
                                            Model.ServiceCode,
                                            default(DateTime?),
                                            (int) Current.RegionCode,
                                            Current.Inspector_Id))
                                    dao.Add(status);
                            }
                            context.SaveChanges();
                        }
                        SaveBlankPSM();
                    }
                }
                else
                {
                    Save(true);
                    SaveBlankPSM();
                }
            }
        }

        /// <summary>
        /// Ids of rows removed by DeletePSM, boxed as objects. SaveBlankPSM unboxes each one as a
        /// long.
        /// </summary>
        private List<object> DeleteBlankPSMCollection = new List<object>();

        /// <summary>
        /// Calls ChangeOrAdd for every row currently in the collection, then DeleteAndCommit for
        /// each recorded id. An id of 0 is skipped, because a row that was added and removed before
        /// any save was never stored.
        /// </summary>
        private void SaveBlankPSM()
        {
            //Создаем
            if (BlankPSMCollection != null)
            {
                foreach (EPGUIssueBlankToManufacturerPSM item in BlankPSMCollection)
                {
                    GetDAO<EPGUIssueBlankToManufacturerPSMDAO>().ChangeOrAdd(item);
                }
            }

            //Удаляем
            foreach (long delete in DeleteBlankPSMCollection)
            {
                if (delete != 0)
                {
                    GetDAO<EPGUIssueBlankToManufacturerPSMDAO>().DeleteAndCommit(delete);
                }
            }
        }


        /// <summary>
        /// The collection's current item cast to the PSM type, or null when nothing is current.
        /// </summary>
        protected virtual EPGUIssueBlankToManufacturerPSM SelectedItem
        {
            get
            {
                if (BlankPSMCollection.CurrentItem != null)
                    return BlankPSMCollection.CurrentItem as EPGUIssueBlankToManufacturerPSM;
                return null;
            }
        }

        #region Команда "Добавить..."

        /// <summary>
        /// A new command object on every read. CreateToolBarForPSM reads it once, when the toolbar
        /// is built.
        /// </summary>
        private MyParentCommand AddPSMCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.ToolbarItem, AddPSM)
                {
                    Caption = "Добавить",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/add2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/add2_16.png")
                };
            }
        }

        /// <summary>
        /// Opens the PSM sub-form in add mode with Model as the parent. The callback appends the
        /// returned row and makes it current. Nothing reaches the database until SaveBlankPSM runs.
        /// </summary>
        private void AddPSM()
        {
            viewPSM.IssuePSM.Execute(ExecuteType.Add, null,
                itemPSM =>
                {
                    BlankPSMCollection.InsertItem(BlankPSMCollection.Count, itemPSM);
                    BlankPSMCollection.MoveCurrentToLast();
                }, Model);
        }

        #endregion

        #region Команда "Изменить..."

        private MyParentCommand EditPSMCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.ToolbarItem, EditPSM)
                {
                    Caption = "Редактировать",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/replace2_16.png")
                };
            }
        }

        /// <summary>
        /// The sub-form receives a new object built from the selected row's Serie, Number, Notation
        /// and parent, not the row itself. The callback gives the returned row the selected row's
        /// Id, so SaveBlankPSM writes it under the same id. InsertItem then receives both the old
        /// row and the new one.
        /// </summary>
        private void EditPSM()
        {
            if (SelectedItem != null)
            {
                viewPSM.IssuePSM.Execute(ExecuteType.Edit, new EPGUIssueBlankToManufacturerPSM(
                        SelectedItem.Serie,
                        SelectedItem.Number,
                        SelectedItem.Notation,
                        SelectedItem.EPGUIssueBlankToManufacturer.Id
                        , SelectedItem.EPGUIssueBlankToManufacturer),
                    itemPSM =>
                    {
                        itemPSM.Id = SelectedItem.Id;
                        BlankPSMCollection.InsertItem(SelectedItem, itemPSM);
                    }, Model);
            }
        }

        #endregion

        #region Команда "Удалить"

        private MyParentCommand DeletePSMCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.ToolbarItem, DeletePSM)
                {
                    Caption = "Удалить",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/delete2_16.png")
                };
            }
        }

        /// <summary>
        /// Opens the selected row in show mode with no callback, so nothing comes back into the
        /// collection.
        /// </summary>
        private MyParentCommand ShowPSMCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.ToolbarItem, () =>
                {
                    if (SelectedItem != null)
                    {
                        viewPSM.IssuePSM.Execute(ExecuteType.Show, SelectedItem, null, Model);
                    }
                })
                {
                    Caption = "Открыть",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/form_green_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/form_green_16.png")
                };
            }
        }

        /// <summary>
        /// After confirmation, the row's id is recorded for SaveBlankPSM and the row is removed
        /// from the view. The id is taken first because SelectedItem reads the current item, which
        /// changes once the row is removed.
        /// </summary>
        private void DeletePSM()
        {
            if (SelectedItem != null)
            {
                if (_view.ShowMessage("Вы уверены, что хотите удалить бланк?", MessageBoxButton.YesNo,
                        MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    DeleteBlankPSMCollection.Add(SelectedItem.Id);
                    BlankPSMCollection.Remove(SelectedItem);
                }
            }
        }

        /// <summary>
        /// Registered with this class as owner and a null default; the constructor assigns the
        /// actual collection before building the toolbar.
        /// </summary>
        public static readonly DependencyProperty BarForPSMProperty =
            DependencyProperty.Register("BarForPSM", typeof(ObservableCollection<BarModel>),
                typeof(EPGUIssueBlankToManufacturerEditViewModel), new PropertyMetadata(null));

        /// <summary>
        /// Свойство выпадающего меню
        /// </summary>
        public ObservableCollection<BarModel> BarForPSM
        {
            get { return (ObservableCollection<BarModel>) GetValue(BarForPSMProperty); }
            set { SetValue(BarForPSMProperty, value); }
        }

        /// <summary>
        /// Builds one bar. Add, edit and delete are added in every mode except show. Open is added
        /// only when rows exist at construction, so a statement that opens with no rows gets no
        /// Open command, even after rows are added.
        /// </summary>
        protected void CreateToolBarForPSM()
        {
            var barForPSM = new BarModel();
            BarForPSM.Add(barForPSM);

            if (_executeType != ExecuteType.Show)
            {
                barForPSM.Commands.Add(AddPSMCommand);
                barForPSM.Commands.Add(EditPSMCommand);
                barForPSM.Commands.Add(DeletePSMCommand);
            }

            if (BlankPSMCollection != null && BlankPSMCollection.Count > 0)
            {
                barForPSM.Commands.Add(ShowPSMCommand);
            }
        }

        #endregion

        private void RefreshBlankPSMCollection()
        {
        }

        public ICommand PrintCommand
        {
            get { return new RelayCommand(Print); }
        }

        /// <summary>
        /// Печать анкеты согласно требованиям области
        /// </summary>
        public void Print()
        {
            // Builds the print argument from the model, plus legal and physical addresses filled
            // from the same fields as the address properties. The waybill is looked up by PguId;
            // without one, blanks and blankNumbers are null. Region 48 prints a fixed region name
            // instead of the inspectorate's short print name. Seven image controls report
            // HasImages, and the comma-removal and template options are passed through.
            var argument = new EPGUIssueBlankToManufacturerArgument(Model)
            {
                juridicalAddress = new Address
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
                },
                physicalAddress = new Address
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
                }
            };
            var dao = GetDAO<TradingOrganizationIssueWaybillDAO>();
            var issueWaybill = dao.GetByEPGUStatementId(Model.PguId);
            argument.tradingOrganizationIssueWaybill = issueWaybill;
            argument.blanks = issueWaybill != null ? dao.GetBlanksById(issueWaybill.Id).ToString() : null;
            argument.blankNumbers = issueWaybill != null ? dao.GetBlankNumberById(issueWaybill.Id).ToString() : null;
            EPGUBlankWordManager.PrintIssueBlankToManufacturer(argument,
                Current.RegionCode == 48 ? "Заречного края" : Current.Inspectorate.ShortPrintName,
                Current.Inspector.InitialsName, ImageControlModelEmpoweredIdentityDocument.HasImages,
                ImageControlModelEmpoweredPowerDocument.HasImages, ImageControlModelEgrip.HasImages,
                ImageControlModelEgrul.HasImages,
                ImageControlModelDecisionOnPuttingIntoProduction.HasImages,
                ImageControlModelDocumentOnConformityAssessment.HasImages, ImageControlModelPayment.HasImages,
                ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
        }

        public void PrintNumber()
        {
            // Prints the statement number together with the MFC code, the statement date and the
            // current inspector's initials.
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate,
                Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Активность полей на форме
        /// </summary>
        public bool IsNotReadOnly => !IsReadOnly;

        /// <summary>
        /// Заполнить данные о физ. лице
        /// </summary>
        /// <param name="item"></param>
        public void FillByPersonView(PersonView item)
        {
            // The full record is loaded from the physical or the juridical DAO according to the
            // statement's IsPhysical, not the view's. The activity type is copied only when the
            // view carries one, though the value itself comes from the loaded record. Document
            // types are copied as their Code, and only when set; the person's Ogrnip goes into
            // PhysicalOgrn.
            if (Model.IsPhysical)
            {
                var existingPerson = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
                if (item.ActivityType_Id != null)
                {
                    Model.PhysicalActivityType = existingPerson.ActivityType_Id;
                }
                Model.PhysicalIndex = existingPerson.Address.ZipCode;
                Model.PhysicalRegionDistrict = existingPerson.Address.RegionDistrict;
                Model.PhysicalCity = existingPerson.Address.City;
                Model.PhysicalVillage = existingPerson.Address.Village;
                Model.PhysicalStreet = existingPerson.Address.Street;
                Model.PhysicalHouseNumber = existingPerson.Address.HouseNumber;
                Model.PhysicalBuilding = existingPerson.Address.Building;
                Model.PhysicalApartmentNumber = existingPerson.Address.ApartmentNumber;
                Model.PhysicalRegion = existingPerson.Address.RegionName;
                Model.PhysicalBirthDate = existingPerson.BirthDate;
                // An empty birthplace, or one that is only the four separators, leaves the five
                // birthplace fields as they were. Otherwise at most five parts are produced, and
                // each goes to the field of its position.
                if (!string.IsNullOrEmpty(existingPerson.Birthplace) && existingPerson.Birthplace != ",,,,")
                {
                    var genes = existingPerson.Birthplace.Split(new[] { ',' }, 5);
                    for (int i = 0; i < genes.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                Model.PhysicalBirthCountry = genes[i];
                                break;
                            case 1:
                                Model.PhysicalBirthRegion = genes[i];
                                break;
                            case 2:
                                Model.PhysicalBirthRegionDistrict = genes[i];
                                break;
                            case 3:
                                Model.PhysicalBirthCity = genes[i];
                                break;
                            case 4:
                                Model.PhysicalBirthVillage = genes[i];
                                break;
                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                    }
                }
                Model.PhysicalCitizenship = existingPerson.Citizenship.CountryCode;
                Model.PhysicalEmail = existingPerson.Email;
                Model.EmpoweredFirstname = existingPerson.EmpoweredFirstname;
                Model.EmpoweredMiddlename = existingPerson.EmpoweredMiddlename;
                Model.EmpoweredSurname = existingPerson.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = existingPerson.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = existingPerson.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = existingPerson.EmpoweredIdentityDocumentNumber;
                if (existingPerson.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = existingPerson.EmpoweredIdentityDocumentType.Code;
                }
                Model.PhysicalFirstname = existingPerson.Firstname;
                Model.PhysicalIdentityDocumentIssued = existingPerson.IdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = existingPerson.IdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = existingPerson.IdentityDocumentNumber;
                if (existingPerson.IdentityDocumentType != null)
                {
                    Model.PhysicalIdentityDocumentType = existingPerson.IdentityDocumentType.Code;
                }
                Model.PhysicalInn = existingPerson.Inn;
                Model.PhysicalMiddlename = existingPerson.Middlename;
                Model.PhysicalOgrn = existingPerson.Ogrnip;
                Model.PhysicalPhone = existingPerson.PhoneNumber;
                Model.PhysicalPersonGroup = existingPerson.PhysicalPersonType_Id;
                Model.PhysicalSurname = existingPerson.Surname;
                Model.PhysicalSnils = existingPerson.Snils;
            }
            else
            {
                // For a juridical applicant, the legal address is also copied into every
                // actual-address field.
                var existingPerson = GetDAO<JuridicalPersonDAO>().GetById(item.Id);
                Model.JuridicalActivityType = existingPerson.ActivityType_Id;
                Model.JuridicalIndex = existingPerson.Address.ZipCode;
                Model.JuridicalRegionDistrict = existingPerson.Address.RegionDistrict;
                Model.JuridicalCity = existingPerson.Address.City;
                Model.JuridicalVillage = existingPerson.Address.Village;
                Model.JuridicalStreet = existingPerson.Address.Street;
                Model.JuridicalHouseNumber = existingPerson.Address.HouseNumber;
                Model.JuridicalBuilding = existingPerson.Address.Building;
                Model.JuridicalApartmentNumber = existingPerson.Address.ApartmentNumber;
                Model.JuridicalRegion = existingPerson.Address.RegionName;
                Model.JuridicalIndexFact = existingPerson.Address.ZipCode;
                Model.JuridicalRegionDistrictFact = existingPerson.Address.RegionDistrict;
                Model.JuridicalCityFact = existingPerson.Address.City;
                Model.JuridicalVillageFact = existingPerson.Address.Village;
                Model.JuridicalStreetFact = existingPerson.Address.Street;
                Model.JuridicalHouseNumberFact = existingPerson.Address.HouseNumber;
                Model.JuridicalBuildingFact = existingPerson.Address.Building;
                Model.JuridicalApartmentNumberFact = existingPerson.Address.ApartmentNumber;
                Model.JuridicalRegionFact = existingPerson.Address.RegionName;
                Model.JuridicalEmail = existingPerson.Email;
                Model.EmpoweredFirstname = existingPerson.EmpoweredFirstname;
                Model.EmpoweredMiddlename = existingPerson.EmpoweredMiddlename;
                Model.EmpoweredSurname = existingPerson.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = existingPerson.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = existingPerson.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = existingPerson.EmpoweredIdentityDocumentNumber;
                if (existingPerson.EmpoweredIdentityDocumentType != null)
                {
                    Model.EmpoweredIdentityDocumentType = existingPerson.EmpoweredIdentityDocumentType.Code;
                }
                Model.JuridicalName = existingPerson.Name;
                Model.JuridicalInn = existingPerson.Inn;
                Model.JuridicalKpp = existingPerson.Kpp;
                Model.JuridicalOgrn = existingPerson.Ogrn;
                Model.JuridicalPhone = existingPerson.PhoneNumber;
            }

            // Raises a change for Model itself, so bindings to its fields refresh at once after
            // the bulk copy.
            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// Opens the person selection form in add mode, with flags for the statement's own group.
        /// The callback fills the statement only from a person of the same group, and shows a
        /// message otherwise.
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Add, item =>
                {
                    if (item.IsPhysical == Model.IsPhysical)
                    {
                        FillByPersonView(item);
                    }
                    else
                    {
                        _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.");
                    }
                },
                Model, Model.IsPhysical, !Model.IsPhysical, false);
        }

        /// <summary>
        /// Открытие формы поиска лица
        /// </summary>
        public void ShowPerson()
        {
            // A physical applicant is searched by name and birth date, adding the INN for the IP
            // group, first in the current inspectorate and then in all of them. A search by
            // identity document follows when a document is given.
            var personList = new List<PersonView>();

            if (Model.IsPhysical)
            {
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    personList = GetDAO<PersonViewDAO>()
                        .GetPersonByFIOAndBirthdate(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, 
                        Model.PhysicalPersonGroup == Core.Data.Consts.PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null, Current.Inspectorate_Id);
                    if (personList.Count == 0)
                        personList =
                            GetDAO<PersonViewDAO>()
                                .GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname,
                                    Model.PhysicalBirthDate, Model.PhysicalPersonGroup == Core.Data.Consts.PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                }
                List<PersonView> docPersons = null;
                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                {
                    docPersons =
                        GetDAO<PersonViewDAO>()
                            .GetPersonByIdentityDocument((int) Model.PhysicalIdentityDocumentType,
                                Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    // The all-inspectorates document search runs only when both searches in the
                    // current inspectorate found nothing.
                    if (docPersons.Count == 0 && personList.Count == 0)
                        docPersons = GetDAO<PersonViewDAO>()
                            .GetPersonByIdentityDocumentAllInspectorates((int) Model.PhysicalIdentityDocumentType,
                                Model.PhysicalIdentityDocumentNumber);
                }


                // Document matches are merged into the name matches, skipping any person whose Id
                // is already in the list.
                if (docPersons != null)
                {
                    foreach (var person in docPersons)
                    {
                        if (personList.Count(x => x.Id == person.Id) == 0)
                        {
                            personList.Add(person);
                        }
                    }
                }
            }
            else
            {
                // A juridical applicant is searched by INN across all inspectorates first, and in
                // the current one only when that finds nothing; this is the opposite order from
                // the physical search.
                if (Model.JuridicalInn != null)
                {
                    personList =
                        GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);
                    if (personList.Count == 0)
                        personList = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                }
            }


            // Exactly one match is used directly. Zero or several matches open FoundPersonWinForm
            // modally, and its callback records the chosen id. If nothing is chosen, the id stays
            // 0 and the callback below is not raised.
            long createdId = 0;
            if (personList.Count == 1)
                createdId = personList.First().Id;
            else
            {
                FoundPersonWinForm form;
                form = new FoundPersonWinForm(personList, Model.PguId, Model);
                form.GetPersonViewMethod = () => { createdId = form.PersonView.Id; };
                ((Form) form).ShowDialog();
            }
            if (createdId != 0)
            {
                ShowPersonCallback.CallbackEventHandler(
                    GetDAO<PersonViewDAO>().GetById(createdId), PersonOperationPage.EPGUIssueBlank);
            }
        }

        /// <summary>
        /// In add mode, cancelling asks for confirmation before finishing. In every other mode the
        /// form finishes at once, and in both cases null is passed as the result.
        /// </summary>
        protected override void Cancel()
        {
            if (_executeType == ExecuteType.Add)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?", MessageBoxButton.OKCancel,
                        MessageBoxImage.Exclamation) == MessageBoxResult.OK)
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
