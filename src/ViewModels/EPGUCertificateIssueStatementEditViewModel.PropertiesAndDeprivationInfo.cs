/*
 * Holds the form's bound properties for the certificate-issue statement edit view model and
 * handles the deprivation check result. ClonePhoto copies stored photocopies into an image-control
 * model. The many ImageControlViewModel properties each hold one scan control, and the
 * ListCollectionView properties feed combo boxes. A deprivation answer arrives in
 * CallbackMyAsyncSMEVQuestion, which ends the asynchronous delegate call, stores the question and
 * passes it to SetDeprivationInfo. SetDeprivationInfo queues its work on the form's UI thread,
 * where it colours linkLabel1, swaps the imageStatus1 picture, and records a "text#id" result with
 * a numeric code. That result goes to the stored statement when PguId is set, or to Model
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Resources;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Constants;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.PaymentService;
using FileStream = System.IO.FileStream;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.NSI;
using System.IO.Compression;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.GISGMP;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Operation;
using System.Windows.Threading;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Registration;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель представления для редатирования формы экспорта/импорта для обмена с ЕПГУ
    /// </summary>
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>   
    {
        #region Свойство AllowSmev

        public string GisGmpVersion { get; set; }

        private bool IsSMEV3MVD { get; set; }

        /// <summary>
        /// Looks up photocopies by object type and the old object id, then appends a new
        /// EPGUPhotocopy to model.ImagesEPGU for each one found. Only Image, Number, ObjectType and
        /// Type are copied; every other field of the new entry keeps its default. Image is
        /// assigned, not cloned, by this method. Entries already in ImagesEPGU are kept, so calling
        /// this twice with the same arguments adds each copy twice.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
        {
            var epgu = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            // An empty lookup result adds nothing, so model.ImagesEPGU stays as it was.
            if (epgu.Count() > 0)
            {
                foreach (var val in epgu)
                {
                    // A new instance is built for each source row rather than reusing the loaded
                    // object, so the source rows are not added to the target list.
                    var add = new EPGUPhotocopy();
                    add.Image = val.Image;
                    add.Number = val.Number;
                    add.ObjectType = val.ObjectType;
                    add.Type = val.Type;
                    model.ImagesEPGU.Add(add);
                }
            }
        } 
        
        /// <summary>
        /// Признак разрешения работы с СМЭВ
        /// </summary>
        public bool AllowSmev
        {
            get
            {
                return _allowSmev;
            }
            set
            {
                _allowSmev = value;
                // The notification is raised on every assignment, even when the value is
                // unchanged, so bound controls refresh each time.
                OnPropertyChanged(() => AllowSmev);
            }
        }

        #endregion

        #region Свойство MFCNotNull

        /// <summary>
        /// Свойство, отражающее необходимость работы с МФЦ
        /// </summary>
        public bool? MFCCorrect
        {
            get
            {
                return Model.MFCCorrect;
            }
            set
            {
                // Writes straight through to Model, so the view model keeps no copy of this flag.
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                // MFCNotNull is computed from the same Model field, so bindings on it must be told
                // to re-read whenever this setter runs.
                OnPropertyChanged(() => MFCNotNull);
            }
        }

        /// <summary>
        /// Свойство, отражающее необходимость работы с МФЦ
        /// </summary>
        public bool MFCNotNull
        {
            // True only when Model.MFCCorrect is true. A null value returns false at the last
            // line, and false returns false at the first check. For example, null gives false,
            // false gives false and true gives true.
            get
            {
                if (Model.MFCCorrect != null && Model.MFCCorrect == false)
                {
                    return false;
                }
                return Model.MFCCorrect != null;
            }

        }

        #endregion

        #region Свойство ImageControlModelIdentityDocument

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelIdentityDocument
        {
            // A plain auto-property with no change notification, so replacing the control object
            // after binding is not announced. ClonePhoto can fill the ImagesEPGU list of any of
            // these scan controls.
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelEmpoweredPhoto

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelEmpoweredPhoto
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelEducationProtocol

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelEducationProtocol
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelDriversLicense

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelDriversLicense
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelDriversCertificate

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelDriversCertificate
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelMedical

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelMedical
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelPayment

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelPayment
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelDeprivationInfo

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelDeprivationInfo
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelPersonalCard

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelPersonalCard
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelNationalCertificate

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelNationalCertificate
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelNationalCertificateTranslate

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelNationalCertificateTranslate
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelExamProtocol

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelExamProtocol
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelEducationLicence

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelEducationLicence
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelPersonalData

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelPersonalData
        {
            get;
            set;
        }

        #region Свойство ImageControlModelTotal

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelTotal
        {
            get;
            set;
        }

        #endregion

        #endregion

        #region Свойство ImageControlModelDocumentConfirmingAgreementToDrive

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelDocumentConfirmingAgreementToDrive
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelTax

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelTax
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelGostax

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelGostax
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlEducationDocument

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlEducationDocument
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlDocumentConfirmingRegistration

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlDocumentConfirmingRegistration
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlPaymentOfServiceGostax

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlPaymentOfServiceGostax
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlPaymentOfServiceTax

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlPaymentOfServiceTax
        {
            get;
            set;
        }

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelDriversCertificateNational
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlCertificateAnotherState

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlCertificateAnotherState
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlChangePersonalData

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlChangePersonalData
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlPhoto

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlPhoto
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlClaim

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlClaim
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageOtherDocument
        public ImageControlViewModel ImageOtherDocument
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlEducationDocumentStatement

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlEducationDocumentStatement
        {
            get;
            set;
        }

        #endregion

        #region Свойство ImageControlModelEmpoweredIdentityDocument

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelEmpoweredIdentityDocument
        {
            get;
            set;
        }

        #endregion
        
        #region Свойство ImageControlModelVicarious

        /// <summary>
        /// Предоставляет доступ к управлению сканами заявителя
        /// </summary>
        public ImageControlViewModel ImageControlModelVicarious
        {
            get;
            set;
        }

        #endregion

        #region Свойство InputImage

        /// <summary>
        /// Список входящих копий документов ЕПГУ
        /// </summary>
        public List<EPGUPhotocopy> InputImages
        {
            get;
            set;
        }

        #endregion

        #region Свойство OutputImages

        /// <summary>
        /// Список исходящих копий документов ЕПГУ
        /// </summary>
        public List<EPGUPhotocopy> OutputImages
        {
            get;
            set;
        }

        #endregion

        #region Свойство EducationDocuments

        /// <summary>
        /// Список документов об образовании заявителя
        /// </summary>
        public List<EPGUEducationDocument> InputEducationDocuments
        {
            get;
            set;
        }

        #endregion

        #region Свойство DeletedEducationDocuments

        /// <summary>
        /// Список документов об образовании заявителя на удаление
        /// </summary>
        public List<EPGUEducationDocument> DeletedEducationDocuments
        {
            get;
            set;
        }

        #endregion

        #region Свойство EPGUServiceTypeCollection

        /// <summary>
        /// Коллекция для отображения списка видов услуг в комбобоксе
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection
        {
            // The setter is private, so only this class can assign the view. This property raises
            // no change notification itself.
            get;
            private set;
        }

        #endregion

        #region Свойство PhysicalActivityTypeCollection

        /// <summary>
        /// Коллекция для отображения списка видов лицо
        /// </summary>
        public ListCollectionView PhysicalActivityTypeCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство CountryCollection

        /// <summary>
        /// Коллекция для отображения списка видов страна
        /// </summary>
        public ListCollectionView CountryCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство IdentityDocumentTypeCollection

        /// <summary>
        /// Коллекция для отображения списка удостоверений личности
        /// </summary>
        public ListCollectionView IdentityDocumentTypeCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство EmpoweredIdentityDocumentTypeCollection

        /// <summary>
        /// Коллекция для отображения списка удостоверений личности
        /// </summary>
        public ListCollectionView EmpoweredIdentityDocumentTypeCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство InspectorateCollection

        /// <summary>
        /// Коллекция для отображения списка видов инспекторат
        /// </summary>
        public ListCollectionView InspectorateCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство PhysicalPersonTypeCollection

        /// <summary>
        /// Коллекция для отображения списка видов физических лиц
        /// </summary>
        public ListCollectionView PhysicalPersonTypeCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство EPGUOfficeWorkCollection

        /// <summary>
        /// Коллекция для отображения списка видов гибдд
        /// </summary>
        public ListCollectionView EPGUOfficeWorkCollection
        {
            get;
            private set;
        }

        #endregion

        #region Свойство ListCertificateSpecialMark

        public List<CertificateSpecialMark> ListCertificateSpecialMark { get; set; }

        #endregion

        #region IGetDeprivationInfo Members

        /// <summary>
        /// Установить информацию о лишениях
        /// </summary>
        public void SetDeprivationInfo(SMEVQuestion DeprivationInfo)
        {
            (_view as EPGUCertificateIssueStatementEditWinForm).BeginInvoke(
                new Action(() =>
                    {
                        // The whole body runs later on the form's UI thread, because it is queued
                        // with BeginInvoke and the method returns at once. The empty catch at the
                        // end discards any exception thrown here, for example from a cast that
                        // yields null or a null ShortResultText. Any steps after the throwing one
                        // are then skipped. When DeprivationInfo is null, no branch below runs and
                        // the label is left untouched.
                        try
                        {
                            // Finished answers are classified by substrings of ShortResultText,
                            // tested in order with case-sensitive Contains. The four phrases
                            // meaning absence, not found or ended deprivation give green and code
                            // 2. An active deprivation gives red and code 3. Any other finished
                            // text is recorded as an error, also with red and code 3.
                            if (DeprivationInfo != null && DeprivationInfo.IsGotResult)
                            {
                                // Because the ended-deprivation phrase is tested here, before the
                                // active-deprivation branch, a text containing both phrases is
                                // treated as code 2.
                                if (DeprivationInfo.ShortResultText.Contains("Лишение отсутствует") ||
                                    DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют") ||
                                    DeprivationInfo.ShortResultText.Contains("Постановления по данному лицу не найдены") ||
                                    DeprivationInfo.ShortResultText.Contains("Оконченное лишение"))
                                {
                                    (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Green;
                                    (_view.GetControlByName("imageStatus1") as SimpleButton).Image =
                                        Resources.status2;
                                    // A non-empty PguId means the statement already exists in
                                    // storage. The stored record is reloaded and updated there;
                                    // otherwise only Model is changed and nothing is saved by this
                                    // method.
                                    if (!string.IsNullOrEmpty(Model.PguId))
                                    {
                                        // The write is skipped when Model already holds the same
                                        // text and code. For example, with Id 57 the target text
                                        // is the phrase plus "#57" and the code is 2. If Model
                                        // already has both, no save happens, which keeps repeated
                                        // callbacks from writing again.
                                        if (Model.RequestResultDeprivation != ("Лишения отсутствуют#" + DeprivationInfo.Id) ||
                                            Model.RequestStatusCodeDeprivation != 2)
                                        {
                                            // The DAO is built on the shared _context, so
                                            // SaveChangesWithoutCheck saves this change together
                                            // with any other pending changes tracked by that
                                            // context.
                                            var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                            item.RequestResultDeprivation = ("Лишения отсутствуют#" + DeprivationInfo.Id);
                                            item.RequestStatusCodeDeprivation = 2;
                                            _context.SaveChangesWithoutCheck();
                                        }
                                    }
                                    else
                                    {
                                        // With no PguId the result lives only on Model. The same
                                        // "text#id" format is used, so the label code below can
                                        // split it the same way.
                                        Model.RequestResultDeprivation = ("Лишения отсутствуют#" + DeprivationInfo.Id);
                                        Model.RequestStatusCodeDeprivation = 2;
                                    }
                                }
                                else if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                                {
                                    (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Red;
                                    (_view.GetControlByName("imageStatus1") as SimpleButton).Image =
                                        Resources.status3;
                                    if (!string.IsNullOrEmpty(Model.PguId))
                                    {
                                        // Same comparison pattern as the absence branch, but with
                                        // the active-deprivation text and code 3. Code 3 is shared
                                        // with the error branches, so only the text tells them
                                        // apart.
                                        if (Model.RequestResultDeprivation != ("Действующее лишение#" + DeprivationInfo.Id) ||
                                            Model.RequestStatusCodeDeprivation != 3)
                                        {
                                            var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                            item.RequestResultDeprivation = ("Действующее лишение#" + DeprivationInfo.Id);
                                            item.RequestStatusCodeDeprivation = 3;
                                            _context.SaveChangesWithoutCheck();
                                        }
                                    }
                                    else
                                    {
                                        Model.RequestResultDeprivation = ("Действующее лишение#" + DeprivationInfo.Id);
                                        Model.RequestStatusCodeDeprivation = 3;
                                    }
                                }
                                else
                                {
                                    (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Red;
                                    (_view.GetControlByName("imageStatus1") as SimpleButton).Image =
                                        Resources.status3;
                                    if (!string.IsNullOrEmpty(Model.PguId))
                                    {
                                        // A finished answer whose text matched none of the phrases
                                        // is stored as an error text with code 3, and the label
                                        // turns red as for an active deprivation.
                                        if (Model.RequestResultDeprivation != ("При запросе возникла ошибка#" + DeprivationInfo.Id)||
                                            Model.RequestStatusCodeDeprivation != 3)
                                        {
                                            var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                            item.RequestResultDeprivation = ("При запросе возникла ошибка#" + DeprivationInfo.Id);
                                            item.RequestStatusCodeDeprivation = 3;
                                            _context.SaveChangesWithoutCheck();
                                        }
                                    }
                                    else
                                    {
                                        Model.RequestResultDeprivation = ("При запросе возникла ошибка#" + DeprivationInfo.Id);
                                        Model.RequestStatusCodeDeprivation = 3;
                                    }
                                }
                            }
                            else if (DeprivationInfo != null && !DeprivationInfo.IsGotResult)
                            {
                                // Without a finished result, a short text containing the error
                                // word is treated as a failed request. Any other text counts as
                                // still pending, which gives code 1 and SandyBrown.
                                if(DeprivationInfo.ShortResultText.Contains("Ошибка"))
                                {
                                    (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Red;
                                    (_view.GetControlByName("imageStatus1") as SimpleButton).Image =
                                        Resources.status3;
                                    if (!string.IsNullOrEmpty(Model.PguId))
                                    {
                                        // The error text depends on Id. Id 0 gives the error word
                                        // plus ": " plus ResultText, and any other Id gives the
                                        // error word plus "#" and the Id. For example, Id 0 with
                                        // ResultText "timeout" gives the error word and ":
                                        // timeout", while Id 12 gives the error word and "#12".
                                        if (Model.RequestResultDeprivation != ("Ошибка" + (DeprivationInfo.Id == 0 ?
                                                                                            ": "+DeprivationInfo.ResultText :
                                                                                            ("#" + DeprivationInfo.Id))) ||
                                            Model.RequestStatusCodeDeprivation != 3)
                                        {
                                            var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                            item.RequestResultDeprivation = ("Ошибка" + (DeprivationInfo.Id == 0 ?
                                                                                              ": "+DeprivationInfo.ResultText :
                                                                                              ("#" + DeprivationInfo.Id)));
                                            item.RequestStatusCodeDeprivation = 3;
                                            _context.SaveChangesWithoutCheck();
                                            // Only this branch copies the saved values back onto
                                            // Model. The label text built below from
                                            // Model.RequestResultDeprivation therefore shows the
                                            // new error text.
                                            Model.RequestResultDeprivation = item.RequestResultDeprivation;
                                            Model.RequestStatusCodeDeprivation = item.RequestStatusCodeDeprivation;
                                        }
                                    }
                                    else
                                    {
                                        // When Id is 0, ResultText becomes part of the stored
                                        // text. Any '#' inside it will split the label text at
                                        // that point.
                                        Model.RequestResultDeprivation = ("Ошибка" + (DeprivationInfo.Id == 0 ?
                                                                                        ": " + DeprivationInfo.ResultText :
                                                                                        ("#" + DeprivationInfo.Id)));
                                        Model.RequestStatusCodeDeprivation = 3;
                                    }
                                }
                                else
                                {
                                    (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.SandyBrown;
                                    (_view.GetControlByName("imageStatus1") as SimpleButton).Image =
                                        Resources.status1;
                                    if (!string.IsNullOrEmpty(Model.PguId))
                                    {
                                        // A pending request is stored as the pending phrase plus
                                        // "#" plus Id, with code 1. For example, Id 8 stores the
                                        // phrase with "#8", and a save happens only if Model
                                        // differs.
                                        if (Model.RequestResultDeprivation != ("Запрос принят в обработку#" + DeprivationInfo.Id) ||
                                            Model.RequestStatusCodeDeprivation != 1)
                                        {
                                            var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                            item.RequestResultDeprivation = ("Запрос принят в обработку#" + DeprivationInfo.Id);
                                            item.RequestStatusCodeDeprivation = 1;
                                            _context.SaveChangesWithoutCheck();
                                        }
                                    }
                                    else
                                    {
                                        Model.RequestResultDeprivation = ("Запрос принят в обработку#" + DeprivationInfo.Id);
                                        Model.RequestStatusCodeDeprivation = 1;
                                    }
                                }
                            }

                            if (DeprivationInfo != null)
                                (_view.GetControlByName("linkLabel1") as LinkLabel).Text =
                                    DeprivationInfo.ShortResultText ?? "Неизвестный статус запроса";

                            // This block runs under the same condition as the assignment just
                            // above and replaces that label text. The visible text is therefore
                            // taken from Model.RequestResultDeprivation, not from ShortResultText.
                            if (DeprivationInfo != null)
                            {
                                string text = null;
                                if (Model.RequestResultDeprivation != null)
                                {
                                    // Only the part before the first '#' is shown. For example,
                                    // the absence phrase with "#57" splits into the phrase and
                                    // "57", and the phrase is kept. Split on a non-null string
                                    // always returns at least one element.
                                    var splitedText = Model.RequestResultDeprivation.Split('#');
                                    if (splitedText.Length > 0)
                                    {
                                        text = splitedText[0];
                                    }
                                }
                                // Texts over 60 characters are cut to 60 and followed by "...".
                                // For example, a 100-character error message shows as 63
                                // characters. When Model has no result text, the unknown-status
                                // fallback is shown instead.
                                if(text != null && text.Length > 60)
                                    text = text.Substring(0, 60) + "...";
                                (_view.GetControlByName("linkLabel1") as LinkLabel).Text = text ?? "Неизвестный статус запроса";
                            }
                        }
                        catch
                        {
                        }
                    }));
        }

        /// <summary>
        /// Completion callback of the asynchronous delegate call, so it runs on a worker thread
        /// rather than the UI thread. If _initialized is false, the result is ignored and EndInvoke
        /// is not called.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestion(IAsyncResult result)
        {
            try
            {
                // Checked first, so an answer that arrives before the form is marked initialized
                // neither updates the view nor stores the question.
                if (_initialized)
                {
                    // EndInvoke returns the question built by the asynchronous call. It rethrows
                    // any exception raised inside that call, which the catch below then handles.
                    var DeprivationInfo = _myAsyncSMEVQuestionDelegateDeprivationInfo.EndInvoke(result);

                    // Stored before the view update, so the question object is kept even if
                    // SetDeprivationInfo fails on the UI thread.
                    CreatedDeprivationInfoSMEVQuestion = DeprivationInfo;

                    // Can be called from this worker thread because SetDeprivationInfo queues its
                    // own work on the form's UI thread.
                    SetDeprivationInfo(DeprivationInfo);
                }
            }
            catch (Exception ex)
            {
                (_view as EPGUCertificateIssueStatementEditWinForm).BeginInvoke(new Action(() =>
                {
                    // Runs on the UI thread through BeginInvoke. The control name linkLabel1 and
                    // the exception are passed to ExceptionHandler, and then the full exception
                    // message is shown as a warning with a single OK button.
                    this.ExceptionHandler("linkLabel1", ex);
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
            }
        }

        #endregion
    }
}
