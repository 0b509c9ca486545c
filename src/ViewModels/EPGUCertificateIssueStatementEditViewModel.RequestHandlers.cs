/*
 * Request handlers for a certificate-issue statement editor. Each handler checks the fields that
 * its outside service needs on Model. It then marks a named link label, and usually a status
 * image, in the view as "Запрос принят в обработку". It records the same text with status code 1
 * either on the stored statement found by PguId, saved at once, or on the in-memory Model. Finally
 * it starts the query through a delegate's BeginInvoke with a completion callback. The
 * ...ForCommand wrappers call the checking methods with messages shown, while the bool/out
 * overloads let other callers collect errorText silently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Layout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Core.Data.GISGMP;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using DevExpress.XtraBars;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.GISGMP.Common;
using System.Security.Cryptography.X509Certificates;
using IS.GTNExpert.Platform.Core.Data.Domain.NSI.Arguments;
using IS.GTNExpert.UI.Payment.Common;
using IS.GTNExpert.UI.Payment.ViewModels;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.UI.Payment.WPFControls;
using System.Windows.Forms;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Certificate;
using Console = System.Console;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel :
        AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO,
            IEPGUCertificateIssueStatementEditView>
    {
        #region Обработчик события GISGMPPayment

        /// <summary>
        /// Starts the GISGMP payment lookup for the applicant. It needs either both identity
        /// document fields or a 12-character INN. With no view attached it does nothing at all.
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                // Either condition is enough. Document type and number both set pass even with a
                // null INN. A null document number with INN "123456789012" also passes. INN
                // "1234567890" with no document number falls through to the warning below.
                if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null) ||
                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12))
                {
                    // A failure while updating the label or saving the pending status is caught
                    // here, and the payment request below still starts.
                    try
                    {
                        // linkLabel3 is the payment status link. It is set to the pending text and
                        // SandyBrown before the request starts, so the user sees the state change
                        // at once.
                        _view.GetControlByName("linkLabel3").Text = "Запрос принят в обработку";
                        ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor =
                            System.Drawing.Color.SandyBrown;
                        // A statement with a PguId is reloaded through the DAO and the returned
                        // entity gets the pending text and code. That entity is saved straight
                        // away with SaveChangesWithoutCheck. Without a PguId, only the in-memory
                        // Model is changed and nothing is saved here.
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            EPGUCertificateIssueStatement obj =
                                new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                            obj.RequestResultGISGMP = "Запрос принят в обработку";
                            obj.RequestStatusCodeGISGMP = 1;
                            _context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            Model.RequestResultGISGMP = "Запрос принят в обработку";
                            Model.RequestStatusCodeGISGMP = 1;
                        }
                    }
                    catch
                    {
                    }

                    // The region code picks the execution mode. For region 50 the request runs
                    // synchronously on the calling thread. For every other region it runs through
                    // the asynchronous delegate and its callback.
                    if (Current.RegionCode != 50)
                    {
                        SMEVQuestion sMEVQuestion;
                        // The out argument is only there to satisfy the delegate signature. An
                        // asynchronous delegate call hands out values back through EndInvoke, not
                        // through this local.
                        _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, out sMEVQuestion, CallbackMyAsyncGISGMPPayment,
                            null);
                    }
                    else
                    {
                        SMEVQuestion sMEVQuestion;
                        // Synchronous path: the result list and the SMEV question produced by the
                        // call are kept in CreatedGISGMPPayment and
                        // CreatedGISGMPPaymentSMEVQuestion before the view is updated.
                        var r = DoGISGMPPaymentRequest(Model, out sMEVQuestion);
                        CreatedGISGMPPayment = r.List;
                        CreatedGISGMPPaymentSMEVQuestion = sMEVQuestion;
                        // Found payments take precedence. When r.List is empty, the SMEV question
                        // overload of SetGISGMPPayment is used instead. When there are no payments
                        // and no question, SetGISGMPPayment is not called.
                        if (r.List.Count > 0)
                        {
                            SetGISGMPPayment(r);
                        }
                        else
                        {
                            if (CreatedGISGMPPaymentSMEVQuestion != null)
                            {
                                SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        }
                    }
                }
                else
                {
                    // One line is added per failed check, then a closing request. For example, a
                    // null document type, a set number and INN "123" produce the type line, the
                    // 12-digit INN line and the closing sentence. The INN length line appears only
                    // for a non-null INN of the wrong length.
                    string message = "";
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
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion

        #region Обработчик события DeprivationInfoRequest

        /// <summary>
        /// Command entry point: validation errors are shown to the user and errorText is discarded.
        /// </summary>
        private void DeprivationInfoRequestForCommand()
        {
            string errorText;
            DeprivationInfoRequest(true, out errorText);
        }

        /// <summary>
        /// Starts the MVD deprivation query. Surname and first name must be non-whitespace and the
        /// birth date must be set. errorText comes back empty when these checks pass, and otherwise
        /// holds the full message.
        /// </summary>
        private void DeprivationInfoRequest(bool isShowMessage, out string errorText)
        {
            errorText = "";

            if (string.IsNullOrWhiteSpace(Model.PhysicalSurname))
            {
                errorText += "Не заполнена фамилия" + Environment.NewLine;
            }
            if (string.IsNullOrWhiteSpace(Model.PhysicalFirstname))
            {
                errorText += "Не заполнено имя" + Environment.NewLine;
            }
            if (Model.PhysicalBirthDate == null)
            {
                // This is the last possible line, so it has no trailing newline.
                errorText += "Не заполнена дата рождения";
            }

            // The header is added only when something is missing, so an empty errorText stays the
            // signal that validation passed.
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                errorText = "Пожалуйста заполните необходимые поля для запроса МВД:" + Environment.NewLine +
                            errorText;
            }

            // The request is sent only with a view attached and no errors. Otherwise execution
            // goes to the message branch.
            if (_view != null && string.IsNullOrWhiteSpace(errorText))
            {
                try
                {
                    // linkLabel1 and imageStatus1 form the deprivation status pair. Both are
                    // switched to the pending look using the status1 resource image.
                    _view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                    ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                        System.Drawing.Color.SandyBrown;
                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image =
                        IS.GTNExpert.UI.EPGU.Properties.Resources.status1;
                    // Same persistence rule as the other handlers: a stored statement is updated
                    // and saved by PguId, while an unsaved one only has Model changed.
                    if (!string.IsNullOrEmpty(Model.PguId))
                    {
                        EPGUCertificateIssueStatement obj =
                            new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                        obj.RequestResultDeprivation = "Запрос принят в обработку";
                        obj.RequestStatusCodeDeprivation = 1;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultDeprivation = "Запрос принят в обработку";
                        Model.RequestStatusCodeDeprivation = 1;
                    }
                }
                catch
                {
                }

                // Arguments are positional and must match the delegate's parameter order. A null
                // driver's license number or identity document number is replaced by an empty
                // string. Two further parameters always get empty strings, and IsSMEV3MVD is
                // passed through unchanged.
                _myAsyncSMEVQuestionDelegateDeprivationInfo.BeginInvoke(
                        false,
                        Current.Inspector_Id,
                        null,
                        Model.PguId,
                        Model.PhysicalBirthDate,
                        Model.NumberDriversLicense != null ? Model.NumberDriversLicense : "",
                        Model.PhysicalSurname,
                        Model.PhysicalFirstname,
                        Model.PhysicalMiddlename,
                        Model.PhysicalIdentityDocumentNumber != null ? Model.PhysicalIdentityDocumentNumber : "",
                        "",
                        "",
                        IsSMEV3MVD,
                        CallbackMyAsyncSMEVQuestion, null);
            }
            else
            {
                // With isShowMessage false, nothing is displayed and the caller reads errorText
                // instead.
                if (isShowMessage)
                {
                    _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts the education licence query. Unlike the other handlers it checks no Model fields
        /// first. Everything runs inside one try, so any exception is shown to the user as a
        /// warning.
        /// </summary>
        private void EducationLicenceRequest()
        {
            if (_view != null)
            {
                    try
                    {
                        // linkLabel2 is the education licence status link. This handler changes no
                        // status image.
                        _view.GetControlByName("linkLabel2").Text = "Запрос принят в обработку";
                        ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                         System.Drawing.Color.SandyBrown;
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            EPGUCertificateIssueStatement obj =
                                new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                            obj.RequestResultEducationLicense = "Запрос принят в обработку";
                            obj.RequestStatusCodeEducationLicense = 1;
                            _context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            Model.RequestResultEducationLicense = "Запрос принят в обработку";
                            Model.RequestStatusCodeEducationLicense = 1;
                        }

                        // The two licence parameters come from the view rather than from Model.
                        var parameters = _view.GetFederalLicenseParammetrs;
                        // The request goes out only when the view returns exactly two values. With
                        // any other count no request is sent, even though the pending status has
                        // already been set above.
                        if (parameters.Count() == 2)
                        {
                            // parameters[0] and parameters[1] are passed in the order the view
                            // returned them, followed by the inspector id, PguId and the SMEV3
                            // flag.
                            _myAsyncSMEVQuestionDelegateEducationLicence.BeginInvoke(
                                parameters[0],
                                parameters[1],
                                Current.Inspector_Id,
                                null,
                                Model.PguId,
                                IsSMEV3MVD,
                                CallbackMyAsyncEducationLicense, null);
                        }
                    }
                    catch(Exception ex)
                    {
                        // The message of any exception raised while updating the label, loading or
                        // saving the statement, reading the view parameters or starting the
                        // delegate is shown here.
                        _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
            }
        }
        #region Обработчик события CertificateRequest

        /// <summary>
        /// Command entry point for the category check, with validation messages shown.
        /// </summary>
        private void CertificateRequestForCommand()
        {
            string errorText;
            CertificateRequest(true, out errorText);
        }

        /// <summary>
        /// Returns true as soon as any education document's Categories contains the given code.
        /// Documents with null Categories are skipped, and an empty collection gives false.
        /// </summary>
        bool FindCategoryInEducationDocuments(string category)
        {
            foreach (var i in EPGUEducationDocumentCollection)
            {
                if (i.Categories != null && i.Categories.Contains(category))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts the driver category check. For ServiceCode "CertificateIssueChange" no request is
        /// made and the check is marked "Не предусмотрен" with status code 4. Every other service
        /// code goes through the same name and birth date validation as the other queries.
        /// </summary>
        private void CertificateRequest(bool isShowMessage, out string errorText)
        {
            errorText = "";

            if (Model.ServiceCode != "CertificateIssueChange")
            {
                if (string.IsNullOrWhiteSpace(Model.PhysicalSurname))
                {
                    errorText += "Не заполнена фамилия" + Environment.NewLine;
                }
                if (string.IsNullOrWhiteSpace(Model.PhysicalFirstname))
                {
                    errorText += "Не заполнено имя" + Environment.NewLine;
                }
                if (Model.PhysicalBirthDate == null)
                {
                    errorText += "Не заполнена дата рождения";
                }

                if (!string.IsNullOrWhiteSpace(errorText))
                {
                    errorText = "Пожалуйста заполните необходимые поля для запроса на наличие категорий:" +
                                Environment.NewLine + errorText;
                }

                // Request path, taken only with a view attached and all required fields present.
                if (_view != null && string.IsNullOrWhiteSpace(errorText))
                {
                    CarView carView = new CarView();
                    // linkLabel5 and imageStatus4 show the category check status.
                    _view.GetControlByName("linkLabel5").Text = "Запрос принят в обработку";
                    ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor =
                        System.Drawing.Color.SandyBrown;
                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image =
                        IS.GTNExpert.UI.EPGU.Properties.Resources.status1;

                    // The pending status is stored by PguId on the saved statement, or set on
                    // Model when there is no PguId yet.
                    if (!string.IsNullOrEmpty(Model.PguId))
                    {
                        EPGUCertificateIssueStatement obj =
                            new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                        obj.RequestResultCertificate = "Запрос принят в обработку";
                        obj.RequestStatusCodeCertificate = 1;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultCertificate = "Запрос принят в обработку";
                        Model.RequestStatusCodeCertificate = 1;
                    }

                    // Each category flag in the argument combines two sources. It is true when the
                    // Model checkbox is set or when any education document lists that category.
                    // For example, Model.B false with a document whose Categories contains "B"
                    // still sends B = true.
                    CheckCategoryEPGUArgument cheCategoryEPGUArgument = new CheckCategoryEPGUArgument();
                    bool isAI = false;
                    if (Model.AI || FindCategoryInEducationDocuments("AI"))
                    {
                        isAI = true;
                    }

                    bool isAII = false;
                    if (Model.AII || FindCategoryInEducationDocuments("AII"))
                    {
                        isAII = true;
                    }
                    bool isAIII = false;
                    if (Model.AIII || FindCategoryInEducationDocuments("AIII"))
                    {
                        isAIII = true;
                    }
                    bool isAIV = false;
                    if (Model.AIV || FindCategoryInEducationDocuments("AIV"))
                    {
                        isAIV = true;
                    }
                    bool isB = false;
                    if (Model.B || FindCategoryInEducationDocuments("B"))
                    {
                        isB = true;
                    }
                    bool isC = false;
                    if (Model.C || FindCategoryInEducationDocuments("C"))
                    {
                        isC = true;
                    }
                    bool isD = false;
                    if (Model.D || FindCategoryInEducationDocuments("D"))
                    {
                        isD = true;
                    }
                    bool isE = false;
                    if (Model.E || FindCategoryInEducationDocuments("E"))
                    {
                        isE = true;
                    }
                    bool isF = false;
                    if (Model.F || FindCategoryInEducationDocuments("F"))
                    {
                        isF = true;
                    }
                    // The argument's category flags are only ever set to true here. A category
                    // found in neither source keeps whatever default CheckCategoryEPGUArgument
                    // gives it.
                    if (isAI)
                    {
                        cheCategoryEPGUArgument.AI = true;
                    }

                    // Theory and practice values are copied for every category whether or not that
                    // category is flagged.
                    cheCategoryEPGUArgument.TheoryAI = Model.TheoryAI;
                    cheCategoryEPGUArgument.PracticeAI = Model.PracticeAI;

                    if (isAII)
                    {
                        cheCategoryEPGUArgument.AII = true;
                    }
                    cheCategoryEPGUArgument.TheoryAII = Model.TheoryAII;
                    cheCategoryEPGUArgument.PracticeAII = Model.PracticeAII;
                    if (isAIII)
                    {
                        cheCategoryEPGUArgument.AIII = true;
                    }
                    cheCategoryEPGUArgument.TheoryAIII = Model.TheoryAIII;
                    cheCategoryEPGUArgument.PracticeAIII = Model.PracticeAIII;
                    if (isAIV)
                    {
                        cheCategoryEPGUArgument.AIV = true;
                    }
                    cheCategoryEPGUArgument.TheoryAIV = Model.TheoryAIV;
                    cheCategoryEPGUArgument.PracticeAIV = Model.PracticeAIV;
                    if (isB)
                    {
                        cheCategoryEPGUArgument.B = true;
                    }
                    // Categories B to F carry two theory values, operation of car and safe
                    // exploitation, plus one practice value. The A categories carry one theory and
                    // one practice value each.
                    cheCategoryEPGUArgument.TheoryBOperationOfCar = Model.TheoryBOperationOfCar;
                    cheCategoryEPGUArgument.TheoryBSafeExploitation = Model.TheoryBSafeExploitation;
                    cheCategoryEPGUArgument.PracticeB = Model.PracticeB;
                    if (isC)
                    {
                        cheCategoryEPGUArgument.C = true;
                    }
                    cheCategoryEPGUArgument.TheoryCOperationOfCar = Model.TheoryCOperationOfCar;
                    cheCategoryEPGUArgument.TheoryCSafeExploitation = Model.TheoryCSafeExploitation;
                    cheCategoryEPGUArgument.PracticeC = Model.PracticeC;
                    if (isD)
                    {
                        cheCategoryEPGUArgument.D = true;
                    }
                    cheCategoryEPGUArgument.TheoryDOperationOfCar = Model.TheoryDOperationOfCar;
                    cheCategoryEPGUArgument.TheoryDSafeExploitation = Model.TheoryDSafeExploitation;
                    cheCategoryEPGUArgument.PracticeD = Model.PracticeD;
                    if (isE)
                    {
                        cheCategoryEPGUArgument.E = true;
                    }
                    cheCategoryEPGUArgument.TheoryEOperationOfCar = Model.TheoryEOperationOfCar;
                    cheCategoryEPGUArgument.TheoryESafeExploitation = Model.TheoryESafeExploitation;
                    cheCategoryEPGUArgument.PracticeE = Model.PracticeE;
                    if (isF)
                    {
                        cheCategoryEPGUArgument.F = true;
                    }
                    cheCategoryEPGUArgument.TheoryFOperationOfCar = Model.TheoryFOperationOfCar;
                    cheCategoryEPGUArgument.TheoryFSafeExploitation = Model.TheoryFSafeExploitation;
                    cheCategoryEPGUArgument.PracticeF = Model.PracticeF;
                    // The traffic rules theory and the electric drive values belong to no single
                    // category and are always copied.
                    cheCategoryEPGUArgument.TheoryPDD = Model.TheoryPDD;
                    cheCategoryEPGUArgument.TheoryElectricDrive = Model.TheoryElectricDrive;
                    cheCategoryEPGUArgument.PracticeElectricDrive = Model.PracticeElectricDrive;
                    // Validation above rejected a null birth date, so the cast to DateTime
                    // succeeds whenever this line runs.
                    _myAsyncCertificate.BeginInvoke(Model.PhysicalSurname, Model.PhysicalFirstname, Model.PhysicalMiddlename, (DateTime)Model.PhysicalBirthDate, cheCategoryEPGUArgument, CallbackMyAsyncCertificate, null);
                }
                else
                {
                    // Errors are displayed only for command calls. Silent callers get them through
                    // errorText.
                    if (isShowMessage)
                    {
                        _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
            else
            {
                // Not-applicable branch. errorText stays empty here, so callers see it as a passed
                // check. The link turns LightGray and the image shows status4 instead of the
                // pending look.
                _view.GetControlByName("linkLabel5").Text = "Не предусмотрен";
                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor =
                    System.Drawing.Color.LightGray;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image =
                    IS.GTNExpert.UI.EPGU.Properties.Resources.status4;
                // Status code 4 and the not-applicable text are saved on the stored statement when
                // PguId is set, or kept on Model otherwise.
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    EPGUCertificateIssueStatement obj =
                        new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                    obj.RequestResultCertificate = "Не предусмотрен";
                    obj.RequestStatusCodeCertificate = 4;
                    _context.SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultCertificate = "Не предусмотрен";
                    Model.RequestStatusCodeCertificate = 4;
                }            
            }
        }
        #endregion

        #region Административные практики
        #region Обработчик события AdministrationRequest

        /// <summary>
        /// Command entry point for the administrative practice query, with validation messages
        /// shown.
        /// </summary>
        private void AdministrationRequestForCommand()
        {
            string errorText;
            AdministrationRequest(true, out errorText);
        }

        /// <summary>
        /// Starts the query on deprivation under administrative practice. It uses the same surname,
        /// first name and birth date validation as the other name-based queries.
        /// </summary>
        private void AdministrationRequest(bool isShowMessage, out string errorText)
        {
            errorText = "";

            if (string.IsNullOrWhiteSpace(Model.PhysicalSurname))
            {
                errorText += "Не заполнена фамилия" + Environment.NewLine;
            }
            if (string.IsNullOrWhiteSpace(Model.PhysicalFirstname))
            {
                errorText += "Не заполнено имя" + Environment.NewLine;
            }
            if (Model.PhysicalBirthDate == null)
            {
                errorText += "Не заполнена дата рождения";
            }

            if (!string.IsNullOrWhiteSpace(errorText))
            {
                errorText = "Пожалуйста заполните необходимые поля для запроса на лишение по адм. практике:" +
                            Environment.NewLine + errorText;
            }

            if (_view != null && string.IsNullOrWhiteSpace(errorText))
            {
                CarView carView = new CarView();
                // linkLabel6 and imageStatus5 are the status pair for this query.
                _view.GetControlByName("linkLabel6").Text = "Запрос принят в обработку";
                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor =
                    System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image =
                    IS.GTNExpert.UI.EPGU.Properties.Resources.status1;

                // The pending text and code go to RequestResultAdministration and
                // RequestStatusCodeAdministration, on the stored statement or on Model.
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    EPGUCertificateIssueStatement obj =
                        new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                    obj.RequestResultAdministration = "Запрос принят в обработку";
                    obj.RequestStatusCodeAdministration = 1;
                    _context.SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultAdministration = "Запрос принят в обработку";
                    Model.RequestStatusCodeAdministration = 1;
                }

                // Only the name parts and birth date are sent. The birth date cast relies on the
                // validation above.
                _myAsyncAdministration.BeginInvoke(Model.PhysicalSurname, Model.PhysicalFirstname,
                    Model.PhysicalMiddlename, (DateTime)Model.PhysicalBirthDate, CallbackMyAsyncAdministration, null);
            }
            else
            {
                if (isShowMessage)
                {
                    _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion
        #region Обработчик события GibddRequest

        /// <summary>
        /// Command entry point for the GIBDD materials query, with validation messages shown.
        /// </summary>
        private void GibddRequestForCommand()
        {
            string errorText;
            GibddRequest(true, out errorText);
        }

        /// <summary>
        /// Starts the GIBDD materials query. The required fields and the order of steps match the
        /// administrative practice handler. The differences are the message header, the view
        /// controls and the Gibdd status fields.
        /// </summary>
        private void GibddRequest(bool isShowMessage, out string errorText)
        {
            errorText = "";

            if (string.IsNullOrWhiteSpace(Model.PhysicalSurname))
            {
                errorText += "Не заполнена фамилия" + Environment.NewLine;
            }
            if (string.IsNullOrWhiteSpace(Model.PhysicalFirstname))
            {
                errorText += "Не заполнено имя" + Environment.NewLine;
            }
            if (Model.PhysicalBirthDate == null)
            {
                errorText += "Не заполнена дата рождения";
            }

            if (!string.IsNullOrWhiteSpace(errorText))
            {
                errorText = "Пожалуйста заполните необходимые поля для запроса по матер. ГИБДД:" + Environment.NewLine +
                            errorText;
            }

            if (_view != null && string.IsNullOrWhiteSpace(errorText))
            {
                // linkLabel7 and imageStatus6 show the GIBDD query status.
                _view.GetControlByName("linkLabel7").Text = "Запрос принят в обработку";
                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor =
                    System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image =
                    IS.GTNExpert.UI.EPGU.Properties.Resources.status1;

                // A stored statement gets RequestResultGibdd and code 1 saved at once, while an
                // unsaved one only has Model updated.
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    EPGUCertificateIssueStatement obj =
                        new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                    obj.RequestResultGibdd = "Запрос принят в обработку";
                    obj.RequestStatusCodeGibdd = 1;
                    _context.SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultGibdd = "Запрос принят в обработку";
                    Model.RequestStatusCodeGibdd = 1;
                }

                // The callback CallbackMyAsyncGibdd receives completion of the asynchronous
                // delegate call.
                _myAsyncGibdd.BeginInvoke(Model.PhysicalSurname, Model.PhysicalFirstname,
                    Model.PhysicalMiddlename, (DateTime)Model.PhysicalBirthDate, CallbackMyAsyncGibdd, null);
            }
            else
            {
                if (isShowMessage)
                {
                    _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion
        #endregion

        #region ФГИС УСМТ
        #region Обработчик события USMTRequest

        /// <summary>
        /// Command entry point for the USMT query, with validation messages shown.
        /// </summary>
        private void USMTRequestForCommand()
        {
            string errorText;
            USMTRequest(true, out errorText);
        }

        /// <summary>
        /// Starts the FGIS USMT query. It requires surname, first name and birth date. In this
        /// handler the birth date line also ends with a newline.
        /// </summary>
        private void USMTRequest(bool isShowMessage, out string errorText)
        {
            errorText = "";

            if (string.IsNullOrWhiteSpace(Model.PhysicalSurname))
            {
                errorText += "Не заполнена фамилия" + Environment.NewLine;
            }
            if (string.IsNullOrWhiteSpace(Model.PhysicalFirstname))
            {
                errorText += "Не заполнено имя" + Environment.NewLine;
            }
            if (Model.PhysicalBirthDate == null)
            {
                errorText += "Не заполнена дата рождения" + Environment.NewLine;
            }
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                errorText = "Пожалуйста заполните необходимые поля для запроса к ФГИС УСМТ:" + Environment.NewLine +
                            errorText;
            }

            if (_view != null && string.IsNullOrWhiteSpace(errorText))
            {
                // linkLabel4 and imageStatus2 are the USMT status pair.
                _view.GetControlByName("linkLabel4").Text = "Запрос принят в обработку";
                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor =
                    System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image =
                    IS.GTNExpert.UI.EPGU.Properties.Resources.status1;

                // The pending USMT status is saved by PguId or set on Model, following the same
                // rule as the other handlers.
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    EPGUCertificateIssueStatement obj =
                        new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                    obj.RequestResultUSMT = "Запрос принят в обработку";
                    obj.RequestStatusCodeUSMT = 1;
                    _context.SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultUSMT = "Запрос принят в обработку";
                    Model.RequestStatusCodeUSMT = 1;
                }

                // Besides the name and birth date, the identity document type, number and issue
                // date are passed as they are on Model. Validation does not check them, so they
                // may be null here.
                _myAsyncUSMT.BeginInvoke(Model.PhysicalSurname, Model.PhysicalFirstname,
                    Model.PhysicalMiddlename,
                    (DateTime)Model.PhysicalBirthDate,
                    Model.PhysicalIdentityDocumentType,
                    Model.PhysicalIdentityDocumentNumber,
                    Model.PhysicalIdentityDocumentIssueDate,
                    CallbackMyAsyncUSMT, null);
            }
            else
            {
                if (isShowMessage)
                {
                    _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion
        #endregion
    }
}
