/*
 * Builds the edit view-model for a mortgage statement record. The constructor picks the office
 * unit, fills a new record either from caller-supplied arguments or by copying another statement,
 * and wires the statement to its stop-document, car and photocopy sub-models. Photocopy controls
 * follow a fixed layout: fifteen per statement plus three per mortgaged car, with placeholder
 * controls when photocopies are switched off so the positions stay stable. The execute type
 * decides which input masks are dropped and whether SMEV requests are allowed, and for View and
 * Update the last EGRUL request and the matching GIS GMP payments are loaded. A timer polls
 * LoadResultQueries every ten seconds until the form closes, and the change handlers and the
 * _initialized flag are set only at the very end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;
using System.Windows.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IS.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common.Helpers;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Core.Data.Geo;
using IS.GTNExpert.Platform.DAL;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ClientOptions.Inspectorate;
using IS.GTNExpert.UI.Common.DataViewModels;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.EPGU.Views;
using Microsoft.Win32;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.Core.Data.Consts.Document;
using IS.GTNExpert.Core.Data.Consts.Exam;
using IS.GTNExpert.Core.Data.Extend;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Consts.Geo;
using IS.GTNExpert.UI.Common.SMEV;
using IS.GTNExpert.UI.Common.ClientOptions;
using IS.GTNExpert.Core.Data.Consts.OfficeWork;
using DevExpress.XtraLayout;
using System.Threading;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.Core.Data.Consts.GisGMP;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data.NSI;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.UI.GisGMP;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.Core.Data.Consts.Payment;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel
        <EPGUMortgageStatement,
         EPGUMortgageStatementDAO,
        IEPGUMortgageStatementEditView>
    {
        private bool _isFirstLoad = true;
        /// <summary>
        /// Matches the digit layout 3-3-3, a space, then 2 (for example "123-456-789 01"). The
        /// pattern is unanchored, so IsMatch succeeds if that layout appears anywhere in the
        /// string. On Update it decides whether the stored PhysicalSnils still fits the view's
        /// input mask.
        /// </summary>
        Regex rgxSnils = new Regex(@"[0-9][0-9][0-9]-[0-9][0-9][0-9]-[0-9][0-9][0-9] [0-9][0-9]");

        #region Constructor

        /// <summary>
        /// properties is read only when executeType is Insert. A single element means copy an
        /// existing statement, given as an EPGUMortgageStatementView. Any other count means a blank
        /// statement built from a service-type id, an IsPhysical flag and an optional PersonView.
        /// </summary>
        public EPGUMortgageStatementEditViewModel(ExecuteType executeType, EPGUMortgageStatement item,
            IEPGUMortgageStatementEditView view, object[] properties)
            : base(executeType, item, view)
        {
            // Both delegates are bound before the try block, so they exist even if the unit lookup
            // below throws.
            _myAsyncSMEVQuestionDelegateFNS = new MySMEVQuestionDelegateFNS(DoSmevRequestFNS);
            _myAsyncGISGMPPaymentDelegate = new MyGISGMPPaymentDelegate(DoGISGMPPaymentRequest);
            // This block is best-effort: the empty catch swallows any exception. For example, a
            // PguId without two '-' characters makes Substring throw. UnitNumber is then left as
            // it was, and the CreatedInspectorate backfill further down is skipped.
            try
            {
                // The units are filtered by the record's inspectorate if it has one,
                // otherwise by the user's current inspectorate.
                if (Model.Inspectorate != null)
                {
                    // Model.Inspectorate holds an inspectorate code, so it is resolved to an Id
                    // through InspectorateDAO before the units are fetched. Units are sorted by
                    // UnitNumber, so "first unit" below means the lowest UnitNumber.
                    EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>()
                        .GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(
                        Model.Inspectorate).Id).OrderBy(x => x.UnitNumber).ToList());
                }
                else
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>()
                        .GetByInspectorateId(Current.Inspectorate_Id).OrderBy(x => x.UnitNumber).ToList());
                }
                // The view receives the unit list before any UnitNumber is chosen below.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                if (executeType == ExecuteType.Insert)
                {
                    // Count > 0 guarantees that FirstOrDefault in the fallback below returns an
                    // element, so reading its UnitNumber does not dereference null.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // A new record defaults to the unit flagged IsMain. If no unit has IsMain
                        // set, UnitNumber stays null and the first unit in sorted order is taken
                        // instead.
                        var epguOfficeWork = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (epguOfficeWork != null)
                        {
                            UnitNumber = epguOfficeWork.UnitNumber;
                        }
                        if (UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;//Условие если основное подразделение не найдено, то выставляем первый элемент в combo
                        }
                    }
                }
                else//При загрузке записи выбираем значение combo-box по фактической инспекции записи
                {
                    if (EPGUOfficeWorkCollection.Count > 0)//Для этого делаем по pguid поиск combo-box по фактическому unitnumber записи
                    {
                        // Takes the text between the first and the last '-' of PguId. Example: for
                        // "12-345-6789", IndexOf is 2 and LastIndexOf is 6, so Substring(3, 6 - 2
                        // - 1) gives "345". With only one '-' the computed length is -1 and
                        // Substring throws, which the outer catch absorbs.
                        string modelUnitNumber = Model.PguId.Substring(
                            Model.PguId.IndexOf("-") + 1,
                            Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);

                        // Matching uses Contains, not equality, so the extracted text only has to
                        // appear inside a unit's UnitNumber, and the first such unit in sorted
                        // order wins. If nothing matches, UnitNumber is left unchanged.
                        var epguOfficeWork = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (epguOfficeWork != null)
                        {
                            UnitNumber = epguOfficeWork.UnitNumber;
                        }
                    }

                    //Это для старых записей
                    if (Model.CreatedInspectorate == null)
                    {
                        // CreatedInspectorate is filled from Inspectorate only when it is empty.
                        // This runs only for non-Insert records, and only if the unit lookup above
                        // finished without an exception.
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                }
            }
            catch { }
            // Blank-insert path. properties[0] must be a boxed long and properties[1] a boxed
            // bool; the casts throw if the boxed types differ.
            if (properties != null && executeType == ExecuteType.Insert && properties.Count() != 1)
            {
                Model.PguId = string.Empty;
                // The service-type id is resolved through EPGUServiceTypeDAO, and only its
                // ServiceCode is kept on the statement.
                Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long)properties[0]).ServiceCode;
                Model.IsPhysical = (bool)properties[1];
                // Both inspectorate fields take the user's current inspectorate code. The copy
                // path below differs: it keeps the source statement's Inspectorate.
                Model.Inspectorate = Current.InspectorateCode;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                // A statement entered here gets the fixed UserId and TypeDeclarant literals from
                // EPGUConsts, and PguId starts empty.
                Model.UserId = EPGUConsts.UserIdLiteral;
                Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                // SMEV requests and the MFC correctness flag start off for a blank insert. Update
                // and View turn AllowSmev on further down.
                AllowSmev = false;
                MFCCorrect = false;
                // A third element is a PersonView that pre-fills the applicant. It runs before the
                // physical-person defaults below, so those defaults only fill fields the person
                // data left null.
                if (properties.Count() == 3)
                    FillByPersonView((PersonView)properties[2]);
            }
            // Wraps the model's stop-document list with its DAO and the read-only flag. It is
            // created before InputImages, so its photocopies can be collected into that list.
            EPGUMortgageStopDocumentCollection = new DocumentObservableCollection<EPGUMortgageStopDocument>(Model.EPGUMortgageStopDocument, GetDAO<EPGUMortgageStopDocumentDAO>(), null, null, IsReadOnly);
            // Defaults for a new physical applicant come from fixed lookup ids in the loaded
            // collections. The ?? operator keeps any value already set, for example by
            // FillByPersonView. SingleOrDefault throws if a lookup id occurs more than once in its
            // collection.
            if (executeType == ExecuteType.Insert && Model.IsPhysical)
            {
                Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ?? IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == IdentityDocumentTypeConsts.PassportRF).Code;
                Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(x => x.Id == CitizenshipConst.RussianFederation).CountryCode;
                Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().SingleOrDefault(x => x.Id == PhysicalPersonTypeConsts.PrivatePerson).Id;
                Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
            }
            // A separate list over the model's cars. Image controls are then added three per car
            // in the order Psm, Svr, Talon. The car at position i therefore owns entries 3i, 3i+1
            // and 3i+2 of ImageControlViewModelCollection; for example, the second car's Svr
            // control is at index 4.
            EPGUMortgagedCarCollection = Model.EPGUMortgagedCar.ToList();
            ImageControlViewModelCollection = new List<ImageControlViewModel>();
            foreach (var innerSorce in EPGUMortgagedCarCollection)
            {
                // With photocopies disabled, a placeholder ImageControlViewModel(true) is still
                // added, which keeps the three-per-car indexing intact.
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlViewModel innerEndorsement = null;
                    // The control's object id is the negated DocIndex (DocIndex 2 gives -2). Saved
                    // photocopies, by contrast, are looked up by the car's own Id, and only for
                    // records that are not Insert.
                    innerEndorsement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(-innerSorce.DocIndex), IsReadOnly);
                    innerEndorsement.IsEPGU = true;
                    if (executeType != ExecuteType.Insert) innerEndorsement.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Psm, innerSorce.Id));
                    ImageControlViewModelCollection.Add(innerEndorsement);
                }
                else
                {
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlViewModel innerEndorsement = null;
                    // Second control for each car, built the same way for the Svr photocopy type.
                    innerEndorsement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(-innerSorce.DocIndex), IsReadOnly);
                    innerEndorsement.IsEPGU = true;
                    if (executeType != ExecuteType.Insert) innerEndorsement.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr, innerSorce.Id));
                    ImageControlViewModelCollection.Add(innerEndorsement);
                }
                else
                {
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlViewModel innerEndorsement = null;
                    // Third control for each car, for the Talon photocopy type. This completes the
                    // three-per-car group.
                    innerEndorsement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon, Convert.ToInt64(-innerSorce.DocIndex), IsReadOnly);
                    innerEndorsement.IsEPGU = true;
                    if (executeType != ExecuteType.Insert) innerEndorsement.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon, innerSorce.Id));
                    ImageControlViewModelCollection.Add(innerEndorsement);
                }
                else
                {
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                }
            }

            //Формируем InputImages
            InputImages = new List<EPGUPhotocopy>();
            // OutputImages starts empty. InputImages gathers the photocopies reported at this
            // point by this view-model and by the stop-document collection.
            OutputImages = new List<EPGUPhotocopy>();
            InputImages.AddRange(TotalGetImagesEPGU());
            InputImages.AddRange(EPGUMortgageStopDocumentCollection.TotalGetImagesEPGU());

            //Формируем InputMortgagedCars
            InputMortgagedCars = new List<EPGUMortgagedCar>(EPGUMortgagedCarCollection);
            DeletedMortgagedCars = new List<EPGUMortgagedCar>();

            // Exactly one of the physical or juridical sections is shown, chosen by IsPhysical.
            // The copy path repeats this because it can change IsPhysical.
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

            // Fifteen statement-level photocopy controls follow. Each is keyed by
            // "EPGUMortgageStatement" plus a type constant and by Model.Id; with photocopies off,
            // each gets a placeholder instead.
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredWithoutPowerDocument = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.EmpoweredWithoutPowerDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelEmpoweredWithoutPowerDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMortgageeEmpoweredPower = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageeEmpoweredPower, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelMortgageeEmpoweredPower = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMortgageeEmpoweredIdentityDocument = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageeEmpoweredIdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelMortgageeEmpoweredIdentityDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonalData = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPersonalData = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelIdentityDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMortgageAgreement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageAgreement, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelMortgageAgreement = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMortgageAcceptance = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageAcceptance, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelMortgageAcceptance = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPayment = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelPayment = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelWriteOffEGRUL = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelWriteOffEGRUL = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelWriteOffEGRIP = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelWriteOffEGRIP = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelConstraintRemovalResolution = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.ConstraintRemovalResolution, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelConstraintRemovalResolution = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMortgageCertificate = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageCertificate, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelMortgageCertificate = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelFSSPConstraint = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.FSSPConstraint, Model.Id, IsReadOnly);
            }
            else
            {
                ImageControlModelFSSPConstraint = new ImageControlViewModel(true);
            }

            // IsEPGU is set after the branches, so it applies to all fifteen controls whether real
            // or placeholder.
            ImageControlModelEmpoweredPowerDocument.IsEPGU = true;
            ImageControlModelEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelEmpoweredWithoutPowerDocument.IsEPGU = true;
            ImageControlModelMortgageeEmpoweredPower.IsEPGU = true;
            ImageControlModelMortgageeEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;
            ImageControlModelIdentityDocument.IsEPGU = true;
            ImageControlModelMortgageAgreement.IsEPGU = true;
            ImageControlModelMortgageAcceptance.IsEPGU = true;
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelWriteOffEGRUL.IsEPGU = true;
            ImageControlModelWriteOffEGRIP.IsEPGU = true;
            ImageControlModelConstraintRemovalResolution.IsEPGU = true;
            ImageControlModelMortgageCertificate.IsEPGU = true;
            ImageControlModelFSSPConstraint.IsEPGU = true;

            //Копирование полей и фото из выбранного заявления
            if (properties != null && executeType == ExecuteType.Insert && properties.Count() == 1)
            {
                // Copy path. The single property is a statement list row, and the full record is
                // loaded by its Id through Client, so all its fields and cars are available.
                EPGUMortgageStatementView _view1 = (EPGUMortgageStatementView)properties[0];
                EPGUMortgageStatement _EPGUMortgageStatement1 = this.Client.GetById(_view1.Id);
                // The copy gets an empty PguId, the current inspectorate as CreatedInspectorate,
                // the current time as StatementDate, and NotFromPortal set. It keeps the source's
                // Inspectorate, UserId and TypeDeclarant.
                Model.PguId = string.Empty;
                Model.ServiceCode = _EPGUMortgageStatement1.ServiceCode;
                Model.IsPhysical = _EPGUMortgageStatement1.IsPhysical;
                Model.Inspectorate = _EPGUMortgageStatement1.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = _EPGUMortgageStatement1.UserId;
                Model.TypeDeclarant = _EPGUMortgageStatement1.TypeDeclarant;
                // From here the agreement, empowered-person, juridical, physical-applicant, MFC,
                // certificate, mortgagee, owner, payment and RequestId fields are copied one to
                // one from the source.
                Model.AgreementDate = _EPGUMortgageStatement1.AgreementDate;
                Model.AgreementEndDate = _EPGUMortgageStatement1.AgreementEndDate;
                Model.AgreementNumber = _EPGUMortgageStatement1.AgreementNumber;
                Model.AgreementPeriod = _EPGUMortgageStatement1.AgreementPeriod;
                Model.EmpoweredBirthDate = _EPGUMortgageStatement1.EmpoweredBirthDate;
                Model.EmpoweredFirstname = _EPGUMortgageStatement1.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = _EPGUMortgageStatement1.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = _EPGUMortgageStatement1.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = _EPGUMortgageStatement1.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = _EPGUMortgageStatement1.EmpoweredIdentityDocumentType;
                Model.EmpoweredMiddlename = _EPGUMortgageStatement1.EmpoweredMiddlename;
                Model.EmpoweredSurname = _EPGUMortgageStatement1.EmpoweredSurname;
                Model.HasEmpoweredPerson = _EPGUMortgageStatement1.HasEmpoweredPerson;
                Model.HasOwners = _EPGUMortgageStatement1.HasOwners;
                Model.JuridicalActivityType = _EPGUMortgageStatement1.JuridicalActivityType;
                Model.JuridicalApartmentNumber = _EPGUMortgageStatement1.JuridicalApartmentNumber;
                Model.JuridicalApartmentNumberFact = _EPGUMortgageStatement1.JuridicalApartmentNumberFact;
                Model.JuridicalBuilding = _EPGUMortgageStatement1.JuridicalBuilding;
                Model.JuridicalBuildingFact = _EPGUMortgageStatement1.JuridicalBuildingFact;
                Model.JuridicalCity = _EPGUMortgageStatement1.JuridicalCity;
                Model.JuridicalCityFact = _EPGUMortgageStatement1.JuridicalCityFact;
                Model.JuridicalEmail = _EPGUMortgageStatement1.JuridicalEmail;
                Model.JuridicalHouseNumber = _EPGUMortgageStatement1.JuridicalHouseNumber;
                Model.JuridicalHouseNumberFact = _EPGUMortgageStatement1.JuridicalHouseNumberFact;
                Model.JuridicalIndex = _EPGUMortgageStatement1.JuridicalIndex;
                Model.JuridicalIndexFact = _EPGUMortgageStatement1.JuridicalIndexFact;
                Model.JuridicalInn = _EPGUMortgageStatement1.JuridicalInn;
                Model.JuridicalKpp = _EPGUMortgageStatement1.JuridicalKpp;
                Model.JuridicalName = _EPGUMortgageStatement1.JuridicalName;
                Model.JuridicalOgrn = _EPGUMortgageStatement1.JuridicalOgrn;
                Model.JuridicalPhone = _EPGUMortgageStatement1.JuridicalPhone;
                Model.JuridicalRegion = _EPGUMortgageStatement1.JuridicalRegion;
                Model.JuridicalRegionDistrict = _EPGUMortgageStatement1.JuridicalRegionDistrict;
                Model.JuridicalRegionDistrictFact = _EPGUMortgageStatement1.JuridicalRegionDistrictFact;
                Model.JuridicalRegionFact = _EPGUMortgageStatement1.JuridicalRegionFact;
                Model.JuridicalStreet = _EPGUMortgageStatement1.JuridicalStreet;
                Model.JuridicalStreetFact = _EPGUMortgageStatement1.JuridicalStreetFact;
                Model.JuridicalVillage = _EPGUMortgageStatement1.JuridicalVillage;
                Model.JuridicalVillageFact = _EPGUMortgageStatement1.JuridicalVillageFact;
                Model.MFCCode = _EPGUMortgageStatement1.MFCCode;
                Model.MFCCorrect = _EPGUMortgageStatement1.MFCCorrect;
                Model.MFCNote = _EPGUMortgageStatement1.MFCNote;
                Model.MortgageCertificateIssued = _EPGUMortgageStatement1.MortgageCertificateIssued;
                Model.MortgageCertificateIssueDate = _EPGUMortgageStatement1.MortgageCertificateIssueDate;
                Model.MortgageCertificateNumber = _EPGUMortgageStatement1.MortgageCertificateNumber;
                Model.MortgageCertificateSerie = _EPGUMortgageStatement1.MortgageCertificateSerie;
                Model.MortgageeApartmentNumber = _EPGUMortgageStatement1.MortgageeApartmentNumber;
                Model.MortgageeBuilding = _EPGUMortgageStatement1.MortgageeBuilding;
                Model.MortgageeCity = _EPGUMortgageStatement1.MortgageeCity;
                Model.MortgageeEmpoweredBirthDate = _EPGUMortgageStatement1.MortgageeEmpoweredBirthDate;
                Model.MortgageeEmpoweredFirstname = _EPGUMortgageStatement1.MortgageeEmpoweredFirstname;
                Model.MortgageeEmpoweredIdentityDocumentIssued = _EPGUMortgageStatement1.MortgageeEmpoweredIdentityDocumentIssued;
                Model.MortgageeEmpoweredIdentityDocumentIssueDate = _EPGUMortgageStatement1.MortgageeEmpoweredIdentityDocumentIssueDate;
                Model.MortgageeEmpoweredIdentityDocumentNumber = _EPGUMortgageStatement1.MortgageeEmpoweredIdentityDocumentNumber;
                Model.MortgageeEmpoweredIdentityDocumentType = _EPGUMortgageStatement1.MortgageeEmpoweredIdentityDocumentType;
                Model.MortgageeEmpoweredMiddlename = _EPGUMortgageStatement1.MortgageeEmpoweredMiddlename;
                Model.MortgageeEmpoweredSurname = _EPGUMortgageStatement1.MortgageeEmpoweredSurname;
                Model.MortgageeHouseNumber = _EPGUMortgageStatement1.MortgageeHouseNumber;
                Model.MortgageeIndex = _EPGUMortgageStatement1.MortgageeIndex;
                Model.MortgageeName = _EPGUMortgageStatement1.MortgageeName;
                Model.MortgageeRegion = _EPGUMortgageStatement1.MortgageeRegion;
                Model.MortgageeRegionDistrict = _EPGUMortgageStatement1.MortgageeRegionDistrict;
                Model.MortgageeStreet = _EPGUMortgageStatement1.MortgageeStreet;
                Model.MortgageeVillage = _EPGUMortgageStatement1.MortgageeVillage;
                Model.Owners = _EPGUMortgageStatement1.Owners;
                Model.PaymentDate = _EPGUMortgageStatement1.PaymentDate;
                Model.PaymentNumber = _EPGUMortgageStatement1.PaymentNumber;
                Model.PaymentSum = _EPGUMortgageStatement1.PaymentSum;
                Model.PaymentType = _EPGUMortgageStatement1.PaymentType;
                Model.PhysicalActivityType = _EPGUMortgageStatement1.PhysicalActivityType;
                Model.PhysicalApartmentNumber = _EPGUMortgageStatement1.PhysicalApartmentNumber;
                Model.PhysicalBirthCity = _EPGUMortgageStatement1.PhysicalBirthCity;
                Model.PhysicalBirthCountry = _EPGUMortgageStatement1.PhysicalBirthCountry;
                Model.PhysicalBirthDate = _EPGUMortgageStatement1.PhysicalBirthDate;
                Model.PhysicalBirthplace = _EPGUMortgageStatement1.PhysicalBirthplace;
                Model.PhysicalBirthRegion = _EPGUMortgageStatement1.PhysicalBirthRegion;
                Model.PhysicalBirthRegionDistrict = _EPGUMortgageStatement1.PhysicalBirthRegionDistrict;
                Model.PhysicalBirthVillage = _EPGUMortgageStatement1.PhysicalBirthVillage;
                Model.PhysicalBuilding = _EPGUMortgageStatement1.PhysicalBuilding;
                Model.PhysicalCitizenship = _EPGUMortgageStatement1.PhysicalCitizenship;
                Model.PhysicalCity = _EPGUMortgageStatement1.PhysicalCity;
                Model.PhysicalEmail = _EPGUMortgageStatement1.PhysicalEmail;
                Model.PhysicalFirstname = _EPGUMortgageStatement1.PhysicalFirstname;
                Model.PhysicalHouseNumber = _EPGUMortgageStatement1.PhysicalHouseNumber;
                Model.PhysicalIdentityDocumentIssued = _EPGUMortgageStatement1.PhysicalIdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = _EPGUMortgageStatement1.PhysicalIdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = _EPGUMortgageStatement1.PhysicalIdentityDocumentNumber;
                Model.PhysicalIdentityDocumentType = _EPGUMortgageStatement1.PhysicalIdentityDocumentType;
                Model.PhysicalIndex = _EPGUMortgageStatement1.PhysicalIndex;
                Model.PhysicalInn = _EPGUMortgageStatement1.PhysicalInn;
                Model.PhysicalMiddlename = _EPGUMortgageStatement1.PhysicalMiddlename;
                Model.PhysicalOgrn = _EPGUMortgageStatement1.PhysicalOgrn;
                Model.PhysicalPersonGroup = _EPGUMortgageStatement1.PhysicalPersonGroup;
                Model.PhysicalPhone = _EPGUMortgageStatement1.PhysicalPhone;
                Model.PhysicalRegion = _EPGUMortgageStatement1.PhysicalRegion;
                Model.PhysicalRegionDistrict = _EPGUMortgageStatement1.PhysicalRegionDistrict;
                Model.PhysicalSnils = _EPGUMortgageStatement1.PhysicalSnils;
                Model.PhysicalStreet = _EPGUMortgageStatement1.PhysicalStreet;
                Model.PhysicalSurname = _EPGUMortgageStatement1.PhysicalSurname;
                Model.PhysicalVillage = _EPGUMortgageStatement1.PhysicalVillage;
                Model.RequestId = _EPGUMortgageStatement1.RequestId;
                // Each of the fifteen statement-level controls receives the source statement's
                // photocopies of the matching type, with the source identified by its Id.
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, ImageControlModelEmpoweredIdentityDocument);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, ImageControlModelEmpoweredPowerDocument);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.EmpoweredWithoutPowerDocument, ImageControlModelEmpoweredWithoutPowerDocument);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageeEmpoweredPower, ImageControlModelMortgageeEmpoweredPower);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageeEmpoweredIdentityDocument, ImageControlModelMortgageeEmpoweredIdentityDocument);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageAgreement, ImageControlModelMortgageAgreement);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageAcceptance, ImageControlModelMortgageAcceptance);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, ImageControlModelWriteOffEGRUL);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRIP, ImageControlModelWriteOffEGRIP);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.ConstraintRemovalResolution, ImageControlModelConstraintRemovalResolution);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.MortgageCertificate, ImageControlModelMortgageCertificate);
                ClonePhoto(_EPGUMortgageStatement1.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.FSSPConstraint, ImageControlModelFSSPConstraint);
                // The car image list is rebuilt from scratch for the source's cars, using the same
                // three-per-car layout as the loading loop above.
                ImageControlViewModelCollection = new List<ImageControlViewModel>();
                foreach (var innerSorce in _EPGUMortgageStatement1.EPGUMortgagedCar.ToList())
                {
                    // A fresh EPGUMortgagedCar receives each field of the source car, so the new
                    // statement holds a new object rather than the source entity. Because
                    // InputMortgagedCars was captured earlier, these copies are not part of it.
                    EPGUMortgagedCar innerEndorsement1 = new EPGUMortgagedCar();
                    innerEndorsement1.CarName = innerSorce.CarName;
                    innerEndorsement1.DocIndex = innerSorce.DocIndex;
                    innerEndorsement1.EngineNumber = innerSorce.EngineNumber;
                    innerEndorsement1.Grz = innerSorce.Grz;
                    innerEndorsement1.IssueYear = innerSorce.IssueYear;
                    innerEndorsement1.MainAxleNumber = innerSorce.MainAxleNumber;
                    innerEndorsement1.Mark = innerSorce.Mark;
                    innerEndorsement1.PsmIssued = innerSorce.PsmIssued;
                    innerEndorsement1.PsmIssueDate = innerSorce.PsmIssueDate;
                    innerEndorsement1.PsmNumber = innerSorce.PsmNumber;
                    innerEndorsement1.PsmSerie = innerSorce.PsmSerie;
                    innerEndorsement1.SvrIssued = innerSorce.SvrIssued;
                    innerEndorsement1.SvrIssueDate = innerSorce.SvrIssueDate;
                    innerEndorsement1.SvrNumber = innerSorce.SvrNumber;
                    innerEndorsement1.SvrSerie = innerSorce.SvrSerie;
                    innerEndorsement1.TransmissionNumber = innerSorce.TransmissionNumber;
                    innerEndorsement1.VIN = innerSorce.VIN;
                    innerEndorsement1.WorkNumber = innerSorce.WorkNumber;
                    innerEndorsement1.CheckupIssued = innerSorce.CheckupIssued;
                    innerEndorsement1.CheckupIssueDate = innerSorce.CheckupIssueDate;
                    innerEndorsement1.CheckupNumber = innerSorce.CheckupNumber;
                    innerEndorsement1.CheckupSerie = innerSorce.CheckupSerie;
                    innerEndorsement1.Color = innerSorce.Color;
                    innerEndorsement1.OriginFactory = innerSorce.OriginFactory;
                    innerEndorsement1.OtherAxleNumbers = innerSorce.OtherAxleNumbers;

                    // The copy is appended to EPGUMortgagedCarCollection, so its position matches
                    // the group of three image controls added next.
                    EPGUMortgagedCarCollection.Add(innerEndorsement1);
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        ImageControlViewModel innerEndorsement = null;
                        // As in the loading loop, the control id is the negated DocIndex. Photos,
                        // however, are cloned from the source car's Id instead of being read for
                        // this statement.
                        innerEndorsement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(-innerSorce.DocIndex), IsReadOnly);
                        innerEndorsement.IsEPGU = true;
                        ClonePhoto(innerSorce.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Psm, innerEndorsement);
                        ImageControlViewModelCollection.Add(innerEndorsement);
                    }
                    else
                    {
                        ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                    }

                    if (ClientOptionManager.UsePhotocopy)
                    {
                        ImageControlViewModel innerEndorsement = null;
                        innerEndorsement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(-innerSorce.DocIndex), IsReadOnly);
                        innerEndorsement.IsEPGU = true;
                        ClonePhoto(innerSorce.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr, innerEndorsement);
                        ImageControlViewModelCollection.Add(innerEndorsement);
                    }
                    else
                    {
                        ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                    }

                    if (ClientOptionManager.UsePhotocopy)
                    {
                        ImageControlViewModel innerEndorsement = null;
                        innerEndorsement = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon, Convert.ToInt64(-innerSorce.DocIndex), IsReadOnly);
                        innerEndorsement.IsEPGU = true;
                        ClonePhoto(innerSorce.Id, "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon, innerEndorsement);
                        ImageControlViewModelCollection.Add(innerEndorsement);
                    }
                    else
                    {
                        ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                    }
                }
                try
                {
                    // Uses the same first-to-last '-' extraction as above, but on the source
                    // statement's PguId, because the new record's PguId was just cleared. Any
                    // exception leaves UnitNumber unchanged.
                    if (EPGUOfficeWorkCollection.Count > 0)//Для этого делаем по pguid поиск combo-box по фактическому unitnumber записи
                    {
                        string modelUnitNumber = _EPGUMortgageStatement1.PguId.Substring(
                            _EPGUMortgageStatement1.PguId.IndexOf("-") + 1,
                            _EPGUMortgageStatement1.PguId.LastIndexOf("-") - _EPGUMortgageStatement1.PguId.IndexOf("-") - 1);

                        var epguOfficeWork = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (epguOfficeWork != null)
                        {
                            UnitNumber = epguOfficeWork.UnitNumber;
                        }
                    }
                }
                catch { }

                // Visibility is recomputed because IsPhysical now comes from the source statement.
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

                // The copy is a new record, so SMEV requests stay disabled, as on a blank insert.
                AllowSmev = false;
            }

            // Created after both seeding paths, so it receives the final Model.Id, the
            // NotFromPortal value and the read-only flag.
            EPGUMortgagedCarDataViewModel = new EPGUMortgagedCarDataViewModel(DataFormExecuteType.Master, view, Model.Id, this, Model.NotFromPortal == true, IsReadOnly);
            
            if (executeType == ExecuteType.Update)
            {
                // A stored SNILS that does not fit the 3-3-3 space 2 layout, for example
                // "12345678901", makes the view drop that field's input mask. A null SNILS keeps
                // the mask.
                if (Model.PhysicalSnils != null && !rgxSnils.IsMatch(Model.PhysicalSnils))
                {
                    _view.DeleteMaskFromSnils();
                }
                // Existing records may issue SMEV requests. The PguId at open time is kept in
                // _oldPguId.
                AllowSmev = true;
                _oldPguId = Model.PguId;
                // On Update, only a record with NotFromPortal false loses the payment-sum mask;
                // records entered here keep it.
                if (Model.NotFromPortal == false)
                {
                    _view.DeleteMaskFromPaymentSum();
                }
            }

            // View mode always drops both masks, whatever the stored values look like.
            if (executeType == ExecuteType.View)
            {
                _view.DeleteMaskFromSnils();
                AllowSmev = true;
                _view.DeleteMaskFromPaymentSum();
            }

            // Built with only a callback, so it does not fire until Change is called. From then on
            // it runs on a thread-pool thread and calls LoadResultQueries(false), discarding any
            // exception.
            _timer = new System.Threading.Timer(
                    o =>
                    {
                        try
                        {
                            LoadResultQueries(false);
                        }
                        catch { }
                    }
                );
            // The first tick comes 10,000 ms after this call and then every 10,000 ms. The timer
            // is disposed when the view's form closes, and the cast requires the view to be a
            // Windows Forms Form.
            _timer.Change(10000, 10000);
            ((System.Windows.Forms.Form)_view).FormClosed += (s, e) => _timer.Dispose();

            // Handlers are attached only now, so none of the model assignments made during
            // construction raise them.
            Model.PropertyChanged += Model_PropertyChanged;
            PropertyChanged += PropertyChangedVM;

            // Existing records only. One UnitOfWork serves both the EGRUL request lookup and the
            // GIS GMP payment lookup.
            if (executeType == ExecuteType.View || executeType == ExecuteType.Update)
            {
                using (var uow = new UnitOfWork(false))
                {
                    // Fetches the latest GetEGRUL SMEV question tied to this PguId. It passes
                    // !Model.IsPhysical, so the flag differs between physical and juridical
                    // statements.
                    var fnsRequest = new SMEVQuestionDAO(uow).GetLastOnType(SMEVQuestionTypeEnum.GetEGRUL, !Model.IsPhysical, null, null, Model.PguId, true, false);

                    if (fnsRequest != null)
                    {
                        try
                        {
                            // When a request exists, linkLabel1 shows "Данные запрашиваются"
                            // ("data is being requested") in SandyBrown. Any failure finding or
                            // casting the control is ignored, and CreatedFNSSMEVQuestion is still
                            // stored.
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch { }
                        CreatedFNSSMEVQuestion = fnsRequest;
                    }

                    #region Проверка требований для возможности отобразить вкладку с банковскими платежами
                    // The GIS GMP version string is read from region option 221 and passed to the
                    // identity builder below.
                    GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221).ValueData;

                    // Payments are looked up only when the applicant is identifiable by one of
                    // three options: a physical identity document number plus type, a 12-character
                    // physical INN, or a 10-character juridical INN together with a 9-character
                    // KPP. Example: INN "1234567890" with KPP "123456789" qualifies, while the
                    // same INN with a null KPP does not.
                    if ((Model.PhysicalIdentityDocumentNumber != null
                        && Model.PhysicalIdentityDocumentType != null)
                        || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                        || ((Model.JuridicalInn != null && Model.JuridicalInn.Length == 10) && (Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9)))
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch { }

                        var gisgmpPaymentDao = new GISGMPPaymentDAO(uow);
                        // The identity built from the model, the constant 643 and GisGmpVersion is
                        // the filter for GetAll. Otherwise an empty list is stored, so after
                        // construction CreatedGISGMPPayment holds a list on both branches.
                        CreatedGISGMPPayment = gisgmpPaymentDao.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model, null, 643, GisGmpVersion));
                    }
                    else
                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                    #endregion
                }
            }

            // Records the moment construction reached this point, after all data loading above.
            dateTimeCreateViewModel = DateTime.Now;

            // Set last, once every field, timer and handler is in place.
            _initialized = true;
        }
        #endregion
    }
}
