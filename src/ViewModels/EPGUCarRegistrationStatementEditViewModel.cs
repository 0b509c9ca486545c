/*
 * Backs the edit form for a car registration statement, on top of the generic edit view model that
 * ties the entity, its DAO and its view interface together. It keeps one delegate field per
 * background check and public fields where the outcomes of those checks are stored. It also holds
 * one image-control model per attached document kind and the lookup collections used for the
 * form's pickers. ClonePhoto copies stored photocopies of another record into an image-control
 * model. SetFNS runs on the WinForms UI thread: it paints the tax-service status link and icon,
 * then writes a "text#id" result string and a numeric status code either to the saved database row
 * or to the unsaved in-memory model. Dispose drops the delegate references and disposes the timer
 * before handing off to the base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels {
    public partial class EPGUCarRegistrationStatementEditViewModel :
        AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO,
        IEPGUCarRegistrationStatementEditView> {
        /// <summary>
        /// Disposed and set to null in Dispose, just before the base class is disposed.
        /// </summary>
        private System.Threading.Timer _timer;
        private DateTime dateTimeCreateViewModel;
        /// <summary>
        /// This field and the delegate fields below it, one per background request kind, are all
        /// set to null in Dispose.
        /// </summary>
        private MySMEVQuestionDelegateFNS _myAsyncSMEVQuestionDelegateFNS;
        private MySMEVQuestionDelegateAccreditation _myAsyncSMEVQuestionDelegateAccreditation;
        private MySMEVQuestionDelegateDeclaration _myAsyncSMEVQuestionDelegateDeclaration;
        private MyGISGMPPaymentDelegate _myAsyncGISGMPPaymentDelegate;
        private MyStealing _myAsyncStealing;
        private MyStealingPsm _myAsyncStealingPsm;
        private MyStealingSvr _myAsyncStealingSvr;
        private MyRegistration _myAsyncRegistration;
        private MyUSMT _myAsyncUSMT;
        private MyOperation myAsyncOperations;
        private MySMEVQuestionDelegateFnsDivision _myAsyncSMEVQuestionDelegateFnsDivision;
        private MySMEVQuestionDelegateFnsDivisionDeregistration _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration;
        private string _unitNumber;
        private string _oldPguId;
        private bool _convertEnginePower;
        private bool isKWChanging;
        private bool isLSChanging;



        System.Text.RegularExpressions.Regex rgx;
        System.Text.RegularExpressions.Regex rgxSvrSerie;
        System.Text.RegularExpressions.Regex rgxSvrNumber;
        System.Text.RegularExpressions.Regex rgxPsmSerie;
        System.Text.RegularExpressions.Regex rgxPsmNumber;
        System.Text.RegularExpressions.Regex rgxOsagoSerie;
        System.Text.RegularExpressions.Regex rgxOsagoNumber;
        System.Text.RegularExpressions.Regex rgxSnils;

        /// <summary>
        /// Доступно ли редактирование ПД
        /// </summary>
        public bool IsEnableStatementDate {
            // Evaluates to true only when MFCCorrect is non-null and its Value is true; a null or
            // false MFCCorrect disables statement-date editing.
            get { return MFCCorrect != null && MFCCorrect.Value == true; }
        }

        /// <summary>
        /// Диспоузинг
        /// </summary>
        public override void Dispose() {
            // The delegate references are dropped so this view model no longer holds them once it
            // is disposed.
            _myAsyncSMEVQuestionDelegateFNS = null;
            _myAsyncSMEVQuestionDelegateAccreditation = null;
            _myAsyncSMEVQuestionDelegateDeclaration = null;
            _myAsyncGISGMPPaymentDelegate = null;
            _myAsyncStealing = null;
            _myAsyncStealingPsm = null;
            _myAsyncStealingSvr = null;
            _myAsyncRegistration = null;
            _myAsyncUSMT = null;
            myAsyncOperations = null;
            _myAsyncSMEVQuestionDelegateFnsDivision = null;
            _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration = null;
            // The timer is released before base.Dispose so its callbacks stop before the base
            // class tears down the rest of the view model.
            _timer.Dispose();
            _timer = null;
            base.Dispose();
        }

        bool _initialized;
        bool _allowSmev;
        /// <summary>
        /// The setter raises a property-change notification for AllowSmev, so any control bound to
        /// it refreshes as soon as the flag changes.
        /// </summary>
        public bool AllowSmev {
            get { return _allowSmev; }
            set { _allowSmev = value; OnPropertyChanged(() => AllowSmev); }
        }

        /// <summary>
        /// Косвенный статус ФНС (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public SMEVQuestion CreatedFNSSMEVQuestion;

        /// <summary>
        /// Косвенный статус Минкомнадзора (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public SMEVQuestion CreatedAccreditationSMEVQuestion;

        /// <summary>
        /// Косвенный статус Таможни (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public SMEVQuestion CreatedDeclarationSMEVQuestion;

        /// <summary>
        /// Косвенный список платежей ГИС ГМП (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public List<GISGMPPayment> CreatedGISGMPPayment;

        /// <summary>
        /// Косвенный статус ГИС ГМП (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public SMEVQuestion CreatedGISGMPPaymentSMEVQuestion;


        /// <summary>
        /// Косвенный результат проверки угона
        /// </summary>
        public BoolWithLong CreatedStealing;

        /// <summary>
        /// Косвенный результат проверки угона ПСМ
        /// </summary>
        public BoolWithLong CreatedStealingPsm;

        /// <summary>
        /// Косвенный результат проверки угона СРТС
        /// </summary>
        public BoolWithLong CreatedStealingSvr;

        /// <summary>
        /// Косвенный результат проверки регистрации
        /// </summary>
        public BoolWithLong CreatedRegistration;

        /// <summary>
        /// Косвенный результат запроса СМЭВ инфы УСМТ
        /// </summary>
        public USMTInformationMessage CreatedUSMT;

        /// <summary>
        /// Косвенный статус ГИБДД (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public SMEVQuestion CreatedFnsDivisionSMEVQuestion;

        /// <summary>
        /// Косвенный статус ГИБДД-дерегистрация (результат будет после отправки запроса в фоновом поточке)
        /// </summary>
        public SMEVQuestion CreatedFnsDivisionDeregistrationSMEVQuestion;

        /// <summary>
        /// Loads every photocopy stored under the given object type and old record id, then appends
        /// a new EPGUPhotocopy for each to model.ImagesEPGU. Only Image, Number, ObjectType and
        /// Type are carried over, so the new objects are separate entities rather than the stored
        /// rows themselves.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model) {
            List<EPGUPhotocopy> resopt = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            // An empty result adds nothing to the model.
            if (resopt.Count() > 0) {
                foreach (EPGUPhotocopy photoCopy in resopt) {
                    EPGUPhotocopy photo = new EPGUPhotocopy();
                    photo.Image = photoCopy.Image;
                    photo.Number = photoCopy.Number;
                    photo.ObjectType = photoCopy.ObjectType;
                    photo.Type = photoCopy.Type;
                    // Images are appended and existing entries in ImagesEPGU are kept, so calling
                    // this twice for the same source adds every photo twice.
                    model.ImagesEPGU.Add(photo);
                }
            }
        }


        /// <summary>
        /// Only this class can assign it; outside code reads it.
        /// </summary>
        public IS.GTNExpert.Core.Data.EPGUOperationsInformationView CreatedOperations { get; private set; }

        /// <summary>
        /// Each ImageControlViewModel property below serves one attached document kind, and
        /// ClonePhoto can fill any of them from a previous record.
        /// </summary>
        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEmpoweredPowerDocument { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEmpoweredIdentityDocument { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPersonalData { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelIdentityDocument { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPsm { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelOsago { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelSvr { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPayment { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelCertificate { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelCustomDeclaration { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelArmyAct { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelDocDecision { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelActHandover { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelReceiptOrder { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEgrul { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelEgrip { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelActResultInspection { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTransit { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelAgreementTempRegistration { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTalon { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelLeasing { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelJudgment { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelWrit { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelFSSPConstraint { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTax { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelGostax { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelClaims { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelOtherDocuments { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPaymentOfService { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTransferOrderVS { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelWrittenAgreement { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelCarPassport { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelOwnershipDocumentStatement { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelUKEP1 { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelUKEP2 { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPowerOfAttorneyForJointOwnership { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelStatuteOfChangeName { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelActOfDeregistration { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelStatementWithMarkMVD { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelExplanatoryNotePsmSvr { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelExplanatoryNoteGrz { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelGrz { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelSaleContract { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelVicarious { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTerminationOfOwnerships { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelAggregateDocumentStatement { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelCertificateOfRegistrationUL { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelDocumentConfirmingLegalityAggregate { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelPassportAggregate { get; set; }

        public IS.GTNExpert.UI.Common.ViewModels.Controls.ImageControlViewModel ImageControlModelTotal { get; set; }

        /// <summary>
        /// This flag and VisibleJuridical below are plain auto-properties with no change
        /// notification, so a bound view does not refresh when they are reassigned.
        /// </summary>
        public bool VisiblePhysical { get; set; }

        public bool VisibleJuridical { get; set; }

        /// <summary>
        /// This list and OutputImages below are plain settable lists of photocopy entities.
        /// </summary>
        public List<EPGUPhotocopy> InputImages { get; set; }

        public List<EPGUPhotocopy> OutputImages { get; set; }

        /// <summary>
        /// This property and the ListCollectionView properties after it are lookup sources for the
        /// form's pickers; only this class can replace them.
        /// </summary>
        public System.Windows.Data.ListCollectionView EPGUServiceTypeCollection { get; private set; }

        public System.Windows.Data.ListCollectionView PhysicalActivityTypeCollection { get; private set; }

        public System.Windows.Data.ListCollectionView JuridicalActivityTypeCollection { get; private set; }

        public System.Windows.Data.ListCollectionView CountryCollection { get; private set; }

        public System.Windows.Data.ListCollectionView IdentityDocumentTypeCollection { get; private set; }

        public System.Windows.Data.ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }

        public System.Windows.Data.ListCollectionView InspectorateCollection { get; private set; }

        public System.Windows.Data.ListCollectionView PhysicalPersonTypeCollection { get; private set; }

        public System.Windows.Data.ListCollectionView EPGUOfficeWorkCollection { get; private set; }

        /// <summary>
        /// This property and CategoryCollection use the RangeListCollectionView type from the
        /// common UI view models.
        /// </summary>
        public RangeListCollectionView MarkEngineModelCollection { get; private set; }

        public IS.GTNExpert.UI.Common.ViewModels.RangeListCollectionView CategoryCollection { get; private set; }

        /// <summary>
        /// This collection and the two DocumentObservableCollection properties below hold the
        /// statement's child documents for ownership, aggregates and removed aggregates.
        /// </summary>
        public DocumentObservableCollection<EPGUOwnershipDocument> EPGUOwnershipDocumentCollection { get; private set; }
        

        public DocumentObservableCollection<EPGUAggregateDocument> EPGUAggregateDocumentCollection { get; private set; }
        

        public DocumentObservableCollection<EPGURemovedAggregate> EPGURemovedAggregateCollection { get; private set; }
        

        /// <summary>
        /// Задает косвенный статус ФНС, отображает его как иконку
        /// </summary>
        /// <param name="FNS"></param>
        public void SetFNS(SMEVQuestion FNS) {
            ((WinForms.EPGUCarRegistrationStatementEditWinForm)_view).
                BeginInvoke(new Action(() => {
                    // Everything runs inside the BeginInvoke callback on the form's UI thread, and
                    // the bare catch swallows any exception raised while updating controls or
                    // saving, so a failure leaves the label and the stored status partly updated
                    // without notice.
                    try {
                        // There are three cases: a question with a result, a question still
                        // without a result, and null, which changes nothing at all.
                        if (FNS != null && FNS.IsGotResult) {
                            // Matching is by substring. "Данные не найдены" does not contain
                            // "Данные найдены", so the two branches cannot both match. For
                            // example, with Id 57 a found result is stored as "Данные найдены#57"
                            // with status code 2.
                            if (FNS.ShortResultText.Contains("Данные найдены")) {
                                ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.Green;
                                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status2;
                                // A statement with a PguId already exists in the database. Its row
                                // is reloaded through a new DAO on the shared context, updated and
                                // saved with SaveChangesWithoutCheck. This branch does not assign
                                // the values to this.Model itself.
                                if (this.Model.PguId != null) {
                                    // The write happens only when the model's text or code differs
                                    // from the new ones, so a repeated call with the same answer
                                    // does not trigger another save.
                                    if (this.Model.RequestResultFNS != "Данные найдены#" + FNS.Id || this.Model.RequestStatusCodeFNS != 2) {
                                        EPGUCarRegistrationStatement statement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                        statement.RequestResultFNS = "Данные найдены#" + FNS.Id;
                                        statement.RequestStatusCodeFNS = 2;
                                        this._context.SaveChangesWithoutCheck();
                                    }
                                } else {
                                    // An unsaved statement, with no PguId, only has its in-memory
                                    // model updated, and the values go to the database whenever
                                    // the model itself is saved.
                                    this.Model.RequestResultFNS = "Данные найдены#" + FNS.Id;
                                    this.Model.RequestStatusCodeFNS = 2;
                                }
                            } else if (FNS.ShortResultText.Contains("Данные не найдены")) {
                                ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status3;
                                // Same pattern as the found case, with the red colour, the status3
                                // icon and status code 3.
                                if (this.Model.PguId != null) {
                                    if (this.Model.RequestResultFNS != "Данные не найдены#" + FNS.Id || this.Model.RequestStatusCodeFNS != 3) {
                                        EPGUCarRegistrationStatement statement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                        statement.RequestResultFNS = "Данные не найдены#" + FNS.Id;
                                        statement.RequestStatusCodeFNS = 3;
                                        this._context.SaveChangesWithoutCheck();
                                    }
                                } else {
                                    this.Model.RequestResultFNS = "Данные не найдены#" + FNS.Id;
                                    this.Model.RequestStatusCodeFNS = 3;
                                }
                            }
                        } else if (FNS != null && !FNS.IsGotResult) {
                            // When no result has arrived, a short text containing "Ошибка" marks a
                            // failed request. Any other text is treated as still in progress and
                            // falls to the else branch.
                            if (FNS.ShortResultText.Contains("Ошибка")) {
                                ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status3;

                                if (this.Model.PguId != null) {
                                    // With Id 0 the stored text becomes "Ошибка: " followed by
                                    // EPGUHelper.SetResultText900(ResultText); with a non-zero Id
                                    // it becomes "Ошибка#" plus the Id. The status code is 3 in
                                    // both cases.
                                    if (this.Model.RequestResultFNS != "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : ("#" + FNS.Id)) || this.Model.RequestStatusCodeFNS != 3) {
                                        EPGUCarRegistrationStatement statement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                        //(FNS.Id == 0) Без привязки, тогда полный текст ошибки не может уместиться в стандартный текст
                                        statement.RequestResultFNS = "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : ("#" + FNS.Id));
                                        statement.RequestStatusCodeFNS = 3;
                                        this._context.SaveChangesWithoutCheck();
                                    }
                                } else {
                                    // The unsaved model gets the error text with "#" plus the Id
                                    // and status code 3.
                                    this.Model.RequestResultFNS = "Ошибка#" + FNS.Id;
                                    this.Model.RequestStatusCodeFNS = 3;
                                }
                            } else {
                                ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status1;

                                // Pending requests are shown in SandyBrown with the status1 icon
                                // and stored as "Запрос принят в обработку#" plus the Id with
                                // status code 1; with Id 12 that gives "Запрос принят в
                                // обработку#12".
                                if (this.Model.PguId != null) {
                                    if (this.Model.RequestResultFNS != "Запрос принят в обработку#" + FNS.Id ||
                                        this.Model.RequestStatusCodeFNS != 1) {
                                        EPGUCarRegistrationStatement statement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                        statement.RequestResultFNS = "Запрос принят в обработку#" + FNS.Id;
                                        statement.RequestStatusCodeFNS = 1;
                                        this._context.SaveChangesWithoutCheck();
                                    }
                                } else {
                                    this.Model.RequestResultFNS = "Запрос принят в обработку#" + FNS.Id;
                                    this.Model.RequestStatusCodeFNS = 1;
                                }
                            }
                        }

                        // The link text is rebuilt from this.Model.RequestResultFNS rather than
                        // from the question, only when a question was passed in.
                        if (FNS != null) {
                            string s = null;
                            if (this.Model.RequestResultFNS != null) {
                                // Split on a non-null string always yields at least one element,
                                // so s becomes the text before the first "#", or the whole string
                                // if there is no "#". For example, "Данные найдены#57" gives
                                // "Данные найдены".
                                string[] xs = this.Model.RequestResultFNS.Split('#');
                                if (xs.Length > 0)
                                    s = xs[0];
                            }
                            // Texts longer than 60 characters are cut to their first 60 characters
                            // plus "...", so a 75-character error text is shown as 63 characters.
                            if (s != null && s.Length > 60)
                                s = s.Substring(0, 60) + "...";
                            // When the model has no stored result text, the label falls back to
                            // "Неизвестный статус запроса".
                            _view.GetControlByName("linkLabel1").Text = s??"Неизвестный статус запроса";
                        }
                    } catch { } //Заглушка для ошибки в динамике при редактировании

                }));
        }
    }
}
