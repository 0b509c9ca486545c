/*
 * Backs the edit form for an education-license statement. The constructor fills the model in one
 * of three ways: as a blank new statement, as a copy of an existing one, or as the loaded record.
 * It also builds twenty photocopy panels and the office-work unit list, and starts a ten-second
 * polling timer. The FNS legal-entity check, the GIS GMP payment query and the two FNS subdivision
 * checks run through delegate BeginInvoke; their callbacks store the returned SMEVQuestion or
 * payment list in shared fields and repaint link labels through the form's BeginInvoke.
 * LoadResultQueries, run by the timer, rereads those questions and the model's stored status codes
 * to catch answers that arrive later. _initialized gates the request methods, the callbacks and
 * the UnitNumber renumbering prompt, and saving validates fields before writing region-76 status
 * history keyed by PguId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;

using IS.Core.Data;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using System.Windows;
using DevExpress.XtraEditors;
using IS.GTNExpert.DAL.SpecialDocument;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
#pragma warning disable 0169
    public partial class EPGUEducationLicenseStatementEditViewModel : AbstractEditViewModel<EPGUEducationLicenseStatement, EPGUEducationLicenseStatementDAO, IEPGUEducationLicenseStatementEditView>
    {
        /// <summary>
        /// Polling timer built near the end of the constructor. Each tick runs
        /// LoadResultQueries(false) on a thread-pool thread, starting 10 seconds after the form
        /// opens and repeating every 10 seconds after that.
        /// </summary>
        private System.Threading.Timer _timer;
        /// <summary>
        /// False until the constructor finishes, and cleared again while Model_PropertyChanged
        /// reselects the unit number. While it is false, the Do* request methods return null, the
        /// subdivision callbacks drop their results, and the UnitNumber setter stores a value
        /// without offering to renumber the statement.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Starts false for a new or copied statement. It becomes true after the first successful
        /// save in SaveAndExit, or right away in the constructor when an existing statement is
        /// viewed or updated.
        /// </summary>
        private bool _allowSmev = false;

        public bool AllowSmev
        {
            get
            {
                return _allowSmev;
            }
            set
            {
                _allowSmev = value;
                OnPropertyChanged(() => AllowSmev);
            }
        }

        /// <summary>
        /// True only when Model.MFCCorrect is exactly true; null and false both give false. It is
        /// recomputed on each read, and the MFCCorrect setter raises change notifications only for
        /// MFCCorrect and MFCNotNull.
        /// </summary>
        public bool IsEnableStatementDate
        {
            get
            {
                return MFCCorrect == true;
            }
        }

        /// <summary>
        /// Set at the very end of the constructor, so it marks when the form finished opening. On a
        /// create, SaveAndExit hands it to the status generator. On an update, it is the start
        /// point for spacing the three generated refusal statuses.
        /// </summary>
        private DateTime dateTimeCreateViewModel;
        /// <summary>
        /// Latest known SMEV question for the subdivision registration check. It is set by the
        /// async callback or recovered in LoadResultQueries from the Id after '#' in
        /// Model.RequestResultFnsDivisionRegistration. Once it is set, later timer ticks reload it
        /// by Id only while the stored status code is 1.
        /// </summary>
        public SMEVQuestion CreatedFnsDivisionSMEVQuestion;
        /// <summary>
        /// Deregistration counterpart of CreatedFnsDivisionSMEVQuestion. It is filled and polled
        /// the same way from the RequestResultFnsDivisionDeregistration and
        /// RequestStatusCodeFnsDivisionDeregistration fields.
        /// </summary>
        public SMEVQuestion CreatedFnsDivisionDeregistrationSMEVQuestion;
        /// <summary>
        /// FNS legal-entity question found by PguId when an existing statement opens, or returned
        /// by the async request. LoadResultQueries reloads it by Id on each tick, and after a
        /// create SaveAndExit writes the statement's PguId onto its stored row.
        /// </summary>
        public SMEVQuestion CreatedFNSSMEVQuestion;
        /// <summary>
        /// For an existing statement, the payments already stored for it, or an empty list when INN
        /// and KPP lengths do not qualify. It is replaced by the result of each payment request.
        /// The first timer pass copies it into GISGMPPayment and paints linkLabel2; it stays null
        /// for a new statement.
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment;

        /// <summary>
        /// Child view model for the education-info rows. The constructor builds it after all model
        /// defaults are applied, always with DataFormExecuteType.Create, and passes whether the
        /// statement was entered outside the portal and the read-only flag.
        /// </summary>
        public EPGUEducationInfoDataViewModel EPGUEducationInfoDataViewModel;

        /// <summary>
        /// PguId as last saved, captured on update. The UnitNumber setter hands it, with the newly
        /// generated number, to UpdateStatusForNewPguId and UpdateForNewPguId, and then replaces it
        /// so a second change starts from the new number.
        /// </summary>
        private string _oldPguId;


        //Объявление делегатов для фоновой работы и callbackов
        private MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;
        /// <summary>
        /// These delegate types let the SMEV and payment calls run through BeginInvoke on a
        /// thread-pool thread. Each Callback method calls EndInvoke on the same delegate instance
        /// that started the call, and EndInvoke also rethrows any exception the call raised.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN);
        public delegate List<GISGMPPayment> MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement);
        private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;
        private MySMEVQuestionDelegateFnsDivision _myAsyncSMEVQuestionDelegateFnsDivision;
        /// <summary>
        /// Registration and deregistration use two delegate types with identical signatures, and
        /// the constructor binds both to DoSmevRequestFnsDivision. The request type argument is
        /// what tells the calls apart; the separate instances let each callback EndInvoke its own
        /// call.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFnsDivision(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorate_Id, long? person_Id, string epguId);
        private MySMEVQuestionDelegateFnsDivisionDeregistration _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration;
        public delegate SMEVQuestion MySMEVQuestionDelegateFnsDivisionDeregistration(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorate_Id, long? person_Id, string epguId);

        /// <summary>
        /// True until the first LoadResultQueries pass that sees a non-null PguId. That pass shows
        /// CreatedGISGMPPayment once; after it, payment updates reach the label only through the
        /// request callback.
        /// </summary>
        bool _isFirstLoad;

        /// <summary>
        /// Read from region option 221 in both constructor branches, before any payment lookup. The
        /// constructor's stored-payment read and DoGISGMPPaymentRequest pass it to
        /// GISGMPHelper.GetEPGUStatementIdentity.
        /// </summary>
        public string GisGmpVersion
        {
            get;
            set;
        }
        
        public override void Dispose()
        {
            // Only the subdivision delegates are released. The timer created in the constructor is
            // released when the form closes.
            _myAsyncSMEVQuestionDelegateFnsDivision = null;
            _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration = null;
        }

        /// <summary>
        /// How properties is read on a create: with two or more items, properties[0] is a service
        /// type Id cast to long, and a third item, if present, is a PersonView to prefill from;
        /// with exactly one item, it is an EPGUEducationLicenseStatementView to copy. Step order
        /// matters here. The unit number is chosen while _initialized is still false, the image
        /// panels exist before ClonePhoto fills them, and the change handlers are attached only
        /// after all defaults are set.
        /// </summary>
        public EPGUEducationLicenseStatementEditViewModel(ExecuteType executeType, EPGUEducationLicenseStatement item, IEPGUEducationLicenseStatementEditView view, params object[] properties)
            : base(executeType, item, view)
        {
            _isFirstLoad = true;
            _myAsyncSMEVQuestionDelegateFNS = new MySMEVQuestionDelegateFNS(DoSmevRequestFNS);
            _myAsyncGISGMPPaymentDelegate = new MyGISGMPPaymentDelegate(DoGISGMPPaymentRequest);
            _myAsyncSMEVQuestionDelegateFnsDivision = new MySMEVQuestionDelegateFnsDivision(DoSmevRequestFnsDivision);
            _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration = new MySMEVQuestionDelegateFnsDivisionDeregistration(DoSmevRequestFnsDivision);
            try
            {
                // The office-work list comes from the model's inspectorate code when there is one,
                // otherwise from the current user's inspectorate, ordered by UnitNumber. Any
                // exception in this whole block is swallowed by the empty catch, which leaves the
                // collection and UnitNumber as they were at the point of failure.
                if (Model.Inspectorate != null)
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate).Id).OrderBy(x => x.UnitNumber).ToList());
                }

                else
                {
                    EPGUOfficeWorkCollection = new ListCollectionView(GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(Current.Inspectorate_Id).OrderBy(x => x.UnitNumber).ToList());
                }

                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);

                if (executeType == ExecuteType.Create)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // For a new statement, the office marked IsMain is preferred. If there is
                        // none, or its UnitNumber is null, the first office in UnitNumber order is
                        // used. Because _initialized is still false, these assignments never raise
                        // the renumbering prompt.
                        var main = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault(x=>x.IsMain == true);

                        if (main != null)
                        {
                            UnitNumber = main.UnitNumber;
                        }

                        if (UnitNumber == null)
                        {
                            UnitNumber = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }

                else
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // PguId is split between its first and last '-'. For a made-up
                        // 'AB-0012-7', IndexOf gives 2 and LastIndexOf gives 7, so Substring(3, 4)
                        // yields '0012', and the first office whose UnitNumber contains that text
                        // is selected. A PguId with fewer than two '-' gives a negative length,
                        // Substring throws, and the catch below absorbs it.
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);

                        var tmpEPGUOfficeWork = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault(x=>x.UnitNumber.Contains(modelUnitNumber));

                        if (tmpEPGUOfficeWork != null)
                        {
                            UnitNumber = tmpEPGUOfficeWork.UnitNumber;
                        }                    
                    }

                    // A record without CreatedInspectorate takes the statement's own inspectorate
                    // as its creating one.
                    if (!Model.CreatedInspectorate.HasValue)
                    {
                        Model.CreatedInspectorate = Model.Inspectorate;
                    }
                }
            }
            catch
            {

            }

            if (properties != null && executeType == ExecuteType.Create)
            {
                // Blank new statement. PguId is written straight to the model as empty, which
                // bypasses the PguId setter and its prefix. The service code comes from the
                // service type whose Id is in properties[0], and the inspectorate fields take the
                // current user's code.
                if (properties.Count() > 1)
                {
                    //По умолчанию ставим значения выбранного типа услуги и со стороны кто работает.
                    Model.PguId = string.Empty;
                    Model.ServiceCode = GetDAO<EPGUServiceTypeDAO>().GetById((long)properties[0]).ServiceCode;
                    Model.Inspectorate = Current.InspectorateCode;
                    Model.CreatedInspectorate = Current.InspectorateCode;
                    Model.StatementDate = DateTime.Now;
                    Model.NotFromPortal = true;
                    Model.UserId = EPGUConsts.UserIdLiteral;
                    Model.TypeDeclarant = EPGUConsts.TypeDeclarantLiteral;
                    Model.IsEmpoweredPerson = false;
                    Model.LicenseIssueMethod = "Лично";

                    // Only region 76 gets a preset LicenseSupplyMethod; in other regions it stays
                    // as the model had it.
                    if (Current.RegionCode == 76)
                    {
                        Model.LicenseSupplyMethod = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
                    }

                    // AllowPrint is false here, true in the else branch for every statement not
                    // being created, and untouched for a create whose properties array has fewer
                    // than two items.
                    AllowPrint = false;
                    AllowSmev = false;
                    OnPropertyChanged(() => AllowSmev);

                    MFCCorrect = false;

                    // Only with exactly three properties is properties[2] read as the PersonView
                    // to prefill from; properties[1] is not read in this constructor.
                    if (properties.Count() == 3)
                    {
                        this.FillByPersonView((PersonView)properties[2]);
                    }
                }
            }
            else
            {
                AllowPrint = true;
            }

            if (executeType == ExecuteType.Update)
            {
                _oldPguId = Model.PguId;
            }

            // EPGUEducationInfoCollection is the working list of rows. InputEducationInfos is a
            // second list object holding the same row objects at this moment, taken before the
            // copy branch below appends cloned rows. DeletedEducationInfos starts empty.
            EPGUEducationInfoCollection = Model.EPGUEducationInfo.ToList();
            InputEducationInfos = new List<EPGUEducationInfo>(EPGUEducationInfoCollection);
            DeletedEducationInfos = new List<EPGUEducationInfo>();

            // When photocopies are enabled, each panel is bound to the key
            // 'EPGUEducationLicenseStatement' plus its type constant, together with the model Id.
            // The copy branch passes the same key strings to ClonePhoto, so a new panel type needs
            // a matching key in both places. With photocopies off, each panel is made with
            // ImageControlViewModel(true).
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelEmpoweredIdentityDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelEmpoweredPowerDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEmpoweredWithoutPowerDocument = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EmpoweredWithoutPowerDocument, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelEmpoweredWithoutPowerDocument = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelRegistrationCertificate = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.RegistrationCertificate, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelRegistrationCertificate = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelCharter = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.Charter, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelCharter = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelUnregisteredEGRP = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.UnregisteredEGRP, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelUnregisteredEGRP = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelRegisteredEGRP = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.RegisteredEGRP, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelRegisteredEGRP = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelInfoEducationalInstitution = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.InfoEducationalInstitution, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelInfoEducationalInstitution = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonnelInfo = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.PersonnelInfo, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelPersonnelInfo = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelMaterialBase = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.MaterialBase, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelMaterialBase = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelLiteratureInfo = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.LiteratureInfo, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelLiteratureInfo = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPayment = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.Payment, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelPayment = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelCertificationEmployment = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.CertificationEmployment, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelCertificationEmployment = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelManagementInfo = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.ManagementInfo, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelManagementInfo = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEducationalMaterialTheoretical = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EducationalMaterialTheoretical, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelEducationalMaterialTheoretical = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEducationalMaterialIndustrial = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EducationalMaterialIndustrial, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelEducationalMaterialIndustrial = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelWriteOffEGRUL = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelWriteOffEGRUL = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelWriteOffEGRP = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRP, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelWriteOffEGRP = new ImageControlViewModel(true);
            }

            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelEducationProgram = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EducationProgram, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelEducationProgram = new ImageControlViewModel(true);
            }
            if (ClientOptionManager.UsePhotocopy)
            {
                ImageControlModelPersonalData = new ImageControlViewModel("EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.PersonalData, Model.Id, IsReadOnly, null);
            }

            else
            {
                ImageControlModelPersonalData = new ImageControlViewModel(true);
            }

            // Each of the twenty panels is flagged IsEPGU, whichever constructor overload built
            // it.
            ImageControlModelEmpoweredIdentityDocument.IsEPGU = true;
            ImageControlModelEmpoweredPowerDocument.IsEPGU = true;
            ImageControlModelEmpoweredWithoutPowerDocument.IsEPGU = true;
            ImageControlModelRegistrationCertificate.IsEPGU = true;
            ImageControlModelCharter.IsEPGU = true;
            ImageControlModelUnregisteredEGRP.IsEPGU = true;
            ImageControlModelRegisteredEGRP.IsEPGU = true;
            ImageControlModelInfoEducationalInstitution.IsEPGU = true;
            ImageControlModelPersonnelInfo.IsEPGU = true;
            ImageControlModelMaterialBase.IsEPGU = true;
            ImageControlModelLiteratureInfo.IsEPGU = true;
            ImageControlModelPayment.IsEPGU = true;
            ImageControlModelCertificationEmployment.IsEPGU = true;
            ImageControlModelManagementInfo.IsEPGU = true;
            ImageControlModelEducationalMaterialTheoretical.IsEPGU = true;
            ImageControlModelEducationalMaterialIndustrial.IsEPGU = true;
            ImageControlModelWriteOffEGRUL.IsEPGU = true;
            ImageControlModelWriteOffEGRP.IsEPGU = true;
            ImageControlModelEducationProgram.IsEPGU = true;
            ImageControlModelPersonalData.IsEPGU = true;

            // Exactly one property on a create means copying an existing statement, which is
            // reloaded through Client.GetById. PguId is blanked, StatementDate becomes now, and
            // CreatedInspectorate becomes the current user's, while Inspectorate keeps the
            // source's. Model_PropertyChanged is attached only later, so copying Inspectorate does
            // not rebuild the office list built above. EmpoweredMiddlename, InspectionDate and the
            // Physical* fields are not among the copied fields.
            if (properties != null && executeType == ExecuteType.Create && properties.Count() == 1)
            {
                EPGUEducationLicenseStatementView statementView = (EPGUEducationLicenseStatementView)properties[0];
                EPGUEducationLicenseStatement statement = Client.GetById(statementView.Id);

                //По умолчанию ставим значения выбранного типа услуги и со стороны кто работает.
                Model.PguId = string.Empty;
                Model.ServiceCode = statement.ServiceCode;
                Model.IsPhysical = statement.IsPhysical;
                Model.Inspectorate = statement.Inspectorate;
                Model.CreatedInspectorate = Current.InspectorateCode;
                Model.StatementDate = DateTime.Now;
                Model.NotFromPortal = true;
                Model.UserId = statement.UserId;
                Model.TypeDeclarant = statement.TypeDeclarant;
                Model.EmpoweredBirthDate = statement.EmpoweredBirthDate;
                Model.EmpoweredFirstname = statement.EmpoweredFirstname;
                Model.EmpoweredIdentityDocumentIssued = statement.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = statement.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = statement.EmpoweredIdentityDocumentNumber;
                Model.EmpoweredIdentityDocumentType = statement.EmpoweredIdentityDocumentType;
                Model.EmpoweredSurname = statement.EmpoweredSurname;
                Model.IsEmpoweredPerson = statement.IsEmpoweredPerson;
                Model.JuridicalActivityType = statement.JuridicalActivityType;
                Model.JuridicalApartmentNumber = statement.JuridicalApartmentNumber;
                Model.JuridicalApartmentNumberFact = statement.JuridicalApartmentNumberFact;
                Model.JuridicalBuilding = statement.JuridicalBuilding;
                Model.JuridicalBuildingFact = statement.JuridicalBuildingFact;
                Model.JuridicalCity = statement.JuridicalCity;
                Model.JuridicalCityFact = statement.JuridicalCityFact;
                Model.JuridicalEmail = statement.JuridicalEmail;
                Model.JuridicalHouseNumber = statement.JuridicalHouseNumber;
                Model.JuridicalHouseNumberFact = statement.JuridicalHouseNumberFact;
                Model.JuridicalIndex = statement.JuridicalIndex;
                Model.JuridicalIndexFact = statement.JuridicalIndexFact;
                Model.JuridicalInn = statement.JuridicalInn;
                Model.JuridicalKpp = statement.JuridicalKpp;
                Model.JuridicalName = statement.JuridicalName;
                Model.JuridicalOgrn = statement.JuridicalOgrn;
                Model.JuridicalPhone = statement.JuridicalPhone;
                Model.JuridicalRegion = statement.JuridicalRegion;
                Model.JuridicalRegionDistrict = statement.JuridicalRegionDistrict;
                Model.JuridicalRegionDistrictFact = statement.JuridicalRegionDistrictFact;
                Model.JuridicalRegionFact = statement.JuridicalRegionFact;
                Model.JuridicalStreet = statement.JuridicalStreet;
                Model.JuridicalStreetFact = statement.JuridicalStreetFact;
                Model.JuridicalVillage = statement.JuridicalVillage;
                Model.JuridicalVillageFact = statement.JuridicalVillageFact;
                Model.LicenseSupplyMethod = statement.LicenseSupplyMethod;
                Model.MFCCode = statement.MFCCode;
                Model.MFCCorrect = statement.MFCCorrect;
                Model.MFCNote = statement.MFCNote;
                Model.PaymentDate = statement.PaymentDate;
                Model.PaymentNumber = statement.PaymentNumber;
                Model.PaymentSum = statement.PaymentSum;
                Model.PaymentType = statement.PaymentType;
                Model.RequestId = statement.RequestId;
                Model.LicenseIssueMethod = statement.LicenseIssueMethod;

                // Each panel receives the source statement's images under the same key it was
                // bound to above, as new EPGUPhotocopy objects added to its ImagesEPGU.
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EmpoweredIdentityDocument, ImageControlModelEmpoweredIdentityDocument);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EmpoweredPowerDocument, ImageControlModelEmpoweredPowerDocument);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EmpoweredWithoutPowerDocument, ImageControlModelEmpoweredWithoutPowerDocument);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.RegistrationCertificate, ImageControlModelRegistrationCertificate);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.Charter, ImageControlModelCharter);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.UnregisteredEGRP, ImageControlModelUnregisteredEGRP);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.RegisteredEGRP, ImageControlModelRegisteredEGRP);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.InfoEducationalInstitution, ImageControlModelInfoEducationalInstitution);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.PersonnelInfo, ImageControlModelPersonnelInfo);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.MaterialBase, ImageControlModelMaterialBase);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.LiteratureInfo, ImageControlModelLiteratureInfo);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.Payment, ImageControlModelPayment);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.CertificationEmployment, ImageControlModelCertificationEmployment);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.ManagementInfo, ImageControlModelManagementInfo);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EducationalMaterialTheoretical, ImageControlModelEducationalMaterialTheoretical);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EducationalMaterialIndustrial, ImageControlModelEducationalMaterialIndustrial);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRUL, ImageControlModelWriteOffEGRUL);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.WriteOffEGRP, ImageControlModelWriteOffEGRP);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.EducationProgram, ImageControlModelEducationProgram);
                ClonePhoto(statement.Id, "EPGUEducationLicenseStatement" + EPGUPhotocopyTypeConsts.PersonalData, ImageControlModelPersonalData);

                // Education rows are copied as new EPGUEducationInfo objects carrying six fields.
                // They go into EPGUEducationInfoCollection only, so InputEducationInfos does not
                // contain them.
                foreach (EPGUEducationInfo info in statement.EPGUEducationInfo.ToList())
                {
                    EPGUEducationInfo tmpItem = new EPGUEducationInfo();
                    tmpItem.Category = info.Category;
                    tmpItem.Code = info.Code;
                    tmpItem.DocIndex = info.DocIndex;
                    tmpItem.EducationType = info.EducationType;
                    tmpItem.Name = info.Name;
                    tmpItem.StudentCount = info.StudentCount;
                    EPGUEducationInfoCollection.Add(tmpItem);
                }

                try
                {
                    // The unit number is taken from the source statement's PguId with the same
                    // dash split used above, because the copy's own PguId is now empty.
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        string modelUnitNumber = statement.PguId.Substring(statement.PguId.IndexOf("-") + 1, statement.PguId.LastIndexOf("-") - statement.PguId.IndexOf("-") - 1);

                        var tmpEPGUOfficeWork = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));

                        if (tmpEPGUOfficeWork != null)
                        {
                            UnitNumber = tmpEPGUOfficeWork.UnitNumber;
                        }
                    }
                }
                catch
                {

                }

                // A copied statement starts with AllowSmev false, like a blank one, so its first
                // save goes through the Save(false) path in SaveAndExit.
                AllowSmev = false;
            }

            //ViewModel для инфо о платежах
            EPGUEducationInfoDataViewModel = new EPGUEducationInfoDataViewModel(DataFormExecuteType.Create, _view, Model.Id, this, Model.NotFromPortal == true ? true : false, base.IsReadOnly);

            // Existing statements can start SMEV checks at once. PropertyChangedVM is not attached
            // yet, so this does not touch btnFinish. The PaymentSum mask is removed only when
            // NotFromPortal is explicitly false; null leaves the mask in place.
            if (executeType == ExecuteType.View || executeType == ExecuteType.Update)
            {
                AllowSmev = true;
                OnPropertyChanged(() => AllowSmev);
                if (Model.NotFromPortal == false)
                {
                    _view.DeleteMaskFromPaymentSum();
                }
             }            

            //Таймер для проверки результаты запросов
            _timer = new System.Threading.Timer((o) =>
                                                    {
                                                        try
                                                        {
                                                            // The timer below is created without a due time and
                                                            // started by Change(10000, 10000). Any exception
                                                            // from one poll is discarded here, and the next tick
                                                            // polls again. The form's FormClosed handler
                                                            // disposes the timer.
                                                            LoadResultQueries(false);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    });

            //Периодичность опроса ответов на запросы.
            _timer.Change(10000, 10000);
            ((System.Windows.Forms.Form)_view).FormClosed += (s, e) => _timer.Dispose();

            // The handlers are attached only now, so the defaults, copied fields and AllowSmev
            // changes made above never reach Model_PropertyChanged or PropertyChangedVM.
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
            this.PropertyChanged += new PropertyChangedEventHandler(PropertyChangedVM);           

            if (executeType == ExecuteType.View || executeType == ExecuteType.Update)
            {
                using (UnitOfWork context = new UnitOfWork(false))
                {
                    var daoFNSQuestion = new SMEVQuestionDAO(context);

                    // Latest FNS question for this PguId. The arguments match the lookup
                    // LoadResultQueries makes when no question is held yet. A found question gets
                    // the waiting look on linkLabel1 and is kept for the timer to poll by Id.
                    SMEVQuestion fnsQuestion = daoFNSQuestion.GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, Model.PguId, true, false);
                    if (fnsQuestion != null)
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {

                        }
                        CreatedFNSSMEVQuestion = fnsQuestion;
                    }

                    // Loaded before the stored-payment read below, which needs it for the
                    // statement identity.
                    GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221L).ValueData;

                    // Stored payments are looked up only when INN has 10 characters and KPP has 9,
                    // the same test GISGMPPaymentRequest applies. Otherwise an empty list is kept,
                    // so the first tick shows 'Платежи отсутствуют' in red.
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9)
                    {
                        try
                        {
                            _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                        }
                        catch
                        {

                        }

                        var daoGISGMPPayment = new GISGMPPaymentDAO(context);
                        // Payments already stored under this statement's identity are read here,
                        // not requested; a new request happens only through PaymentCommand.
                        CreatedGISGMPPayment = daoGISGMPPayment.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model, null, 643, GisGmpVersion));
                    }

                    else
                    {
                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                    }

                    // Both subdivision labels wait in the 'Запрос состояния проверки' state until
                    // LoadResultQueries repaints them from the stored status codes.
                    _view.GetControlByName("lStatusFnsDivision").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.SandyBrown;
                    _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Запрос состояния проверки";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.SandyBrown;
                }
            }
            else
            {
                // A new statement has no stored answers, so both subdivision labels start as
                // 'Данные не запрашивались' in black.
                GisGmpVersion = GetDAO<RegionOptionDAO>().Get(221L).ValueData;
                _view.GetControlByName("lStatusFnsDivision").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.Black;
                _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Данные не запрашивались";
                ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.Black;
            }

            // The opening time is taken last, just before _initialized enables the request
            // methods, the callbacks and the renumbering prompt.
            dateTimeCreateViewModel = DateTime.Now;

            _initialized = true;

        }

        /// <summary>
        /// Loads the photocopies stored under the given object type key and the old statement Id.
        /// For each row it appends a new EPGUPhotocopy to the panel's ImagesEPGU, copying Image,
        /// Number, ObjectType and Type; no Id is set on the copies. An empty result adds nothing.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
        {
            List<EPGUPhotocopy> list = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);

            if (list.Count() > 0)
            {
                foreach (EPGUPhotocopy item in list)
                {
                    EPGUPhotocopy tmpItem = new EPGUPhotocopy();
                    tmpItem.Image = item.Image;
                    tmpItem.Number = item.Number;
                    tmpItem.ObjectType = item.ObjectType;
                    tmpItem.Type = item.Type;
                    model.ImagesEPGU.Add(tmpItem);
                }
            }
        }

        #region ImageControlModel

        public ImageControlViewModel ImageControlModelEmpoweredIdentityDocument
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelEmpoweredPowerDocument
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelEmpoweredWithoutPowerDocument
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelRegistrationCertificate
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelCharter
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelUnregisteredEGRP
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelRegisteredEGRP
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelInfoEducationalInstitution
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelPersonnelInfo
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelMaterialBase
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelLiteratureInfo
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelPayment
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelCertificationEmployment
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelManagementInfo
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelEducationalMaterialTheoretical
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelEducationalMaterialIndustrial
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelWriteOffEGRUL
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelWriteOffEGRP
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelEducationProgram
        {
            get;
            set;
        }

        public ImageControlViewModel ImageControlModelPersonalData
        {
            get;
            set;
        }

        #endregion

        #region Properties

        public List<EPGUEducationInfo> InputEducationInfos
        {
            get;
            set;
        }

        public List<EPGUEducationInfo> DeletedEducationInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Working list of education rows: the model's own rows, plus copies when creating from an
        /// existing statement. Print passes this list as EPGUEducationInfoList.
        /// </summary>
        public List<EPGUEducationInfo> EPGUEducationInfoCollection
        {
            get;
            set;
        }

        /// <summary>
        /// This lookup view and the four after it except EPGUOfficeWorkCollection are filled by
        /// LoadData. EPGUOfficeWorkCollection is built in the constructor and rebuilt when the
        /// inspectorate changes.
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection
        {
            get;
            private set;
        }

        public ListCollectionView JuridicalActivityTypeCollection
        {
            get;
            private set;
        }

        public ListCollectionView IdentityDocumentTypeCollection
        {
            get;
            private set;
        }

        public ListCollectionView EmpoweredIdentityDocumentTypeCollection
        {
            get;
            private set;
        }

        public ListCollectionView InspectorateCollection
        {
            get;
            private set;
        }

        /// <summary>
        /// Office-work units of the statement's inspectorate, ordered by UnitNumber. The
        /// unit-number selection logic reads the underlying list through SourceCollection. On an
        /// inspectorate change the whole instance is replaced, so the view receives the new one
        /// through RefreshOfficeWork.
        /// </summary>
        public ListCollectionView EPGUOfficeWorkCollection
        {
            get;
            private set;
        }

        /// <summary>
        /// Paints linkLabel1 for an FNS question on the form's thread through BeginInvoke, because
        /// the callback and the timer call it from pool threads. With a result, the link is green
        /// when ShortResultText contains 'Данные найдены', red for 'Данные не найдены' and black
        /// otherwise. Without a result, it is red when the text contains 'Ошибка' and dark green
        /// otherwise. The label text is ShortResultText, or 'Неизвестный статус запроса' when that
        /// is null. Exceptions are swallowed.
        /// </summary>
        public void SetFNSUL(SMEVQuestion FNSUL)
        {
            ((EPGUEducationLicenseStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (FNSUL != null && FNSUL.IsGotResult)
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
                    else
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

                    if (FNSUL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText != null ? FNSUL.ShortResultText : "Неизвестный статус запроса";
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Each read returns a new RelayCommand wrapping the private request method.
        /// </summary>
        public ICommand FnsDivisionCommand
        {
            get
            {
                return new RelayCommand(FnsDivisionRequest);
            }
        }

        public ICommand FnsDivisionDeregistrationCommand
        {
            get
            {
                return new RelayCommand(FnsDivisionDeregistrationRequest);
            }
        }

        /// <summary>
        /// Last FNS question shown on linkLabel1. LoadResultQueries compares its ResultText with
        /// the database copy and repaints only when they differ, so an answer that never changes is
        /// painted once.
        /// </summary>
        private SMEVQuestion _FNSUL = null;

        public SMEVQuestion FNSUL
        {
            get
            {
                return _FNSUL;
            }

            set
            {
                _FNSUL = value;
            }
        }

        /// <summary>
        /// Метод Callback
        /// </summary>
        /// <param name="result">IAsyncResult</param>
        private void CallbackMyAsyncSMEVQuestionUL(IAsyncResult result)
        {
            try
            {
                // Runs on a pool thread when DoSmevRequestFNS finishes. EndInvoke rethrows any
                // exception from the request; the catch drops it, and the label keeps its 'Данные
                // запрашиваются' look. Storing the result in CreatedFNSSMEVQuestion makes later
                // timer ticks reload this question by Id.
                FNSUL = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                CreatedFNSSMEVQuestion = FNSUL;

                SetFNSUL(FNSUL);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Payments shown on linkLabel2. Null means nothing to show yet, and SetGISGMPPayment then
        /// leaves the label alone.
        /// </summary>
        private List<GISGMPPayment> _GISGMPPayment = null;

        public List<GISGMPPayment> GISGMPPayment
        {
            get
            {
                return _GISGMPPayment;
            }

            set
            {
                _GISGMPPayment = value;
            }
        }

        /// <summary>
        /// Runs on the form's thread through BeginInvoke. Example: a list of three payments gives
        /// 'Платежи найдены. Количество: 3' in green; an empty list gives 'Платежи отсутствуют' in
        /// red. A null list changes nothing.
        /// </summary>
        public void SetGISGMPPayment(List<GISGMPPayment> GISGMPPayment)
        {
            ((EPGUEducationLicenseStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (GISGMPPayment != null)
                    {
                        string txt = "";

                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            txt = "Платежи отсутствуют";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }

                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            txt = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                        }

                        _view.GetControlByName("linkLabel2").Text = txt;
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Метод Callback
        /// </summary>
        /// <param name="result">IAsyncResult</param>
        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                // The list from DoGISGMPPaymentRequest, whose items already carry database Ids,
                // becomes both the shown list and CreatedGISGMPPayment. A null result, returned
                // when the call ran before initialization, leaves the label unchanged.
                GISGMPPayment = _myAsyncGISGMPPaymentDelegate.EndInvoke(result);
                CreatedGISGMPPayment = GISGMPPayment;

                SetGISGMPPayment(GISGMPPayment);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sends the subdivision check only after construction has finished and returns null before
        /// that. FnsDivisionSendMessage takes person_Id second, ahead of the inspector and
        /// inspectorate Ids, so the arguments are reordered relative to this method's signature.
        /// </summary>
        public SMEVQuestion DoSmevRequestFnsDivision(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorateId, long? person_Id, string epguId)
        {
            if (_initialized)
            {
                return new SMEVAgent().FnsDivisionSendMessage(divisionRequestType, person_Id, inspector_Id, inspectorateId, epguId);
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// When region option 161 equals '1', FNSRequestFull is used with its last flag set to
        /// true; any other value uses FNSRequest. The option is read through a DAO on _context, on
        /// the pool thread that BeginInvoke runs this method on.
        /// </summary>
        public SMEVQuestion DoSmevRequestFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN)
        {
            if (_initialized)
            {
                var db = new SMEVAgent();
                if (new RegionOptionDAO(_context).Get(161L).ValueData == "1")
                    return db.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);
                else
                    return db.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// DoSmevRequestAccreditation and DoSmevRequestDeclaration make the same
        /// AccreditationeRequest call; the caller's IsDeclaration argument is what differs. Region
        /// option 163 equal to '1' sets the last flag. Both return null before initialization.
        /// </summary>
        public SMEVQuestion DoSmevRequestAccreditation(string number, long inspector_Id, long? person_Id, bool IsDeclaration, string pguId)
        {
            if (_initialized)
            {
                return new SMEVAgent().AccreditationeRequest(number, inspector_Id, person_Id, IsDeclaration, pguId, GetDAO<RegionOptionDAO>().Get(163L).ValueData == "1");
            }
            else
            {
                return null;
            }

        }

        public SMEVQuestion DoSmevRequestDeclaration(string number, long inspector_Id, long? person_Id, bool IsDeclaration, string pguId)
        {
            if (_initialized)
            {
                return new SMEVAgent().AccreditationeRequest(number, inspector_Id, person_Id, IsDeclaration, pguId, GetDAO<RegionOptionDAO>().Get(163L).ValueData == "1");
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Requests payments for the identity GISGMPHelper builds from the statement, 643 and
        /// GisGmpVersion. Each returned payment is saved in its own UnitOfWork and gets the
        /// generated Id copied back, so the returned list carries database Ids. The SMEVQuestion
        /// passed by ref is a local and is not used afterwards. Returns null before initialization.
        /// </summary>
        public List<GISGMPPayment> DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement)
        {
            if (_initialized)
            {
                SMEVQuestion FNSUL = null;
                List<GISGMPPayment> list = new SMEVAgent().RequestPayments(GISGMPHelper.GetEPGUStatementIdentity(statement, null, 643, GisGmpVersion), null,null, statement.IsPhysical, "", ref FNSUL, null);

                // Each payment is saved with its own SaveChanges, so if one save throws, the
                // payments saved before it stay saved and the exception leaves the method.
                foreach (GISGMPPayment item in list)
                {
                    using (UnitOfWork context = new UnitOfWork(false))
                    {
                        var daoGISGMPPayment = new GISGMPPaymentDAO(context);
                        var idTemp = daoGISGMPPayment.CreateGISGMPPayment(context, item);
                        context.SaveChanges();
                        item.Id = idTemp.Id;
                    }

                }

                return list;
            }

            else
            {
                return null;
            }

        }

        /// <summary>
        /// Fills the lookup lists behind the form's pickers, each sorted by its display text:
        /// service types of group 7 for the current region, activity types, identity document
        /// types, and all inspectorates. Identity document types are loaded twice, as two separate
        /// ListCollectionView instances that keep independent current items.
        /// </summary>
        protected override void LoadData()
        {
            #region EPGUServiceType

            EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByGroupAndRegion(7L, (int)Current.RegionCode).OrderBy(x => x.Description).ToList());

            #endregion

            #region JuridicalActivityType

            JuridicalActivityTypeCollection = new ListCollectionView(GetDAO<ActivityTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            #endregion

            #region IdentityDocumentType

            IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            #endregion

            #region EmpoweredIdentityDocumentType

            EmpoweredIdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());

            #endregion

            #region Inspectorate

            InspectorateCollection = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());
            #endregion
        }

        private string _unitNumber;
        public string UnitNumber
        {
            get
            {
                return _unitNumber;
            }

            set
            {
                // Only a real change is handled. Outside an initialized update the value is simply
                // stored and announced. That covers construction, any create, and the window in
                // which Model_PropertyChanged has cleared _initialized.
                if (_unitNumber != value)
                {
                    if (_initialized && _executeType == ExecuteType.Update)
                    {

                        // Only an initialized update asks for confirmation. The year test on the
                        // reply branch reads the current PguId through the PguId property.
                        if (MdiManager.ShowMessage(string.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА") , "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // The year is read from the four characters right after the first "["
                            // in PguId; a number without a year there reads as 0, that is, as made
                            // in another year.
                            int year;
                            int.TryParse(this.PguId.Substring(this.PguId.IndexOf("[") + 1, 4), out year);
                            if (DateTime.Now.Year != year)
                            {
                                _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Warning);
                                // Raising UnitNumber without storing the value makes the bound
                                // picker read back the value still held.
                                OnPropertyChanged(() => UnitNumber);
                                return;
                            }
                            else
                            {
                                string oldPguId = _oldPguId;
                                // The new number comes from Client.GetEPGUStatementPguId76, using
                                // the inspectorate, the new unit number and the service type's
                                // ThemeCode. The statement is saved first; then status and
                                // operation rows are repointed from the old number to the new one,
                                // and _oldPguId moves on to the new number.
                                PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                                OnPropertyChanged(() => PguId);
                                SaveChanges();
                                GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguId, PguId);
                                GetDAO<OperationDAO>().UpdateForNewPguId(oldPguId, PguId);
                                _oldPguId = PguId;
                            }
                        }
                        else
                        {
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                    }

                    // The value is not stored when the user declines the renumbering or when it
                    // is refused for another year; the old code stays with the old number.
                    _unitNumber = value;
                    OnPropertyChanged(() => UnitNumber); 
                }
            }
        }

        /// <summary>
        /// Handles two groups of model changes. A new Inspectorate rebuilds the office-work list
        /// and reselects the unit number. A change to any of four empowered-person identity
        /// document fields asks the view to update that document's mask.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName<EPGUEducationLicenseStatement>(x => x.Inspectorate))
            {
                if (Model != null)
                {
                    var tmpInspectorate = GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate);

                    // An unknown inspectorate code gives an empty list; no unit number is chosen
                    // then, and the previous UnitNumber stays.
                    EPGUOfficeWorkCollection = new ListCollectionView(tmpInspectorate != null ? GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(tmpInspectorate.Id).OrderBy(x => x.UnitNumber).ToList() : new List<EPGUOfficeWork>());

                    // Cleared so the UnitNumber assignments below never raise the renumbering
                    // prompt of an update; it is set again once the selection is done.
                    _initialized = false;

                    if (_executeType == ExecuteType.Create)
                    {
                        if (EPGUOfficeWorkCollection.Count > 0)
                        {
                            var main = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault(x=>x.IsMain == true);

                            if (main != null)
                            {
                                UnitNumber = main.UnitNumber;
                            }

                            // Here UnitNumber may still hold the previous inspectorate's value, so
                            // the fallback tests main, not UnitNumber. A missing main office, or
                            // one with a null UnitNumber, falls back to the first office in the
                            // list.
                            if (main == null || main.UnitNumber == null)
                            {
                                UnitNumber = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                            }
                        }
                    }

                    else
                    {
                        if (EPGUOfficeWorkCollection.Count > 0)
                        {
                            try
                            {
                                // Same dash split of PguId as in the constructor. Any failure is
                                // swallowed and leaves UnitNumber as it was.
                                string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);

                                var tmpEPGUOfficeWork = ((IEnumerable)EPGUOfficeWorkCollection.SourceCollection).OfType<EPGUOfficeWork>().FirstOrDefault(x=>x.UnitNumber.Contains(modelUnitNumber));

                                if (tmpEPGUOfficeWork != null)
                                {
                                    UnitNumber = tmpEPGUOfficeWork.UnitNumber;
                                }
                            }
                            catch
                            {

                            }
                        }
                    }

                    _initialized = true;

                    // The new collection instance is announced and handed to the view. UnitNumber
                    // is then raised again so the picker shows the value within the new list.
                    OnPropertyChanged(() => EPGUOfficeWorkCollection);

                    _view.RefreshOfficeWork(EPGUOfficeWorkCollection);

                    OnPropertyChanged(() => UnitNumber);          
                }
            }

            else if (e.PropertyName == GetPropertyName<EPGUEducationLicenseStatement>(x => x.EmpoweredIdentityDocumentType) ||
            e.PropertyName == GetPropertyName<EPGUEducationLicenseStatement>(x => x.EmpoweredIdentityDocumentIssued) ||
            e.PropertyName == GetPropertyName<EPGUEducationLicenseStatement>(x => x.EmpoweredIdentityDocumentIssueDate) ||
            e.PropertyName == GetPropertyName<EPGUEducationLicenseStatement>(x => x.EmpoweredIdentityDocumentNumber))
            {
                if (Model != null && _view != null)
                {
                    // Covers the type, issuer, issue date and number of the empowered person's
                    // identity document.
                    _view.UpdateMaskEmpoweredIdentityDocument();
                }
            }
        }

        /// <summary>
        /// Shows btnFinish when AllowSmev becomes true, whether or not the form's handle has been
        /// created yet. A change to false leaves the button as it is.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            if (_view != null && ((EPGUEducationLicenseStatementEditWinForm)_view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev == true)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev == true)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
        }

        /// <summary>
        /// Repaints linkLabel1 and linkLabel2 from FNSUL and GISGMPPayment with the same colour and
        /// text rules as SetFNSUL and SetGISGMPPayment, but directly, without BeginInvoke. It
        /// therefore has to be called on the form's thread. A null FNSUL or GISGMPPayment leaves
        /// its label untouched, and exceptions are swallowed.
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

                    else if (FNSUL != null && !FNSUL.IsGotResult)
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

                    if (FNSUL != null)
                    {
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText != null ? FNSUL.ShortResultText : "Неизвестный статус запроса";
                    }

                    if (GISGMPPayment != null)
                    {
                        string txt = "";

                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            txt = "Платежи отсутствуют";
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }

                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            txt = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                        }

                        _view.GetControlByName("linkLabel2").Text = txt;
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Pass-through to Model.MFCCorrect that also announces MFCNotNull, which is derived from
        /// it.
        /// </summary>
        public bool? MFCCorrect
        {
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
        /// True only when MFCCorrect is true; null and false both give false.
        /// </summary>
        public bool MFCNotNull
        {
            get
            {
                if (Model.MFCCorrect != null)
                {
                    return Model.MFCCorrect != false;
                }

                return false;
            }
        }

        /// <summary>
        /// The getter builds a fresh Address from the nine legal-address fields on every read, so
        /// changing the returned object does not touch the model; assign the property to write
        /// back. Assigning null clears all nine fields. Print reads FullAddress from this getter.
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

        /// <summary>
        /// Same pattern over the nine ...Fact fields of the actual address: a fresh Address on each
        /// read, and null clears all nine fields.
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

        /// <summary>
        /// Outside region 76, the value gets EPGUConsts.PguIdLiteralEducation put in front unless
        /// its first three characters already equal it, so setting an already prefixed number again
        /// does not double the prefix. Region 76 numbers are stored as given. The view is told the
        /// new number after the model changes.
        /// </summary>
        public string PguId
        {
            get { return Model.PguId; }
            set
            {
                if (Current.RegionCode != 76)
                {
                    //Добавляем префикс, если его нет
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralEducation)
                    {
                        value = EPGUConsts.PguIdLiteralEducation + value;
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

        #endregion

        #region Override method

        /// <summary>
        /// Checks run in order and stop at the first group that fails, each showing its own
        /// warning. The order is: the juridical required fields, IsEmpoweredPerson, and then, for
        /// region 76 only, the unit number, the inspection date limit and the OrderNumber 6 rule.
        /// </summary>
        protected override bool IsValidate()
        {
            //Валидация вкладки Юрлицо
            if (!IsValidateJuridicalTab())
            {
                return false;
            }

            if (!IsValidateStatement())
            {
                return false;
            }

            #region Код делопроизводства

            // Region 76 requires a unit number, which is also what the UnitNumber setter rebuilds
            // the PguId from.
            if (Current.RegionCode == 76 && String.IsNullOrEmpty(UnitNumber))
            {
                _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            #endregion

            #region Дата Обследования

            if (Current.RegionCode == 76)
            {
                if (Model.InspectionDate != null)
                {
                    // The latest allowed inspection date is 29 weekdays after the statement date,
                    // counted from 23:59:59 of that day and skipping only Saturdays and Sundays.
                    // Example: a statement on a Monday gives the Friday 39 days later at 23:59:59,
                    // that is 4 weekdays in its own week plus five full weeks. StatementDate must
                    // be set whenever InspectionDate is.
                    int countDays = 29;
                    DateTime maxDate = new DateTime(Model.StatementDate.Value.Year, Model.StatementDate.Value.Month, Model.StatementDate.Value.Day, 23, 59, 59);
                    while (countDays != 0)
                    {
                        maxDate = maxDate.AddDays(1);
                        if (maxDate.DayOfWeek != DayOfWeek.Saturday && maxDate.DayOfWeek != DayOfWeek.Sunday)
                            countDays--;
                    }

                    if (Model.InspectionDate > maxDate)
                    {
                        _view.ShowMessage("Дата не может быть установлена позднее чем " + String.Format("{0:dd.MM.yyyy}", maxDate), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
            }

            #endregion

            #region Удаление даты обследования

            if (Current.RegionCode == 76 && Model != null && Model.Id != 0)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    // The OrderNumber is read fresh from the database view, and when it is 6,
                    // clearing InspectionDate is refused. Only saved statements, with an Id other
                    // than 0, reach this check.
                    if (new EPGUEducationLicenseStatementViewDAO(unitOfWork).GetById(Model.Id).OrderNumber == 6 && Model.InspectionDate == null)
                    {
                        _view.ShowMessage("Нельзя удалить дату обследования обр. учреждения в данном статусе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
            }

            #endregion Удаление даты обследования

            return true;

        }

        /// <summary>
        /// Делаем проверки и выдаем ошибку, при неуспешном прохождении
        /// </summary>
        /// <param name="errors">Список DbValidationError</param>
        /// <returns></returns>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            // All errors go into one message, one ErrorMessage per line under the heading. The
            // result is false even when there is no view to show the message on.
            if (errors.Count > 0)
            {
                string messageString = "Не заполнены обязательные поля формы:";
                foreach (var validationError in errors)
                {
                    messageString = messageString + Environment.NewLine + validationError.ErrorMessage;
                }

                if (_view != null)
                {
                    _view.ShowMessage(messageString, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only null counts as missing, so an empty string passes. The second DbValidationError
        /// argument is the caption listed to the user.
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            if (Model.JuridicalActivityType == null)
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
            if (Model.JuridicalRegionFact == null)
            {
                errors.Add(new DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));
            }
            

            return resultValidateTab(errors);
        }

        /// <summary>
        /// Regions 24, 29 and 36 skip the IsEmpoweredPerson requirement. No other field of the
        /// statement tab is checked here.
        /// </summary>
        private bool IsValidateStatement()
        {
            List<DbValidationError> errors = new List<DbValidationError>();

            if (Current.RegionCode != 24 && Current.RegionCode != 29 && Current.RegionCode != 36)
            {
                if (Model.IsEmpoweredPerson == null)
                {
                    errors.Add(new DbValidationError("IsEmpoweredPerson", "Заявитель действует как доверенное лицо"));
                }
            }

            return resultValidateTab(errors);
        }

        /// <summary>
        /// Read-only forms do nothing. On a create, the first save, made while AllowSmev is false,
        /// calls Save(false) and on success enables SMEV; once AllowSmev is true, Save(true) is
        /// used. After a successful save that produced an Id, the FNS question gets the statement's
        /// PguId, and for region 76 the status history is rebuilt. On an update, Save(true) runs,
        /// then possibly the refusal status sequence.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Create)
                {
                    bool isSavedFromCreate = false;
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            isSavedFromCreate = true;
                        }
                    }

                    else
                    {
                        isSavedFromCreate = Save(true);
                    }

                    if (Model.Id != 0 & isSavedFromCreate)
                    {
                        using (UnitOfWork unitOfWork = new UnitOfWork(false))
                        {
                            var daoFNSQuestion = new SMEVQuestionDAO(unitOfWork);

                            // A question created before the first save carries the PguId of that
                            // moment. The tracked row gets the saved number and is written by the
                            // SaveChanges at the end of this block.
                            if (CreatedFNSSMEVQuestion != null && CreatedFNSSMEVQuestion.Id != 0)
                            {
                                daoFNSQuestion.GetById(CreatedFNSSMEVQuestion.Id).PguId = this.Model.PguId;
                            }

                            if (Current.RegionCode == 76)
                            {
                                //Удаляем все предыдущие статусы по услуге и генерим заново.
                                var daoEPGUStatementStatus = new EPGUStatementStatusDAO(unitOfWork);
                                // Deleting first means that saving a new statement more than once
                                // does not stack duplicate first statuses. The generator receives
                                // the form's opening time, PguId, service code, InspectionDate,
                                // region and inspector.
                                daoEPGUStatementStatus.DeleteStatusByPguId(Model.PguId);

                                IEnumerable<EPGUStatementStatus> list = new GenerateFirstStatusesAfterCreateStatementFactory((int)Current.RegionCode).GetGenerator().GenerateFirstStatusesAfterCreateStatementEducationLicense(dateTimeCreateViewModel, Model.PguId, Model.ServiceCode, Model.InspectionDate, (int)Current.RegionCode, Current.Inspector_Id);
                                foreach (var item in list)
                                {
                                    daoEPGUStatementStatus.Add(item);
                                }
                            }

                            unitOfWork.SaveChanges();
                        }
                    }
                }

                else
                {
                    if (Save(true))
                    {
                        using (UnitOfWork unitOfWork = new UnitOfWork(false))
                        {
                            EPGUEducationLicenseStatementView view = new EPGUEducationLicenseStatementViewDAO(unitOfWork).GetById(Model.Id);
                            // A view without an OrderNumber gets no status rows. Only OrderNumber
                            // 3 with an InspectionDate adds three statuses, of the types
                            // GetOneByServiceTypeAfterNumber returns for 3, 4 and 5. Only in that
                            // case does this method raise RaiseExecutionFinishedEvent.
                            if (view.OrderNumber == null)
                            {
                                //для других регионов - не делаем ничего
                            }
                            else
                            {
                                if (view.OrderNumber == 3) //если статус "Оформление отказа"
                                {
                                    if (Model.InspectionDate != null) //и введена дата обследования - добавляем событие "Выписан отказ"
                                    {
                                        EPGUStatementStatusType status1 = new EPGUStatementStatusTypeDAO(unitOfWork).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(unitOfWork).GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).Id, 3);
                                        EPGUStatementStatusType status2 = new EPGUStatementStatusTypeDAO(unitOfWork).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(unitOfWork).GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).Id, 4);
                                        EPGUStatementStatusType status3 = new EPGUStatementStatusTypeDAO(unitOfWork).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(unitOfWork).GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).Id, 5);

                                        TimeSpan timeSpan = DateTime.Now - dateTimeCreateViewModel;
                                        // Whole seconds elapsed since the form opened, summed from
                                        // the TimeSpan's day, hour, minute and second parts.
                                        int seconds = timeSpan.Seconds + timeSpan.Minutes * 60 + timeSpan.Hours * 60 * 60 + timeSpan.Days * 60 * 60 * 24;

                                        // Each duration is DurationTime taken as minutes when
                                        // DurationPeriodType is 1 and as hours otherwise,
                                        // converted to seconds. sec = elapsed × d1 / (d1 + d2)
                                        // places the second status proportionally between opening
                                        // and now. Example: d1 = 2 minutes (120), d2 = 1 hour
                                        // (3600), elapsed 620 s: 620 × 120 = 74400, divided by
                                        // 3720 gives 20, so the second status falls 20 seconds
                                        // after opening.
                                        int koef = seconds * (status1.DurationPeriodType == 1 ? (int)status1.DurationTime * 60 : (int)status1.DurationTime * 60 * 60);
                                        int koef1 = (status1.DurationPeriodType == 1 ? (int)status1.DurationTime * 60 : (int)status1.DurationTime * 60 * 60) + (status2.DurationPeriodType == 1 ? (int)status2.DurationTime * 60 : (int)status2.DurationTime * 60 * 60);

                                        int sec = koef / koef1;

                                        new EPGUStatementStatusDAO(unitOfWork).Add(new EPGUStatementStatus()
                                        {
                                            Inspector = Current.Inspector_Id,
                                            Object_Id = Model.PguId,
                                            StatusChangeDate = dateTimeCreateViewModel,
                                            StatusCode = status1.Id
                                        });

                                        // When sec is 0, the second status is placed 100 ms after
                                        // the first, so the three rows keep distinct, increasing
                                        // times; the third is stamped now.
                                        new EPGUStatementStatusDAO(unitOfWork).Add(new EPGUStatementStatus()
                                        {
                                            Inspector = Current.Inspector_Id,
                                            Object_Id = Model.PguId,
                                            StatusChangeDate = sec != 0 ? dateTimeCreateViewModel.AddSeconds(sec) : dateTimeCreateViewModel.AddMilliseconds(100),
                                            StatusCode = status2.Id
                                        });

                                        new EPGUStatementStatusDAO(unitOfWork).Add(new EPGUStatementStatus()
                                        {
                                            Inspector = Current.Inspector_Id,
                                            Object_Id = Model.PguId,
                                            StatusChangeDate = DateTime.Now,
                                            StatusCode = status3.Id
                                        });

                                        unitOfWork.SaveChanges();

                                        RaiseExecutionFinishedEvent(Model);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public ICommand PrintCommand
        {
            get
            {
                return new RelayCommand(Print);
            }
        }

        /// <summary>
        /// The arguments are positional. The 19 HasImages flags follow the parameter order of
        /// PrintLipetskEducationLicenseStatement, which is not the panel declaration order:
        /// WriteOffEGRUL follows RegistrationCertificate, and Payment comes last. The PersonalData
        /// panel is not passed. Region 48 prints a fixed region name; other regions print the
        /// inspectorate's ShortPrintName.
        /// </summary>
        public void Print()
        {
            EPGUBlankWordManager.PrintLipetskEducationLicenseStatement(new EPGUEducationLicenseStatementArgument(Model) {
                address = this.JuridicalAddress.FullAddress, 
                EPGUEducationInfoList = EPGUEducationInfoCollection
            },  Current.RegionCode == 48 ? "Липецкой области" : Current.Inspectorate.ShortPrintName, Current.Inspector.InitialsName,
                ImageControlModelEmpoweredIdentityDocument.HasImages,
                ImageControlModelEmpoweredPowerDocument.HasImages,
                ImageControlModelEmpoweredWithoutPowerDocument.HasImages,
                ImageControlModelRegistrationCertificate.HasImages,
                ImageControlModelWriteOffEGRUL.HasImages,
                ImageControlModelCharter.HasImages,
                ImageControlModelWriteOffEGRP.HasImages,
                ImageControlModelUnregisteredEGRP.HasImages,
                ImageControlModelRegisteredEGRP.HasImages,
                ImageControlModelInfoEducationalInstitution.HasImages,
                ImageControlModelPersonnelInfo.HasImages,
                ImageControlModelMaterialBase.HasImages,
                ImageControlModelLiteratureInfo.HasImages,
                ImageControlModelCertificationEmployment.HasImages,
                ImageControlModelManagementInfo.HasImages,
                ImageControlModelEducationalMaterialTheoretical.HasImages,
                ImageControlModelEducationalMaterialIndustrial.HasImages,
                ImageControlModelEducationProgram.HasImages,
                ImageControlModelPayment.HasImages,
                ClientOptionManager.RemoveCommas,
                ClientOptionManager.TemplatesType);
        }

        public ICommand FNSCommand
        {
            get
            {
                return new RelayCommand(FNSRequest);
            }
        }

        public ICommand PaymentCommand
        {
            get
            {
                return new RelayCommand(GISGMPPaymentRequest);
            }
        }

        /// <summary>
        /// Starts the FNS legal-entity check only when INN has exactly 10 characters and OGRN 13;
        /// only lengths are checked, not digits. Otherwise one warning lists every failing field.
        /// For example, a null INN and a 12-character OGRN give two lines before the closing
        /// request to fill the fields.
        /// </summary>
        private void FNSRequest()
        {
            if (_view != null)
            {
                string INN = Model.JuridicalInn;
                string OGRN = Model.JuridicalOgrn;

                if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13)
                {
                    try
                    {
                        _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"), "Производится запрос СМЭВ из ФНС");
                    }
                    catch
                    {

                    }
                    // BeginInvoke returns at once, with isUL true, no person and an empty OGRIN.
                    // The form stays usable while the pool thread waits, and the answer reaches
                    // the label only through CallbackMyAsyncSMEVQuestionUL and later timer ticks.
                    _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true, Current.Inspector_Id, null, Model.PguId, INN, OGRN, "", CallbackMyAsyncSMEVQuestionUL, null);
                }

                else
                {
                    string err = "";

                    if (Model.JuridicalInn == null)
                    {
                        err += "Не заполнен ИНН," + Environment.NewLine;
                    }

                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                    {
                        err += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                    }

                    if (Model.JuridicalOgrn == null)
                    {
                        err += "Не заполнен ОГРН," + Environment.NewLine;
                    }

                    if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                    {
                        err += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                    }

                    err += "пожалуйста заполните необходимые поля для запроса.";
                    
                    _view.ShowMessage(err, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Same pattern for the GIS GMP payment query, requiring an INN of 10 characters and a KPP
        /// of 9.
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9)
                {
                    try
                    {
                        _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                        ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPayment"), "Производится запрос платежей из ГИС ГМП");
                    }
                    catch
                    {

                    }
                    // The model itself is handed to the pool thread as the
                    // IEPGUStatementForGISGMP, so the identity is built from its values at the
                    // moment DoGISGMPPaymentRequest reads them.
                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(this.Model, CallbackMyAsyncGISGMPPayment, null);
                }

                else
                {
                    string err = "";

                    if (Model.JuridicalInn == null)
                    {
                        err += "Не заполнен ИНН," + Environment.NewLine;
                    }

                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                    {
                        err += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                    }

                    if (Model.JuridicalKpp == null)
                    {
                        err += "Не заполнен КПП," + Environment.NewLine;
                    }

                    if (Model.JuridicalKpp != null && Model.JuridicalKpp.Length != 9)
                    {
                        err += "КПП должен иметь длину 9 цифр," + Environment.NewLine;
                    }

                    err += "пожалуйста заполните необходимые поля для запроса.";

                    _view.ShowMessage(err, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Загрузка результатов запросов и проверка их выполнения
        /// </summary>
        /// <param name="isFirstLoad">Флаг, что вызвали первый раз(открыли карточку)</param>
        public void LoadResultQueries(bool isFirstLoad)
        {
            // Each call opens its own UnitOfWork and so reads current database state. With a
            // non-null PguId it refreshes the FNS label, shows stored payments on the first pass,
            // and works out both subdivision labels. With a null PguId it only reloads questions
            // already held in memory.
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {

                if (Model != null && Model.PguId != null)
                {
                    // A question already held is reloaded by Id. Otherwise, once the statement has
                    // a number, the latest FNS question for that PguId is looked up. Repainting
                    // and SetShowedById happen only when ResultText differs from what is shown.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        var lastFNSUL = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);

                        //Если получили ответ и статус не равен предыдущему, то дёргаем обновление
                        if (lastFNSUL != null && (FNSUL == null || FNSUL.ResultText != lastFNSUL.ResultText))
                        {
                            FNSUL = lastFNSUL;
                            GetDAO<SMEVQuestionDAO>().SetShowedById(lastFNSUL.Id);
                            SetFNSUL(FNSUL);
                        }
                    }

                    else if (Model.PguId != string.Empty)
                    {
                        SMEVQuestion FNSULSMEVQuestion = new SMEVQuestionDAO(unitOfWork).GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, Model.PguId, true, false);
                        if (FNSULSMEVQuestion != null)
                        {
                            if (FNSUL == null || FNSUL.ResultText != FNSULSMEVQuestion.ResultText)
                            {
                                FNSUL = FNSULSMEVQuestion;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(FNSULSMEVQuestion.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }

                    // Runs once. CreatedGISGMPPayment is null for a new statement, and that leaves
                    // linkLabel2 as it is.
                    if (_isFirstLoad)
                    {
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);

                        _isFirstLoad = false;
                    }

                    #region Получение информации по проработке проверки

                    // Once a registration question is held, only status 1 triggers a reload and
                    // repaint here. Statuses 2 to 4 were painted when the question was first
                    // recovered and are not redrawn by later ticks.
                    if (CreatedFnsDivisionSMEVQuestion != null)
                    {
                        //Статус - Запрос отправлен в обработку
                        if (Model.RequestStatusCodeFnsDivisionRegistration == 1)
                        {
                            var lastQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionSMEVQuestion.Id);
                            CreatedFnsDivisionSMEVQuestion = lastQuestion;
                            if (lastQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(lastQuestion.Id);
                                SetFnsDivision(lastQuestion, FnsDivisionRequestTypeEnum.Registration);
                            }
                        }
                    }
                    else
                    {
                        // The question Id is the text after the first '#', so 'Данные найдены#42'
                        // gives 42. A non-numeric tail makes Convert.ToInt64 throw out of this
                        // method.
                        long? questionId = null;
                        if (Model.RequestResultFnsDivisionRegistration != null && Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1)
                        {
                            questionId = Convert.ToInt64(Model.RequestResultFnsDivisionRegistration.Substring(Model.RequestResultFnsDivisionRegistration.IndexOf("#") + 1, Model.RequestResultFnsDivisionRegistration.Length - Model.RequestResultFnsDivisionRegistration.IndexOf("#") - 1));
                        }

                        if (Model.RequestStatusCodeFnsDivisionRegistration == 1)
                        {
                            // Status 1 assumes the stored text carries an Id. A value without '#'
                            // leaves questionId null, and nothing is looked up.
                            var smevQuestion = questionId != null ? new SMEVQuestionDAO(unitOfWork).GetById(questionId.Value) : null;
                            CreatedFnsDivisionSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.Registration);
                            }
                        }
                        else
                        {
                            ((EPGUEducationLicenseStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    //если данных нет - статус "не запрашивались"
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == null || Model.RequestStatusCodeFnsDivisionRegistration == 0)
                                    {
                                        _view.GetControlByName("lStatusFnsDivision").Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.Black;
                                    }
                                    // Status 2 shows the text before '#' in green and reads the Id
                                    // after '#'. Status 3 shows red text, and status 4 shows 'Не
                                    // предусмотрен' in light grey. Exceptions in this UI-thread
                                    // block are swallowed.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == 2)
                                    {
                                        // Setting CreatedFnsDivisionSMEVQuestion here sends later
                                        // ticks to the branch above, which acts only on status 1.
                                        CreatedFnsDivisionSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(questionId.Value);
                                        _view.GetControlByName("lStatusFnsDivision").Text = Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionRegistration.Substring(0, Model.RequestResultFnsDivisionRegistration.IndexOf("#")) : Model.RequestResultFnsDivisionRegistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.Green;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == 3)
                                    {
                                        if (questionId != null)
                                            CreatedFnsDivisionSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(questionId.Value);
                                        // Without '#', a text longer than 60 characters is cut to
                                        // 60 characters plus "...".
                                        _view.GetControlByName("lStatusFnsDivision").Text = Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionRegistration.Substring(0, Model.RequestResultFnsDivisionRegistration.IndexOf("#")) : Model.RequestResultFnsDivisionRegistration.Length > 60 ? Model.RequestResultFnsDivisionRegistration.Substring(0, 60) + "..." : Model.RequestResultFnsDivisionRegistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.Red;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == 4)
                                    {
                                        _view.GetControlByName("lStatusFnsDivision").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.LightGray;
                                    }
                                }
                                catch
                                {
                                }
                            }));
                        }
                    }


                    // Same handling for the deregistration check, with its own status fields,
                    // question field and label.
                    if (CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                    {
                        //Статус - Запрос отправлен в обработку
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == 1)
                        {
                            var lastQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionDeregistrationSMEVQuestion.Id);
                            CreatedFnsDivisionDeregistrationSMEVQuestion = lastQuestion;
                            if (lastQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(lastQuestion.Id);
                                SetFnsDivision(lastQuestion, FnsDivisionRequestTypeEnum.Deregistration);
                            }
                        }
                    }
                    else
                    {
                        long? questionId = null;
                        if (Model.RequestResultFnsDivisionDeregistration != null && Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1)
                        {
                            questionId = Convert.ToInt64(Model.RequestResultFnsDivisionDeregistration.Substring(Model.RequestResultFnsDivisionDeregistration.IndexOf("#") + 1, Model.RequestResultFnsDivisionDeregistration.Length - Model.RequestResultFnsDivisionDeregistration.IndexOf("#") - 1));
                        }

                        if (Model.RequestStatusCodeFnsDivisionDeregistration == 1)
                        {
                            var smevQuestion = questionId != null ? new SMEVQuestionDAO(unitOfWork).GetById(questionId.Value) : null;
                            CreatedFnsDivisionDeregistrationSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.Deregistration);
                            }
                        }
                        else
                        {
                            ((EPGUEducationLicenseStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    //если данных нет - статус "не запрашивались"
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == null || Model.RequestStatusCodeFnsDivisionDeregistration == 0)
                                    {
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.Black;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == 2)
                                    {
                                        CreatedFnsDivisionDeregistrationSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(questionId.Value);
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionDeregistration.Substring(0, Model.RequestResultFnsDivisionDeregistration.IndexOf("#")) : Model.RequestResultFnsDivisionDeregistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.Green;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == 3)
                                    {
                                        if (questionId != null)
                                            CreatedFnsDivisionDeregistrationSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(questionId.Value);
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionDeregistration.Substring(0, Model.RequestResultFnsDivisionDeregistration.IndexOf("#")) : Model.RequestResultFnsDivisionDeregistration.Length > 60 ? Model.RequestResultFnsDivisionDeregistration.Substring(0, 60) + "..." : Model.RequestResultFnsDivisionDeregistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.Red;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == 4)
                                    {
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.LightGray;
                                    }
                                }
                                catch
                                {
                                }
                            }));
                        }
                    }
                    #endregion
                }

                else
                {
                    // Without a PguId there is no stored status text to recover from, so only
                    // questions already held in memory are reloaded and repainted.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        var lastFNSUL = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                        if (lastFNSUL != null)
                        {
                            if (FNSUL == null || FNSUL.ResultText != lastFNSUL.ResultText)
                            {
                                FNSUL = lastFNSUL;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(lastFNSUL.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                    #region Получения информации по проработке проверки
                    //Статус - Запрос отправлен в обработку
                    if (CreatedFnsDivisionSMEVQuestion != null &&
                        Model.RequestStatusCodeFnsDivisionRegistration == 1)
                    {
                        var lastQuestion =
                            new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionSMEVQuestion.Id);
                        CreatedFnsDivisionSMEVQuestion = lastQuestion;
                        if (lastQuestion != null)
                        {
                            GetDAO<SMEVQuestionDAO>().SetShowedById(lastQuestion.Id);
                            SetFnsDivision(lastQuestion, FnsDivisionRequestTypeEnum.Registration);
                        }
                    }

                    //Статус - Запрос отправлен в обработку
                    if (CreatedFnsDivisionDeregistrationSMEVQuestion != null &&
                        Model.RequestStatusCodeFnsDivisionDeregistration == 1)
                    {
                        var lastQuestion =
                            new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionDeregistrationSMEVQuestion.Id);
                        CreatedFnsDivisionDeregistrationSMEVQuestion = lastQuestion;
                        if (lastQuestion != null)
                        {
                            GetDAO<SMEVQuestionDAO>().SetShowedById(lastQuestion.Id);
                            SetFnsDivision(lastQuestion, FnsDivisionRequestTypeEnum.Deregistration);
                        }
                    }
                    #endregion
                }
            }
        }

        #endregion

        #region PropertiesCommand

        public bool IsNotReadOnly
        {
            get
            {
                return (!IsReadOnly);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Loads the JuridicalPerson with the PersonView's Id. It copies name, INN, KPP, OGRN,
        /// phone, email, activity type and the empowered person's data, and the single stored
        /// address fills both the legal and the actual address. The document type is copied as its
        /// Code, and only when set. Raising a change for Model makes bindings read every field
        /// again.
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            var person = GetDAO<JuridicalPersonDAO>().GetById(item.Id);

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
            {
                Model.EmpoweredIdentityDocumentType = person.EmpoweredIdentityDocumentType.Code;
            }
            Model.JuridicalName = person.Name;
            Model.JuridicalInn = person.Inn;
            Model.JuridicalKpp = person.Kpp;
            Model.JuridicalOgrn = person.Ogrn;
            Model.JuridicalPhone = person.PhoneNumber;

            OnPropertyChanged(() => Model);
        }
        /// <summary>
        /// Opens the person picker. Choosing a physical person is refused with a warning; choosing
        /// a legal entity prefills the statement through FillByPersonView.
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Update, new AfterExecuteAction<PersonView>((item) =>
            {
                if (item.IsPhysical == false)
                {
                    FillByPersonView(item);
                }
                else
                {
                    if (_view != null)
                    {
                        _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }), this.Model, false, true, false);
        }

        public void PrintNumber()
        {
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Physical applicant: search by name and birth date, first in the current inspectorate and
        /// then in all; INN is passed only for the IP group. The identity-document search widens to
        /// all inspectorates only when both searches came back empty, and its hits are merged by Id
        /// without duplicates. Legal applicant: search by INN in all inspectorates first, then in
        /// the current one. Exactly one hit is used directly; none or several open
        /// FoundPersonWinForm, and its selection sets createdId.
        /// </summary>
        public void ShowPerson()
        {
            FoundPersonWinForm frm;

            List<PersonView> persons = new List<PersonView>();

            //Если физик
            if (Model.IsPhysical)
            {
                //Если есть фамилия и имя
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    //Выбираем по текущему инспекторату
                    persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null, Current.Inspectorate_Id);

                    //Выбираем по всем если не нашли
                    if (persons.Count == 0)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? Model.PhysicalInn : null);
                    }
                }

                //Ищем ещё по документу
                List<PersonView> personsByIdentityDocument = null;
                if (Model.PhysicalIdentityDocumentType.HasValue && Model.PhysicalIdentityDocumentNumber != null)
                {
                    personsByIdentityDocument = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);

                    if (personsByIdentityDocument.Count == 0 && persons.Count == 0)
                    {
                        personsByIdentityDocument = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber);
                    }

                    if (personsByIdentityDocument != null)
                    {
                        foreach (PersonView person in personsByIdentityDocument)
                        {
                            if (persons.Count(x => x.Id == person.Id) == 0)
                            {
                                persons.Add(person);
                            }
                        }
                    }
                }
            }

            //Если юрик
            else
            {
                //Если есть ИНН
                if (Model.JuridicalInn != null)
                {
                    //Выбираем по всем инспекторатам
                    persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);

                    //Если нет в других то ищем в текущем
                    if (persons.Count == 0)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Current.Inspectorate_Id);
                    }
                }
            }

            long createdId = 0;

            // Zero hits also open the dialog, with an empty list. A createdId still 0 afterwards
            // means nothing was chosen, and no callback runs.
            if (persons.Count == 1)
            {
                createdId = persons.First().Id;
            }

            else
            {
                //Если найдено не одно лицо, то окно выбора
                frm = new FoundPersonWinForm(persons, Model.PguId, Model, false, null);
                frm.GetPersonViewMethod = () =>
                {
                    createdId = frm.PersonView.Id;
                };

                frm.ShowDialog();
            }

            if (createdId != 0)
            {
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(createdId), PersonOperationPage.EPGUEducationLicenseStatement);
            }
        }

        /// <summary>
        /// Only a create asks for confirmation. Both paths end with a null result.
        /// </summary>
        protected override void Cancel()
        {
            if (_executeType == ExecuteType.Create)
            {
                //Предупреждаем, что будем отменять.
                if (_view.ShowMessage(String.Format("Вы уверены, что хотите отменить создание заявления?"), MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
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
        /// Turns a subdivision question into a status code, a stored '#'-suffixed text and a label
        /// colour, on the form's thread. A result whose lower-cased text contains 'сведения о
        /// постановке' or 'наименование обособленного подразделения' is code 2, green; 'не найдены'
        /// is code 3, red. With no result, 'Ошибка' is code 3, red, and anything else is code 1,
        /// sandy brown. A result matching neither text changes only the label text.
        /// </summary>
        public void SetFnsDivision(SMEVQuestion FNS, FnsDivisionRequestTypeEnum divisionRequestType)
        {
            ((EPGUEducationLicenseStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    // isReg selects the registration or the deregistration field pair and label
                    // for the rest of this method.
                    bool isReg = divisionRequestType == FnsDivisionRequestTypeEnum.Registration;
                    string control = isReg ? "lStatusFnsDivision" : "lStatusFnsDivisionDeregistration";
                    if (FNS != null && FNS.IsGotResult)
                    {
                        //Если данные найдены
                        if (FNS.ShortResultText.ToLower().Contains("сведения о постановке") || FNS.ShortResultText.ToLower().Contains("наименование обособленного подразделения"))
                        {
                            ((LinkLabel)_view.GetControlByName(control)).LinkColor = System.Drawing.Color.Green;
                            // With a PguId, the code and text go to the statement loaded by PguId
                            // and are saved at once, but only when Model's values differ, so
                            // repeated ticks do not rewrite identical values. Without a PguId,
                            // only the in-memory Model is changed.
                            if (!String.IsNullOrEmpty(Model.PguId))
                            {
                                if (isReg)
                                {
                                    if (Model.RequestResultFnsDivisionRegistration != "Данные найдены#" + FNS.Id ||
                                        Model.RequestStatusCodeFnsDivisionRegistration != 2)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionRegistration = "Данные найдены#" + FNS.Id;
                                        tmpStatement.RequestStatusCodeFnsDivisionRegistration = 2;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    if (Model.RequestResultFnsDivisionDeregistration != "Данные найдены#" + FNS.Id ||
                                        Model.RequestStatusCodeFnsDivisionDeregistration != 2)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionDeregistration = "Данные найдены#" + FNS.Id;
                                        tmpStatement.RequestStatusCodeFnsDivisionDeregistration = 2;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                if (isReg)
                                {
                                    Model.RequestResultFnsDivisionRegistration = "Данные найдены#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 2;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = "Данные найдены#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 2;
                                }
                            }
                        }
                        //Если данных нет
                        else if (FNS.ShortResultText.ToLower().Contains("не найдены"))
                        {
                            ((LinkLabel)_view.GetControlByName(control)).LinkColor = System.Drawing.Color.Red;
                            if (!String.IsNullOrEmpty(Model.PguId))
                            {
                                if (isReg)
                                {
                                    if (Model.RequestResultFnsDivisionRegistration != "Данные не найдены#" + FNS.Id ||
                                        Model.RequestStatusCodeFnsDivisionRegistration != 3)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionRegistration = "Данные не найдены#" + FNS.Id;
                                        tmpStatement.RequestStatusCodeFnsDivisionRegistration = 3;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    if (Model.RequestResultFnsDivisionDeregistration != "Данные не найдены#" + FNS.Id ||
                                        Model.RequestStatusCodeFnsDivisionDeregistration != 3)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionDeregistration = "Данные не найдены#" + FNS.Id;
                                        tmpStatement.RequestStatusCodeFnsDivisionDeregistration = 3;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                if (isReg)
                                {
                                    Model.RequestResultFnsDivisionRegistration = "Данные не найдены#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 3;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = "Данные не найдены#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 3;
                                }
                            }
                        }
                    }
                    else if (FNS != null && !FNS.IsGotResult)
                    {
                        //если ошибка
                        if (FNS.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel)_view.GetControlByName(control)).LinkColor = System.Drawing.Color.Red;
                            if (!String.IsNullOrEmpty(Model.PguId))
                            {
                                if (isReg)
                                {
                                    // The error text carries ': ' plus SetResultText900 of
                                    // ResultText when the question's Id is 0, and '#Id' otherwise.
                                    // The branch for a statement without a PguId always uses
                                    // '#Id'.
                                    if (Model.RequestResultFnsDivisionRegistration !=
                                        "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : "#" + FNS.Id) ||
                                        Model.RequestStatusCodeFnsDivisionRegistration != 3)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionRegistration =
                                            "Ошибка" + (FNS.Id == 0
                                                ? ": " + EPGUHelper.SetResultText900(FNS.ResultText)
                                                : "#" + FNS.Id);
                                        tmpStatement.RequestStatusCodeFnsDivisionRegistration = 3;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    if (Model.RequestResultFnsDivisionDeregistration !=
                                        "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : "#" + FNS.Id) ||
                                        Model.RequestStatusCodeFnsDivisionDeregistration != 3)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionDeregistration =
                                            "Ошибка" + (FNS.Id == 0
                                                ? ": " + EPGUHelper.SetResultText900(FNS.ResultText)
                                                : "#" + FNS.Id);
                                        tmpStatement.RequestStatusCodeFnsDivisionDeregistration = 3;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                if (isReg)
                                {
                                    Model.RequestResultFnsDivisionRegistration = "Ошибка#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 3;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = "Ошибка#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 3;
                                }
                            }
                        }
                        //если в обработке
                        else
                        {
                            ((LinkLabel)_view.GetControlByName(control)).LinkColor = System.Drawing.Color.SandyBrown;
                            if (!String.IsNullOrEmpty(Model.PguId))
                            {
                                if (isReg)
                                {
                                    if (Model.RequestResultFnsDivisionRegistration != "Запрос принят в обработку#" + FNS.Id ||
                                        Model.RequestStatusCodeFnsDivisionRegistration != 1)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionRegistration = "Запрос принят в обработку#" + FNS.Id;
                                        tmpStatement.RequestStatusCodeFnsDivisionRegistration = 1;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    if (Model.RequestResultFnsDivisionDeregistration != "Запрос принят в обработку#" + FNS.Id ||
                                        Model.RequestStatusCodeFnsDivisionDeregistration != 1)
                                    {
                                        EPGUEducationLicenseStatement tmpStatement =
                                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                                        tmpStatement.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку#" + FNS.Id;
                                        tmpStatement.RequestStatusCodeFnsDivisionDeregistration = 1;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                if (isReg)
                                {
                                    Model.RequestResultFnsDivisionRegistration = "Запрос принят в обработку#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 1;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 1;
                                }
                            }
                        }
                    }
                    if (FNS != null)
                    {
                        string txt = null;

                        // Example: a stored 'Данные найдены#42' shows 'Данные найдены'. The label
                        // text comes from Model's fields, not from the question.
                        if (isReg && !String.IsNullOrEmpty(Model.RequestResultFnsDivisionRegistration))
                        {
                            var tmpArr = Model.RequestResultFnsDivisionRegistration.Split('#');
                            if (tmpArr.Length != 0)
                            {
                                txt = tmpArr[0];
                            }
                        }
                        else if (!isReg && !String.IsNullOrEmpty(Model.RequestResultFnsDivisionDeregistration))
                        {
                            var tmpArr = Model.RequestResultFnsDivisionDeregistration.Split('#');
                            if (tmpArr.Length != 0)
                            {
                                txt = tmpArr[0];
                            }
                        }

                        // The same 60-character cut with '...' that LoadResultQueries applies to
                        // status-3 text without '#'.
                        if (txt != null && txt.Length > 60)
                        {
                            txt = txt.Substring(0, 60) + "...";
                        }


                        _view.GetControlByName(control).Text = txt ?? "Неизвестный статус запроса";
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the other label painters, this one shows its errors to the user.
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }));
        }
        /// <summary>
        /// Stores the returned registration question for the timer and paints it. When _initialized
        /// is false at callback time, EndInvoke is not called and the result is dropped.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionFnsDivision(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    SMEVQuestion smevQuestion = _myAsyncSMEVQuestionDelegateFnsDivision.EndInvoke(result);
                    CreatedFnsDivisionSMEVQuestion = smevQuestion;
                    SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.Registration);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deregistration counterpart: stores the question in
        /// CreatedFnsDivisionDeregistrationSMEVQuestion and paints
        /// lStatusFnsDivisionDeregistration.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionFnsDivisionDeregistration(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    SMEVQuestion smevQuestion = _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration.EndInvoke(result);
                    CreatedFnsDivisionDeregistrationSMEVQuestion = smevQuestion;
                    SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.Deregistration);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Marks the registration check as code 1 with 'Запрос принят в обработку' and no '#Id'
        /// before sending, writing to the database when the statement has a PguId. Until the
        /// callback sets CreatedFnsDivisionSMEVQuestion, the timer finds code 1 without an Id and
        /// looks nothing up. If the marking throws, the error is shown and the request is still
        /// sent.
        /// </summary>
        private void FnsDivisionRequest()
        {
            if (_view != null)
            {
                try
                {
                    _view.GetControlByName("lStatusFnsDivision").Text = "Запрос принят в обработку";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = System.Drawing.Color.SandyBrown;
                    if (!String.IsNullOrEmpty(Model.PguId))
                    {
                        EPGUEducationLicenseStatement tmpStatement =
                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                        tmpStatement.RequestResultFnsDivisionRegistration = "Запрос принят в обработку";
                        tmpStatement.RequestStatusCodeFnsDivisionRegistration = 1;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFnsDivisionRegistration = "Запрос принят в обработку";
                        Model.RequestStatusCodeFnsDivisionRegistration = 1;
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                _myAsyncSMEVQuestionDelegateFnsDivision.BeginInvoke(FnsDivisionRequestTypeEnum.Registration, Current.Inspector_Id, Current.Inspectorate_Id, null, Model.PguId, CallbackMyAsyncSMEVQuestionFnsDivision, null);
            }
        }
        /// <summary>
        /// Mirror of FnsDivisionRequest for deregistration, with its own label, fields, delegate
        /// and callback.
        /// </summary>
        private void FnsDivisionDeregistrationRequest()
        {
            if (_view != null)
            {
                try
                {
                    _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Запрос принят в обработку";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = System.Drawing.Color.SandyBrown;
                    if (!String.IsNullOrEmpty(Model.PguId))
                    {
                        EPGUEducationLicenseStatement tmpStatement =
                            new EPGUEducationLicenseStatementDAO(_context).GetByPguId(Model.PguId);
                        tmpStatement.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку";
                        tmpStatement.RequestStatusCodeFnsDivisionDeregistration = 1;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку";
                        Model.RequestStatusCodeFnsDivisionDeregistration = 1;
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration.BeginInvoke(FnsDivisionRequestTypeEnum.Deregistration, Current.Inspector_Id, Current.Inspectorate_Id, null, Model.PguId, CallbackMyAsyncSMEVQuestionFnsDivisionDeregistration, null);
            }
        }
        #endregion
    }
}
