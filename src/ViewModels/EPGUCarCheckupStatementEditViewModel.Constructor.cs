/*
 * Builds the edit model for a vehicle checkup statement in three modes: a new manual statement, a
 * copy of an existing statement (Insert with a single property), and the opening of a stored one.
 * The constructor wires the request handlers, picks the office unit, fills defaults, and builds
 * image controls for every car and machine row and for the statement's own documents. For a copy
 * it then clones fields, rows and scans. Next it creates the car and machine sub-models, starts a
 * background poll and sets the status labels. Order matters: image controls exist before photos
 * are cloned, and handlers and _initialized come last.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Data.Entity;
using System.Threading;
using System.Windows.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Data.Entity.Validation;

using DevExpress.XtraEditors;
using Xceed.Wpf.Toolkit;

using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.BLL.EPGU.GenerateDocs;
using IS.GTNExpert.BLL.Attraction.Operaion;
using IS.GTNExpert.UI.Common.ViewModels.Forms;
using IS.GTNExpert.Platform.Core.Data.Settings;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.ListItems;
using IS.GTNExpert.Core.Data.Filters.EPGUModelFIlters;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarCheckupStatementEditViewModel :
        AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        #region Конструктор

        /// <summary>
        /// properties carries the mode-specific arguments described further down. All seven
        /// delegates are passed to the car data model, and four of them are also kept in fields.
        /// </summary>
        public EPGUCarCheckupStatementEditViewModel(
            Platform.Core.Data.Enum.ExecuteType executeType,
            EPGUCarCheckupStatement item,
            IEPGUCarCheckupStatementEditView view,
            object[] properties,
            Platform.Common.Delegates.OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel,
            Platform.Common.Delegates.OpenCheckupOnGroupCarDataWinFormDelegate chrgdel,
            Platform.Common.Delegates.OpenInsuranceCompanyFormDelegate insdel,
            Platform.Common.Delegates.OpenCheckupOtherInspectorateEditWinFormDelegate checkotdel,
            Platform.Common.Delegates.OpenActCheckupOnMoreCarEditWinFormDelegate actdel,
            Platform.Common.Delegates.OpenRegisterCheckupOperationDataWinFormDelegate reg1del,
            Platform.Common.Delegates.OpenRegisterCheckupOtherInspectorateDataWinFormDelegate reg2del)
            : base(executeType, item, view)
        {
            // Each of the three stealing checks starts with a holder whose parts are all null: one
            // for the car, one for Psm and one for Svr.
            CreatedStealing = new BoolWithLongWithString
            {
                Bool = null,
                Long = null,
                String = null
            };

            CreatedStealingPsm = new BoolWithLongWithString
            {
                Bool = null,
                Long = null,
                String = null
            };

            CreatedStealingSvr = new BoolWithLongWithString
            {
                Bool = null,
                Long = null,
                String = null
            };

            // Only four of the delegates are kept. insdel, reg1del and reg2del reach the car data
            // model through its constructor alone.
            this._openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            this._openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            this._openCheckupOtherInspectorateEditWinFormDelegate = checkotdel;
            this._openActCheckupOnMoreCarEditWinFormDelegate = actdel;

            // The asynchronous request delegates are bound to this instance's methods before any
            // request can be started from the form.
            this._myAsyncSMEVQuestionDelegateFNS = DoSmevRequestFNS;
            this._myAsyncGISGMPPaymentDelegate = DoGISGMPPaymentRequest;

            // One handler per stealing check, matching the three holders created above.
            this._myAsyncStealing = DoRequestStealing;
            this._myAsyncStealingPsm = DoRequestStealingPsm;
            this._myAsyncStealingSvr = DoRequestStealingSvr;

            this._myAsyncSMEVQuestionDelegateFnsDivision = DoSmevRequestFnsDivision;
            // Both FNS division requests share one handler, so registration and deregistration run
            // the same request code.
            this._myAsyncSMEVQuestionDelegateFnsDivisionDeregistration = DoSmevRequestFnsDivision;

            // Kept for the other methods of the class. Inside the constructor the executeType
            // parameter is read directly.
            _executeType = executeType;

            // Covers the unit list, the unit choice and the CreatedInspectorate fallback. A throw
            // anywhere skips the rest of the block, so a failed unit lookup also leaves
            // CreatedInspectorate unfilled for an existing statement.
            try
            {
                // Units are listed for the statement's own inspectorate when one is set, and
                // otherwise for the current user's inspectorate. Any lookup failure is swallowed
                // and leaves EPGUOfficeWorkCollection unset.
                if (Model.Inspectorate != null)
                {
                    // GetByCode(...).Id is dereferenced directly, so an inspectorate code with no
                    // matching row throws into the catch below.
                    this.EPGUOfficeWorkCollection =
                        new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id).OrderBy(x => x.UnitNumber).ToList());
                }
                else
                {
                    this.EPGUOfficeWorkCollection =
                        new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id).OrderBy(x => x.UnitNumber).ToList());
                }
                // Reached only when the list was built, because a throw above jumps straight to
                // the catch.
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);

                // Insert takes a default unit. Update, Delete and any other mode take the
                // PguId-based path in the else branch.
                if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                {
                    // A new statement defaults to the unit flagged IsMain, and otherwise to the
                    // first unit in UnitNumber order. With no units UnitNumber stays null.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var m = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (m != null)
                        {
                            // IsMain is compared with true, so a null flag does not count as the
                            // main unit.
                            UnitNumber = m.UnitNumber;
                        }

                        if (UnitNumber == null)
                        {
                            // Count > 0 was checked, so FirstOrDefault finds a row. Because the
                            // list is sorted, this is the lowest UnitNumber.
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else
                {
                    // Older records may lack a creating inspectorate, so the receiving
                    // inspectorate is used in its place.
                    if (!Model.CreatedInspectorate.HasValue)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                    // With an empty unit list the PguId is never parsed, and UnitNumber keeps its
                    // value.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // Takes the text between the first and the last hyphen of PguId as the
                        // unit number, so "X-0123-45" gives "0123". With no hyphen or a single one
                        // the computed length is negative, Substring throws, and the surrounding
                        // catch leaves UnitNumber unset.
                        var modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);

                        // Matches with Contains rather than equality, so the first unit whose
                        // number includes the extracted fragment wins. Units are ordered by
                        // UnitNumber, so that order decides ties.
                        var m = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        // When no unit contains the fragment, UnitNumber keeps whatever value it
                        // had before.
                        if (m != null)
                        {
                            UnitNumber = m.UnitNumber;
                        }
                    }
                }
            }
            catch (Exception)
            { }

            // Any count other than one means a fresh manual statement. properties[0] is a service
            // type id and properties[1] is the physical-person flag. properties[2], if present, is
            // a bool passed to the car data model and used to jump to the cars page.
            // properties[3], if present, is a PersonView that prefills the applicant.
            if (properties != null)
                if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert && properties.Count() != 1)
                {
                    // A manually entered statement starts with an empty PguId and the placeholder
                    // user and declarant type from EPGUConsts.
                    Model.PguId = string.Empty;
                    // properties[0] must be a boxed long, because the unboxing cast throws for a
                    // boxed int. An id with no service type throws on .ServiceCode.
                    Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long)properties[0]).ServiceCode;
                    // properties[1] must be a boxed bool for the cast to succeed.
                    Model.IsPhysical = (bool)properties[1];
                    // The office unit list above was built before this assignment, from
                    // Model.Inspectorate as it stood then. For a new item with no inspectorate,
                    // that fallback was also the current user's.
                    Model.Inspectorate = Current.InspectorateCode;
                    Model.CreatedInspectorate = Current.InspectorateCode;
                    // DateTime.Now keeps the time of day, not only the date.
                    Model.StatementDate = DateTime.Now;
                    Model.NotFromPortal = true;
                    Model.UserId = EPGUConsts.UserIdLiteral;
                    Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;

                    // Region 76 gets a fixed licence supply method for manual statements.
                    if (Current.RegionCode == 76) //Ярославль
                    {
                        // Set only on this manual-entry path. A copied statement takes
                        // LicenseSupplyMethod from its source instead.
                        Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                    }

                    // Verification requests stay disabled until the statement exists. AllowSmev is
                    // switched on below only for Update and Delete.
                    AllowSmev = false;
                    // A manual statement starts with MFCCorrect false, while a copy takes the
                    // source's value.
                    MFCCorrect = false;

                    // Prefill from a person is applied only when exactly four properties are
                    // given.
                    if (properties.Count() == 4)
                    {
                        // The cast requires properties[3] to be a PersonView. This prefill runs
                        // before the physical-person defaults below, which then fill only the
                        // fields it left null.
                        FillByPersonView((PersonView)properties[3]);
                    }
                }

            if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
            {
                // In copy mode this runs with the IsPhysical the item arrived with. The copy block
                // later overwrites these four fields with the source's values.
                if (Model.IsPhysical)
                {
                    // Defaults for a new physical-person statement, where the person prefill left
                    // them empty: Russian passport, Russian citizenship, private person and the
                    // other-organization activity type. SingleOrDefault then .Code throws if a
                    // reference row is missing.
                    Model.PhysicalIdentityDocumentType = Model.PhysicalIdentityDocumentType ?? IdentityDocumentTypeCollection.SourceCollection.OfType<IdentityDocumentType>().SingleOrDefault(x => x.Id == Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF).Code;
                    // The citizenship default is a country code, while the person group and
                    // activity type defaults are row Ids.
                    Model.PhysicalCitizenship = Model.PhysicalCitizenship ?? CountryCollection.SourceCollection.OfType<Country>().SingleOrDefault(x => x.Id == Core.Data.Consts.CitizenshipConst.RussianFederation).CountryCode;
                    Model.PhysicalPersonGroup = Model.PhysicalPersonGroup ?? PhysicalPersonTypeCollection.SourceCollection.OfType<PhysicalPersonType>().SingleOrDefault(x => x.Id == Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson).Id;
                    Model.PhysicalActivityType = Model.PhysicalActivityType ?? PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().SingleOrDefault(x => x.Id == Core.Data.Consts.ActivityTypeConsts.OtherOrganization).Id;
                }
            }
            else
            {
                // In regions 48 and 39 the INN/OGRNIP fields are hidden only for portal-received
                // private persons. Everywhere else they are shown.
                if ((Current.RegionCode == 48 || Current.RegionCode == 39) 
                    && Model.NotFromPortal == false 
                    && Model.PhysicalPersonGroup == Core.Data.Consts.PhysicalPersonTypeConsts.PrivatePerson)
                {
                    // Applies only to an opened statement. A new one never calls
                    // SetVisibleInnOgrnip here.
                    _view.SetVisibleInnOgrnip(false);
                }
                else
                {
                    _view.SetVisibleInnOgrnip(true);
                }
            }

            // The car list is a copy of the navigation collection, so adding rows here does not
            // attach them to the model until they are saved.
            this.EPGUCheckupCarCollection = Model.EPGUCheckupCar.ToList();

            // Built once here for the loaded rows, and rebuilt from scratch in copy mode.
            this.ImageControlViewModelCollection = new List<ImageControlViewModel>();
            // Builds five controls for each car, in the fixed order Psm, Svr, Osago, Medical,
            // Agreement. The machine controls follow after all cars, one per machine. Code that
            // indexes ImageControlViewModelCollection by position depends on this layout. The
            // placeholder control added when photocopies are off keeps the positions the same.
            foreach (var doturc in EPGUCheckupCarCollection)
            {
                // UsePhotocopy is checked separately for each of the five slots. When it is off,
                // each slot still gets a placeholder built with true.
                if (ClientOptionManager.UsePhotocopy)
                {
                    // The per-row image control is keyed by the negated DocIndex, so a row with
                    // DocIndex 3 uses object id -3. This keeps row keys apart from positive record
                    // ids. A null DocIndex is boxed as null, and Convert.ToInt64 turns it into 0.
                    var imagePsm = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                    // Stored scans are loaded only for an existing statement. They are looked up
                    // by the row's real Id, not by the negative key used for the control.
                    if (executeType != IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                        imagePsm.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Psm, doturc.Id));
                    // Added whether or not any scans were found, so every car always takes exactly
                    // five slots.
                    ImageControlViewModelCollection.Add(imagePsm);
                }
                else
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                // Svr is the second slot, at position 5k + 1 for the car at list index k. It uses
                // the same key and loading rule as Psm.
                if (ClientOptionManager.UsePhotocopy)
                {
                    var imageSvr = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                    if (executeType != IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                        imageSvr.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Svr, doturc.Id));
                    ImageControlViewModelCollection.Add(imageSvr);
                }
                else
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                // Osago is the third slot, at 5k + 2, so the second car (k = 1) has its Osago
                // control at index 7.
                if (ClientOptionManager.UsePhotocopy)
                {
                    var imageOsago = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Osago, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                    if (executeType != IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                        imageOsago.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Osago, doturc.Id));
                    ImageControlViewModelCollection.Add(imageOsago);
                }
                else
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                // Medical is the fourth slot, at 5k + 3.
                if (ClientOptionManager.UsePhotocopy)
                {
                    var imageMedical = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                    if (executeType != IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                        imageMedical.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, doturc.Id));
                    ImageControlViewModelCollection.Add(imageMedical);
                }
                else
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                // The agreement-to-drive document is the fifth slot, at 5k + 4. The next car's
                // slots start right after it.
                if (ClientOptionManager.UsePhotocopy)
                {
                    var imageAgreement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                    if (executeType != IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                        imageAgreement.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive, doturc.Id));
                    ImageControlViewModelCollection.Add(imageAgreement);
                }
                else
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
            }

            // Machine controls start at index 5 × car count. With two cars and one machine, that
            // machine's control is at index 10.
            this.EPGUCheckupTrakMashCollection = Model.EPGUCheckupTrakMash.ToList();
            foreach (var doturm in EPGUCheckupTrakMashCollection)
            {
                if (ClientOptionManager.UsePhotocopy)
                {
                    // Uses the same negated-DocIndex key and Id-based scan lookup as the car
                    // slots, under the machine's own photocopy type.
                    var imageTrakMash = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EPGUCheckupTrakMash, Convert.ToInt64(doturm.DocIndex == null ? (int?)null : -doturm.DocIndex), IsReadOnly) { IsEPGU = true };
                    if (executeType != IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert)
                        imageTrakMash.ImagesEPGU.AddRange(GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EPGUCheckupTrakMash, doturm.Id));
                    // Exactly one control per machine, real or placeholder, keeps the machine
                    // positions aligned with the machine list.
                    ImageControlViewModelCollection.Add(imageTrakMash);
                }
                else
                    ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
            }

            // OutputImages starts empty, and this constructor adds nothing to it.
            InputImages = new List<EPGUPhotocopy>();
            OutputImages = new List<EPGUPhotocopy>();

            // Called after the per-row controls are filled and before the statement-level controls
            // below are created.
            InputImages.AddRange(TotalGetImagesEPGU());

            // Snapshots of the initial rows and images. Save logic can compare them with the
            // edited lists to find deletions. InputImages is taken before the copy block runs, so
            // cloned scans are not part of it.
            InputCheckupCars = new List<EPGUCheckupCar>(EPGUCheckupCarCollection);
            // The deletion lists only start empty here. The constructor itself never adds to them.
            DeletedCheckupCars = new List<EPGUCheckupCar>();

            InputEPGUCheckupTrakMashs = new List<EPGUCheckupTrakMash>(EPGUCheckupTrakMashCollection);
            DeletedEPGUCheckupTrakMashs = new List<EPGUCheckupTrakMash>();

            // Exactly one of the physical and juridical sections is visible, chosen by IsPhysical.
            // Copy mode sets them again after it copies IsPhysical from the source.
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

            // Statement-level controls are keyed by Model.Id, not by a negated DocIndex. Unlike
            // the per-row controls, no stored scans are added to them here.
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, Model.Id, IsReadOnly);
            else
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, Model.Id, IsReadOnly);
            else
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelPersonalData = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly);
            else
                ImageControlModelPersonalData = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelIdentityDocument = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.IdentityDocument, Model.Id, IsReadOnly);
            else
                ImageControlModelIdentityDocument = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelDriversCertificate = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DriversCertificate, Model.Id, IsReadOnly);
            else
                ImageControlModelDriversCertificate = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelEgrul = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.WriteOffEGRUL, Model.Id, IsReadOnly);
            else
                ImageControlModelEgrul = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelEgrip = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.WriteOffEGRIP, Model.Id, IsReadOnly);
            else
                ImageControlModelEgrip = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelPayment = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly);
            else
                ImageControlModelPayment = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelTax = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Tax, Model.Id, IsReadOnly);
            else
                ImageControlModelTax = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelGostax = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Gostax, Model.Id, IsReadOnly);
            else
                ImageControlModelGostax = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelDocumentConfirmingAgreementToDriveStatement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDriveStatement, Model.Id, IsReadOnly);
            else
                ImageControlModelDocumentConfirmingAgreementToDriveStatement = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelSvrStatement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.SvrStatement, Model.Id, IsReadOnly);
            else
                ImageControlModelSvrStatement = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelOsagoStatement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.OsagoStatement, Model.Id, IsReadOnly);
            else
                ImageControlModelOsagoStatement = new ImageControlViewModel(true);

            // These seventeen controls live in their own properties, not in
            // ImageControlViewModelCollection, so they never shift the per-row positions.
            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelTotal = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Total, Model.Id, IsReadOnly);
            else
                ImageControlModelTotal = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelPsmStatement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.PsmStatement, Model.Id, IsReadOnly);
            else
                ImageControlModelPsmStatement = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelTrakMashStatement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.TrakMashStatement, Model.Id, IsReadOnly);
            else
                ImageControlModelTrakMashStatement = new ImageControlViewModel(true);

            if (ClientOptionManager.UsePhotocopy)
                ImageControlModelTransitStatement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.TransitStatement, Model.Id, IsReadOnly);
            else
                ImageControlModelTransitStatement = new ImageControlViewModel(true);

            // Every statement-level control, including the placeholders, is marked as holding
            // portal scans.
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelEgrul.IsEPGU = true;
            ImageControlModelEgrip.IsEPGU = true;
            ImageControlModelEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelEmpoweredPowerDocument.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;
            ImageControlModelIdentityDocument.IsEPGU = true;
            ImageControlModelDriversCertificate.IsEPGU = true;
            ImageControlModelTax.IsEPGU = true;
            ImageControlModelGostax.IsEPGU = true;
            ImageControlModelDocumentConfirmingAgreementToDriveStatement.IsEPGU = true;
            ImageControlModelSvrStatement.IsEPGU = true;
            ImageControlModelOsagoStatement.IsEPGU = true;
            ImageControlModelTotal.IsEPGU = true;
            ImageControlModelPsmStatement.IsEPGU = true;
            ImageControlModelTrakMashStatement.IsEPGU = true;
            ImageControlModelTransitStatement.IsEPGU = true;

            // A single property means "copy an existing statement". properties[0] is then a
            // statement view, and the full record is reloaded by its Id.
            if (properties != null)
                if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Insert && properties.Count() == 1)
                {
                    // The cast requires properties[0] to be an EPGUCarCheckupStatementView. The
                    // result of GetById is read field by field with no null check, so the Id must
                    // exist.
                    var ov = ((EPGUCarCheckupStatementView)properties[0]);
                    var t = Client.GetById(ov.Id);

                    // The copy gets an empty PguId, today's date, the current inspectorate as
                    // creator and the manual-entry flag. Everything else below is copied from the
                    // source.
                    Model.PguId = string.Empty;
                    // ServiceCode, IsPhysical and Inspectorate come from the source, not from the
                    // current user as they do for a manual statement.
                    Model.ServiceCode = t.ServiceCode;
                    Model.IsPhysical = t.IsPhysical;
                    Model.Inspectorate = t.Inspectorate;
                    // Inspectorate is kept from the source while the creator is the current
                    // inspectorate, so the copy can have a receiving inspectorate different from
                    // the one that made it.
                    Model.CreatedInspectorate = Current.InspectorateCode;
                    // As for a manual statement, the date is the moment of copying, time of day
                    // included.
                    Model.StatementDate = DateTime.Now;
                    Model.NotFromPortal = true;
                    // UserId and TypeDeclarant are copied, not reset to the EPGUConsts
                    // placeholders that a manual statement gets.
                    Model.UserId = t.UserId;
                    Model.TypeDeclarant = t.TypeDeclarant;
                    Model.CheckupAddress = t.CheckupAddress;
                    Model.CheckupDate = t.CheckupDate;
                    Model.CompetencesIssued = t.CompetencesIssued;
                    Model.CompetencesIssueDate = t.CompetencesIssueDate;
                    Model.CompetencesNumber = t.CompetencesNumber;
                    Model.CompetencesSerie = t.CompetencesSerie;
                    Model.CompetencesType = t.CompetencesType;
                    // Consent, extract and EGRUL request data are copied along with their request
                    // dates, numbers and executed flags.
                    Model.ConsentPersonalDataIssued = t.ConsentPersonalDataIssued;
                    Model.ConsentPersonalDataIssueDate = t.ConsentPersonalDataIssueDate;
                    Model.ConsentPersonalDataNumber = t.ConsentPersonalDataNumber;
                    Model.ConsentPersonalDataSerie = t.ConsentPersonalDataSerie;
                    Model.EgrulScanDateRequest = t.EgrulScanDateRequest;
                    Model.EgrulScanDocReceived = t.EgrulScanDocReceived;
                    Model.EgrulScanIsExecuted = t.EgrulScanIsExecuted;
                    Model.EgrulScanIssued = t.EgrulScanIssued;
                    Model.EgrulScanIssueDate = t.EgrulScanIssueDate;
                    Model.EgrulScanNumber = t.EgrulScanNumber;
                    Model.EgrulScanNumberRequest = t.EgrulScanNumberRequest;
                    Model.EgrulScanSerie = t.EgrulScanSerie;
                    Model.EmpoweredApartmentNumber = t.EmpoweredApartmentNumber;
                    Model.EmpoweredBirthDate = t.EmpoweredBirthDate;
                    Model.EmpoweredBuilding = t.EmpoweredBuilding;
                    Model.EmpoweredCity = t.EmpoweredCity;
                    Model.EmpoweredFirstname = t.EmpoweredFirstname;
                    Model.EmpoweredHouseNumber = t.EmpoweredHouseNumber;
                    Model.EmpoweredIdentityDocumentIssued = t.EmpoweredIdentityDocumentIssued;
                    Model.EmpoweredIdentityDocumentIssueDate = t.EmpoweredIdentityDocumentIssueDate;
                    Model.EmpoweredIdentityDocumentNumber = t.EmpoweredIdentityDocumentNumber;
                    Model.EmpoweredIdentityDocumentType = t.EmpoweredIdentityDocumentType;
                    Model.EmpoweredIndex = t.EmpoweredIndex;
                    Model.EmpoweredJuridicalApartmentNumber = t.EmpoweredJuridicalApartmentNumber;
                    Model.EmpoweredJuridicalBuilding = t.EmpoweredJuridicalBuilding;
                    Model.EmpoweredJuridicalCity = t.EmpoweredJuridicalCity;
                    Model.EmpoweredJuridicalEmail = t.EmpoweredJuridicalEmail;
                    Model.EmpoweredJuridicalEmpoweredApartmentNumber = t.EmpoweredJuridicalEmpoweredApartmentNumber;
                    Model.EmpoweredJuridicalEmpoweredBirthDate = t.EmpoweredJuridicalEmpoweredBirthDate;
                    Model.EmpoweredJuridicalEmpoweredBuilding = t.EmpoweredJuridicalEmpoweredBuilding;
                    Model.EmpoweredJuridicalEmpoweredCity = t.EmpoweredJuridicalEmpoweredCity;
                    Model.EmpoweredJuridicalEmpoweredFirstname = t.EmpoweredJuridicalEmpoweredFirstname;
                    Model.EmpoweredJuridicalEmpoweredHouseNumber = t.EmpoweredJuridicalEmpoweredHouseNumber;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentIssued = t.EmpoweredJuridicalEmpoweredIdentityDocumentIssued;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate = t.EmpoweredJuridicalEmpoweredIdentityDocumentIssueDate;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentNumber = t.EmpoweredJuridicalEmpoweredIdentityDocumentNumber;
                    Model.EmpoweredJuridicalEmpoweredIdentityDocumentType = t.EmpoweredJuridicalEmpoweredIdentityDocumentType;
                    Model.EmpoweredJuridicalEmpoweredIndex = t.EmpoweredJuridicalEmpoweredIndex;
                    Model.EmpoweredJuridicalEmpoweredMiddlename = t.EmpoweredJuridicalEmpoweredMiddlename;
                    Model.EmpoweredJuridicalEmpoweredPhone = t.EmpoweredJuridicalEmpoweredPhone;
                    Model.EmpoweredJuridicalEmpoweredPost = t.EmpoweredJuridicalEmpoweredPost;
                    Model.EmpoweredJuridicalEmpoweredRegion = t.EmpoweredJuridicalEmpoweredRegion;
                    Model.EmpoweredJuridicalEmpoweredRegionDistrict = t.EmpoweredJuridicalEmpoweredRegionDistrict;
                    Model.EmpoweredJuridicalEmpoweredStreet = t.EmpoweredJuridicalEmpoweredStreet;
                    Model.EmpoweredJuridicalEmpoweredSurname = t.EmpoweredJuridicalEmpoweredSurname;
                    Model.EmpoweredJuridicalEmpoweredVillage = t.EmpoweredJuridicalEmpoweredVillage;
                    Model.EmpoweredJuridicalFax = t.EmpoweredJuridicalFax;
                    Model.EmpoweredJuridicalHouseNumber = t.EmpoweredJuridicalHouseNumber;
                    Model.EmpoweredJuridicalIndex = t.EmpoweredJuridicalIndex;
                    Model.EmpoweredJuridicalName = t.EmpoweredJuridicalName;
                    Model.EmpoweredJuridicalPhone = t.EmpoweredJuridicalPhone;
                    Model.EmpoweredJuridicalRegion = t.EmpoweredJuridicalRegion;
                    Model.EmpoweredJuridicalRegionDistrict = t.EmpoweredJuridicalRegionDistrict;
                    Model.EmpoweredJuridicalStreet = t.EmpoweredJuridicalStreet;
                    Model.EmpoweredJuridicalVillage = t.EmpoweredJuridicalVillage;
                    Model.EmpoweredMiddlename = t.EmpoweredMiddlename;
                    Model.EmpoweredPhone = t.EmpoweredPhone;
                    Model.EmpoweredRegion = t.EmpoweredRegion;
                    Model.EmpoweredRegionDistrict = t.EmpoweredRegionDistrict;
                    Model.EmpoweredStreet = t.EmpoweredStreet;
                    Model.EmpoweredSurname = t.EmpoweredSurname;
                    Model.EmpoweredVillage = t.EmpoweredVillage;
                    Model.ExtractFromRegisterDateRequest = t.ExtractFromRegisterDateRequest;
                    Model.ExtractFromRegisterDocReceived = t.ExtractFromRegisterDocReceived;
                    Model.ExtractFromRegisterIsExecuted = t.ExtractFromRegisterIsExecuted;
                    Model.ExtractFromRegisterIssued = t.ExtractFromRegisterIssued;
                    Model.ExtractFromRegisterIssueDate = t.ExtractFromRegisterIssueDate;
                    Model.ExtractFromRegisterNumber = t.ExtractFromRegisterNumber;
                    Model.ExtractFromRegisterNumberRequest = t.ExtractFromRegisterNumberRequest;
                    Model.ExtractFromRegisterSerie = t.ExtractFromRegisterSerie;
                    Model.GostaxInfo = t.GostaxInfo;
                    Model.JuridicalActivityType = t.JuridicalActivityType;
                    Model.JuridicalApartmentNumber = t.JuridicalApartmentNumber;
                    Model.JuridicalApartmentNumberFact = t.JuridicalApartmentNumberFact;
                    Model.JuridicalBuilding = t.JuridicalBuilding;
                    Model.JuridicalBuildingFact = t.JuridicalBuildingFact;
                    Model.JuridicalCityArea = t.JuridicalCityArea;
                    Model.JuridicalCityAreaFact = t.JuridicalCityAreaFact;
                    Model.JuridicalCity = t.JuridicalCity;
                    Model.JuridicalCityFact = t.JuridicalCityFact;
                    Model.JuridicalDirectorName = t.JuridicalDirectorName;
                    Model.JuridicalDirectorPost = t.JuridicalDirectorPost;
                    Model.JuridicalEmail = t.JuridicalEmail;
                    Model.JuridicalHouseNumber = t.JuridicalHouseNumber;
                    Model.JuridicalHouseNumberFact = t.JuridicalHouseNumberFact;
                    Model.JuridicalIndex = t.JuridicalIndex;
                    Model.JuridicalIndexFact = t.JuridicalIndexFact;
                    Model.JuridicalInn = t.JuridicalInn;
                    Model.JuridicalKpp = t.JuridicalKpp;
                    Model.JuridicalName = t.JuridicalName;
                    Model.JuridicalOgrn = t.JuridicalOgrn;
                    Model.JuridicalPhone = t.JuridicalPhone;
                    Model.JuridicalRegion = t.JuridicalRegion;
                    Model.JuridicalRegionDistrict = t.JuridicalRegionDistrict;
                    Model.JuridicalRegionDistrictFact = t.JuridicalRegionDistrictFact;
                    Model.JuridicalRegionFact = t.JuridicalRegionFact;
                    Model.JuridicalResponsibleName = t.JuridicalResponsibleName;
                    Model.JuridicalResponsiblePhone = t.JuridicalResponsiblePhone;
                    Model.JuridicalStreet = t.JuridicalStreet;
                    Model.JuridicalStreetFact = t.JuridicalStreetFact;
                    Model.JuridicalVillage = t.JuridicalVillage;
                    Model.JuridicalVillageFact = t.JuridicalVillageFact;
                    Model.LicenseSupplyMethod = t.LicenseSupplyMethod;
                    Model.MFCCode = t.MFCCode;
                    // MFCCorrect is copied from the source here, while the manual path sets it to
                    // false.
                    Model.MFCCorrect = t.MFCCorrect;
                    Model.MFCNote = t.MFCNote;
                    // Payment details of the statement are copied as they stand, including the
                    // request number and date.
                    Model.PaymentDate = t.PaymentDate;
                    Model.PaymentDateRequest = t.PaymentDateRequest;
                    Model.PaymentDocReceived = t.PaymentDocReceived;
                    Model.PaymentIsExecuted = t.PaymentIsExecuted;
                    Model.PaymentNumber = t.PaymentNumber;
                    Model.PaymentNumberRequest = t.PaymentNumberRequest;
                    Model.PaymentSum = t.PaymentSum;
                    Model.PaymentType = t.PaymentType;
                    Model.PersonType = t.PersonType;
                    Model.PhysicalActivityType = t.PhysicalActivityType;
                    Model.PhysicalApartmentNumber = t.PhysicalApartmentNumber;
                    Model.PhysicalBirthCity = t.PhysicalBirthCity;
                    Model.PhysicalBirthCountry = t.PhysicalBirthCountry;
                    Model.PhysicalBirthDate = t.PhysicalBirthDate;
                    Model.PhysicalBirthplace = t.PhysicalBirthplace;
                    Model.PhysicalBirthRegion = t.PhysicalBirthRegion;
                    Model.PhysicalBirthRegionDistrict = t.PhysicalBirthRegionDistrict;
                    Model.PhysicalBirthVillage = t.PhysicalBirthVillage;
                    Model.PhysicalBuilding = t.PhysicalBuilding;
                    Model.PhysicalCityArea = t.PhysicalCityArea;
                    Model.PhysicalCitizenship = t.PhysicalCitizenship;
                    Model.PhysicalCity = t.PhysicalCity;
                    Model.PhysicalEmail = t.PhysicalEmail;
                    Model.PhysicalFirstname = t.PhysicalFirstname;
                    Model.PhysicalHouseNumber = t.PhysicalHouseNumber;
                    Model.PhysicalIdentityDocumentIssued = t.PhysicalIdentityDocumentIssued;
                    Model.PhysicalIdentityDocumentIssueDate = t.PhysicalIdentityDocumentIssueDate;
                    Model.PhysicalIdentityDocumentNumber = t.PhysicalIdentityDocumentNumber;
                    Model.PhysicalIdentityDocumentType = t.PhysicalIdentityDocumentType;
                    Model.PhysicalIndex = t.PhysicalIndex;
                    Model.PhysicalInn = t.PhysicalInn;
                    Model.PhysicalMiddlename = t.PhysicalMiddlename;
                    Model.PhysicalOgrn = t.PhysicalOgrn;
                    Model.PhysicalPersonGroup = t.PhysicalPersonGroup;
                    Model.PhysicalPhone = t.PhysicalPhone;
                    Model.PhysicalRegion = t.PhysicalRegion;
                    Model.PhysicalRegionDistrict = t.PhysicalRegionDistrict;
                    Model.PhysicalSnils = t.PhysicalSnils;
                    Model.PhysicalStreet = t.PhysicalStreet;
                    Model.PhysicalSurname = t.PhysicalSurname;
                    Model.PhysicalVillage = t.PhysicalVillage;
                    // RequestId is copied. None of the request status or result fields are in this
                    // list, so the copy starts with none of them.
                    Model.RequestId = t.RequestId;
                    Model.TaxInfo = t.TaxInfo;

                    // ClonePhoto needs the statement-level image controls, so this copy block must
                    // stay after those controls are created above.
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, ImageControlModelEmpoweredIdentityDocument);
                    // Each ClonePhoto call takes the source statement's Id and a type name, and
                    // fills the matching new control under the same type.
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, ImageControlModelEmpoweredPowerDocument);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.IdentityDocument, ImageControlModelIdentityDocument);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DriversCertificate, ImageControlModelDriversCertificate);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.WriteOffEGRUL, ImageControlModelEgrul);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.WriteOffEGRIP, ImageControlModelEgrip);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Tax, ImageControlModelTax);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Gostax, ImageControlModelGostax);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDriveStatement, ImageControlModelDocumentConfirmingAgreementToDriveStatement);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.SvrStatement, ImageControlModelSvrStatement);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.OsagoStatement, ImageControlModelOsagoStatement);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Total, ImageControlModelTotal);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.PsmStatement, ImageControlModelPsmStatement);
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.TrakMashStatement, ImageControlModelTrakMashStatement);
                    // The transit statement is the last of the seventeen statement-level types,
                    // matching the controls created above one for one.
                    ClonePhoto(t.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.TransitStatement, ImageControlModelTransitStatement);

                    // The copy replaces the whole image list and rebuilds it from the source rows
                    // with the same five-per-car, one-per-machine layout. Rows appended to the car
                    // and machine collections get matching controls at the same positions.
                    this.ImageControlViewModelCollection = new List<ImageControlViewModel>();
                    // Iterates the source statement's cars, not the edited list, so every source
                    // car becomes one new row.
                    foreach (var doturc in t.EPGUCheckupCar.ToList())
                    {
                        // A new entity is built field by field instead of reusing the source row.
                        // Its Id stays unset, so saving creates a new car row rather than moving
                        // the source's row. DocIndex is carried over, so the image keys match the
                        // source layout.
                        var addcar = new EPGUCheckupCar();
                        // Every car field except Id is copied, so the new row carries the source's
                        // documents, insurance and payment data.
                        addcar.CarName = doturc.CarName;
                        addcar.DocIndex = doturc.DocIndex;
                        addcar.EngineNumber = doturc.EngineNumber;
                        addcar.Grz = doturc.Grz;
                        addcar.IssueYear = doturc.IssueYear;
                        addcar.MainAxleNumber = doturc.MainAxleNumber;
                        addcar.Mark = doturc.Mark;
                        addcar.MedicalCertificateIssued = doturc.MedicalCertificateIssued;
                        addcar.MedicalCertificateIssueDate = doturc.MedicalCertificateIssueDate;
                        addcar.MedicalCertificateNumber = doturc.MedicalCertificateNumber;
                        addcar.OsagoEndDate = doturc.OsagoEndDate;
                        addcar.OsagoInsuranceCompany = doturc.OsagoInsuranceCompany;
                        addcar.OsagoNumber = doturc.OsagoNumber;
                        addcar.OsagoSerie = doturc.OsagoSerie;
                        addcar.OsagoStartDate = doturc.OsagoStartDate;
                        addcar.OtherAxleNumbers = doturc.OtherAxleNumbers;
                        // Per-car payment data is copied with the rest and is not reset.
                        addcar.PaymentDate = doturc.PaymentDate;
                        addcar.PaymentNumber = doturc.PaymentNumber;
                        addcar.PaymentSum = doturc.PaymentSum;
                        addcar.PaymentType = doturc.PaymentType;
                        addcar.PsmIssued = doturc.PsmIssued;
                        addcar.PsmIssueDate = doturc.PsmIssueDate;
                        addcar.PsmNumber = doturc.PsmNumber;
                        addcar.PsmSerie = doturc.PsmSerie;
                        addcar.SvrIssued = doturc.SvrIssued;
                        addcar.SvrIssueDate = doturc.SvrIssueDate;
                        addcar.SvrNumber = doturc.SvrNumber;
                        addcar.SvrSerie = doturc.SvrSerie;
                        addcar.TransmissionNumber = doturc.TransmissionNumber;
                        addcar.VIN = doturc.VIN;
                        addcar.WorkNumber = doturc.WorkNumber;

                        // The copied car joins the edited list after the InputCheckupCars snapshot
                        // was taken, so it is not among the initial rows.
                        EPGUCheckupCarCollection.Add(addcar);

                        // The same five-slot order as for loaded cars: Psm, Svr, Osago, Medical,
                        // agreement.
                        if (ClientOptionManager.UsePhotocopy)
                        {
                            var imagePsm = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                            // Scans are cloned from the source car's Id into the new control,
                            // which is keyed by the negated DocIndex.
                            ClonePhoto(doturc.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Psm, imagePsm);
                            ImageControlViewModelCollection.Add(imagePsm);
                        }
                        else
                            ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                        // Svr scans are cloned from the source car under the same type.
                        if (ClientOptionManager.UsePhotocopy)
                        {
                            var imageSvr = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                            ClonePhoto(doturc.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Svr, imageSvr);
                            ImageControlViewModelCollection.Add(imageSvr);
                        }
                        else
                            ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                        // Osago scans follow the same pattern, in the third slot.
                        if (ClientOptionManager.UsePhotocopy)
                        {
                            var imageOsago = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Osago, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                            ClonePhoto(doturc.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Osago, imageOsago);
                            ImageControlViewModelCollection.Add(imageOsago);
                        }
                        else
                            ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                        // Medical scans fill the fourth slot.
                        if (ClientOptionManager.UsePhotocopy)
                        {
                            var imageMedical = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                            ClonePhoto(doturc.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.Medical, imageMedical);
                            ImageControlViewModelCollection.Add(imageMedical);
                        }
                        else
                            ImageControlViewModelCollection.Add(new ImageControlViewModel(true));

                        // The agreement scans fill the fifth slot, which closes this car's group
                        // of five.
                        if (ClientOptionManager.UsePhotocopy)
                        {
                            var imageAgreement = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive, Convert.ToInt64(doturc.DocIndex == null ? (int?)null : -doturc.DocIndex), IsReadOnly) { IsEPGU = true };
                            ClonePhoto(doturc.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive, imageAgreement);
                            ImageControlViewModelCollection.Add(imageAgreement);
                        }
                        else
                            ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                    }

                    // Machine rows are copied the same way. Only DocIndex and the four document
                    // fields carry over, and Id stays unset.
                    foreach (var doturm in t.EPGUCheckupTrakMash.ToList())
                    {
                        var addm = new EPGUCheckupTrakMash();

                        addm.DocIndex = doturm.DocIndex;
                        addm.TrakMashIssued = doturm.TrakMashIssued;
                        addm.TrakMashIssueDate = doturm.TrakMashIssueDate;
                        addm.TrakMashNumber = doturm.TrakMashNumber;
                        addm.TrakMashSerie = doturm.TrakMashSerie;

                        // Like the copied cars, this row is added after the
                        // InputEPGUCheckupTrakMashs snapshot was taken.
                        EPGUCheckupTrakMashCollection.Add(addm);

                        if (ClientOptionManager.UsePhotocopy)
                        {
                            // Machine controls follow all copied car controls, matching the layout
                            // built for loaded rows.
                            var imageTrakMash = new ImageControlViewModel("EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EPGUCheckupTrakMash, Convert.ToInt64(doturm.DocIndex == null ? (int?)null : -doturm.DocIndex), IsReadOnly) { IsEPGU = true };
                            ClonePhoto(doturm.Id, "EPGUCarCheckupStatement" + Core.Data.Consts.EPGUPhotocopyTypeConsts.EPGUCheckupTrakMash, imageTrakMash);
                            ImageControlViewModelCollection.Add(imageTrakMash);
                        }
                        else
                            ImageControlViewModelCollection.Add(new ImageControlViewModel(true));
                    }

                    //UnitNumber
                    try
                    {
                        if (EPGUOfficeWorkCollection.Count > 0)
                        {
                            // Same middle-segment rule as for an edited statement, applied to the
                            // source statement's PguId. The copy itself gets an empty PguId, so
                            // the unit can only come from the source. A missing or single hyphen
                            // throws here and is swallowed, leaving the unit chosen earlier.
                            var modelUnitNumber = t.PguId.Substring(t.PguId.IndexOf("-") + 1, t.PguId.LastIndexOf("-") - t.PguId.IndexOf("-") - 1);

                            // Matched with Contains as for an edited statement, so the first unit
                            // in UnitNumber order that contains the fragment wins.
                            var m = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                            if (m != null)
                            {
                                UnitNumber = m.UnitNumber;
                            }
                        }
                    }
                    catch { }

                    // The copy may have changed IsPhysical, so section visibility is set again
                    // from the copied value.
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

                    // The copy is still an Insert, so the Update/Delete block below never switches
                    // requests on for it.
                    AllowSmev = false;
                }

            // The third optional property is read only when there are more than two properties,
            // and otherwise defaults to false. The view is passed twice because the car data model
            // takes it in two roles.
            this.EPGUCheckupCarDataViewModel = new EPGUCheckupCarDataViewModel(Platform.Core.Data.Enum.DataFormExecuteType.Independed, view,
                Model.Id,
                this, Model.NotFromPortal == true ? true : false, IsReadOnly,
                                                              ((properties == null) || (properties.Count() <= 2)) ? false : (bool)properties[2],
                                                              view, chrdel, chrgdel, insdel, checkotdel, actdel, reg1del, reg2del);

            // The machine model gets the same mode, owner Id and flags as the car model, but no
            // delegates and no jump flag. NotFromPortal == true ? true : false passes true only
            // when the flag equals true.
            this.EPGUCheckupTrakMashDataViewModel = new EPGUCheckupTrakMashDataViewModel(Platform.Core.Data.Enum.DataFormExecuteType.Independed, view,
                Model.Id,
                this, Model.NotFromPortal == true ? true : false, IsReadOnly);

            // Only statements opened for Update or Delete can issue verification requests.
            if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Update || executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Delete)
            {
                AllowSmev = true;
                OnPropertyChanged(() => AllowSmev);

                // Remembers the PguId as loaded, so a later change to it can be detected.
                _oldPguId = Model.PguId;

                // The payment sum mask is removed for portal-received statements only. Manually
                // entered ones keep the mask.
                if (Model.NotFromPortal == false)
                {
                    // Applies only to an opened statement. A new one keeps the mask.
                    _view.DeleteMaskFromPaymentSum();
                }

                // Looked up with the PguId as loaded, even when it is empty. CheckupSchedule stays
                // unset when nothing matches.
                var itemData = GetDAO<CheckupScheduleDAO>().GetByPguId(Model.PguId);
                if (itemData != null)
                {
                    // Shows the booked inspection slot linked by PguId, formatted to the minute,
                    // for example "05.03.2014 09:30".
                    CheckupSchedule = String.Format("{0:dd.MM.yyyy HH:mm}", itemData.StartDate);
                }
            }

            // Polls verification results in the background. The first run is after 10 seconds and
            // then every 10 seconds, on a thread-pool thread rather than the UI thread. Any
            // exception from LoadResultQueries is dropped, so a failed poll simply waits for the
            // next tick.
            _timer = new System.Threading.Timer(delegate(object o)
                {
                    try
                    {
                        // Passes false on every tick.
                        LoadResultQueries(false);
                    }
                    catch
                    {
                    }
                });

            // Change arms the timer, and without it the timer never fires. The timer is disposed
            // when the form closes, which requires _view to be a Form, or the cast throws.
            _timer.Change(10000, 10000);
            ((System.Windows.Forms.Form)_view).FormClosed += (s, e) => _timer.Dispose();


            // Handlers are attached only after all the initial and copied values are assigned, so
            // filling the model above raises no change handling.
            Model.PropertyChanged += Model_PropertyChanged;
            // base.PropertyChanged is the view model's own event, separate from the model's
            // PropertyChanged attached just above.
            base.PropertyChanged += PropertyChangedVM;

            // The status labels and buttons are found by name, so these names must match controls
            // in the view, and each must be a LinkLabel or a SimpleButton for its cast to succeed.
            if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Update || executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Delete)
            {
                // This UnitOfWork is opened with false and never used by name. The database write
                // below goes through _context.
                using (new UnitOfWork(false))
                {
                    // Each of the seven status labels starts pending with a sandy-brown link, and
                    // the four status buttons get the status1 image.
                    _view.GetControlByName("linkLabel1").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;

                    _view.GetControlByName("linkLabel2").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;

                    _view.GetControlByName("linkLabel7").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.SandyBrown;

                    _view.GetControlByName("linkLabel8").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.SandyBrown;

                    _view.GetControlByName("linkLabel9").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.SandyBrown;

                    _view.GetControlByName("lStatusFnsDivision").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.SandyBrown;

                    _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = Color.SandyBrown;

                    ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus4")).Image = Properties.Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus5")).Image = Properties.Resources.status1;
                    ((SimpleButton)_view.GetControlByName("imageStatus6")).Image = Properties.Resources.status1;

                    // For person groups 1 and 3 the FNS check does not apply. It is shown as grey
                    // with status4 and stored with code 4.
                    if (Model.PhysicalPersonGroup == 1 || Model.PhysicalPersonGroup == 3)
                    {
                        // Overwrites the pending text and colour set just above for the first
                        // label only.
                        _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                        ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status4;

                        // A statement with a PguId has the flag written straight to the database
                        // row through _context, bypassing validation. One without a PguId only
                        // gets the in-memory model changed.
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            var updm = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                            updm.RequestResultFNS = "Не предусмотрен";
                            // The row fetched through _context gets the same text and code that
                            // the else branch puts on the model.
                            updm.RequestStatusCodeFNS = 4;

                            _context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            // With no PguId there is no stored row to look up, so the values stay
                            // in the model until it is saved.
                            Model.RequestResultFNS = "Не предусмотрен";
                            Model.RequestStatusCodeFNS = 4;
                        }
                    }

                    // A stored status code of 1 for a stealing check is reset to null on opening,
                    // so the check shows as not requested instead of staying in that state.
                    if (Model.RequestStatusCodeStealing == 1)
                    {
                        // These changes happen after Model_PropertyChanged is attached but before
                        // _initialized is set.
                        Model.RequestStatusCodeStealing = null;
                        Model.RequestResultStealing = null;
                    }

                    // The Psm and Svr stealing checks get the same reset as the car check.
                    if (Model.RequestStatusCodeStealingPsm == 1)
                    {
                        Model.RequestStatusCodeStealingPsm = null;
                        Model.RequestResultStealingPsm = null;
                    }

                    if (Model.RequestStatusCodeStealingSvr == 1)
                    {
                        Model.RequestStatusCodeStealingSvr = null;
                        Model.RequestResultStealingSvr = null;
                    }
                }
            }
            else
            {
                // A new statement has issued no requests yet, so every status label and icon
                // starts in the not-requested state.
                _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;

                // Black text marks a label that has never been requested, against sandy brown for
                // an opened statement.
                _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Black;

                _view.GetControlByName("linkLabel7").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Black;

                _view.GetControlByName("linkLabel8").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Black;

                _view.GetControlByName("linkLabel9").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Black;

                _view.GetControlByName("lStatusFnsDivision").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.Black;

                _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = Color.Black;

                ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus4")).Image = Properties.Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus5")).Image = Properties.Resources.status0;
                ((SimpleButton)_view.GetControlByName("imageStatus6")).Image = Properties.Resources.status0;
            }

            // Opening an existing statement with the third property set to true jumps straight to
            // the cars page.
            if (executeType == IS.GTNExpert.Platform.Core.Data.Enum.ExecuteType.Update && properties != null
                && properties.Count() > 2 && (bool)properties[2])
            {
                // Update only: Insert and Delete never jump to the cars page, even with the third
                // property set. The cast requires properties[2] to be a boxed bool.
                _view.GoToPageCars();
            }

            // Records when construction finished, after all setup except the flag and the version
            // read below.
            dateTimeCreateViewModel = DateTime.Now;

            // Set last, so handlers that check _initialized ignore changes made during
            // construction.
            _initialized = true;

            // The GIS GMP version string is read from a region option row. Get must find that row,
            // or this line throws after the form is otherwise fully set up.
            GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221).ValueData;
        }

        #endregion
    }
}
