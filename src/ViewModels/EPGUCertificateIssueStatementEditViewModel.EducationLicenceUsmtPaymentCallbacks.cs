/*
 * Takes the results of three external requests made for a certificate-issue statement (education
 * licence, USMT and GIS GMP payments) and shows them in the edit form's link labels. Async
 * callbacks finish a request and pass its SMEV question to a Set method. That method runs its work
 * on the form's UI thread through BeginInvoke, so the WinForms controls are touched only there.
 * When the statement already has a PguId, status text and code go to the record loaded through the
 * shared _context and are saved at once; otherwise they stay on Model until it is saved. Education
 * licence and payment statuses share one scheme: code 1 with SandyBrown for in progress, 2 with
 * Green for data found, and 3 with Red for absent or error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.Core.Data;
using IS.GTNExpert.DAL.EPGU.Helper;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        /// <summary>
        /// Maps an education licence SMEV question to a status text, status code and colour for
        /// linkLabel2, then shows the part of the stored result text before '#'. A null question
        /// changes nothing. Exceptions inside the UI-thread action are swallowed, so a failed
        /// update leaves the label as it was.
        /// </summary>
        public void SetEducationLicence(SMEVQuestion EducationLicense)
        {
            ((EPGUCertificateIssueStatementEditWinForm)(object)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    #region Статус
                    // A question that has a result is classified by its ShortResultText: "Данные
                    // найдены" gives code 2, and "Данные отсутствуют" gives code 3. Any other text
                    // matches neither branch, so stored values stay as they are and only the label
                    // text below is refreshed.
                    if (EducationLicense != null && EducationLicense.IsGotResult)
                    {
                        if (EducationLicense.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Green;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                // The record is written only when Model differs from the target
                                // value, which avoids a database save on every repeated callback.
                                // Example: a question with Id 42 gives "Данные найдены#42" with
                                // code 2; if Model already holds exactly that, nothing is saved.
                                if (Model.RequestResultEducationLicense != "Данные найдены#" + EducationLicense.Id ||
                                    Model.RequestStatusCodeEducationLicense != 2)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultEducationLicense = "Данные найдены#" + EducationLicense.Id;
                                    item.RequestStatusCodeEducationLicense = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // Without a PguId there is no stored record to load by that key,
                                // so the status is kept on Model and saved with it later.
                                Model.RequestResultEducationLicense = "Данные найдены#" + EducationLicense.Id;
                                Model.RequestStatusCodeEducationLicense = 2;
                            }

                        }
                        else if (EducationLicense.ShortResultText.Contains("Данные отсутствуют"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Red;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultEducationLicense != "Данные отсутствуют#" + EducationLicense.Id ||
                                    Model.RequestStatusCodeEducationLicense != 3)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultEducationLicense = "Данные отсутствуют#" + EducationLicense.Id;
                                    item.RequestStatusCodeEducationLicense = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultEducationLicense = "Данные отсутствуют#" + EducationLicense.Id;
                                Model.RequestStatusCodeEducationLicense = 3;
                            }

                        }
                    }
                    else if (EducationLicense != null && !EducationLicense.IsGotResult)
                    {
                        // A question without a result counts as an error only when its text
                        // contains "Ошибка". When Id is 0, the detail comes from SetResultText900
                        // of ResultText, as "Ошибка: <text>". Otherwise the question Id follows
                        // '#', for example "Ошибка#17".
                        if (EducationLicense.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Red;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultEducationLicense != "Ошибка" + (EducationLicense.Id == 0 ? ": " + EPGUHelper.SetResultText900(EducationLicense.ResultText) : "#" + EducationLicense.Id) ||
                                    Model.RequestStatusCodeEducationLicense != 3)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultEducationLicense = "Ошибка" + (EducationLicense.Id == 0 ? ": " + EPGUHelper.SetResultText900(EducationLicense.ResultText) : "#" + EducationLicense.Id);
                                    item.RequestStatusCodeEducationLicense = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultEducationLicense = "Ошибка" + (EducationLicense.Id == 0 ? ": " + EPGUHelper.SetResultText900(EducationLicense.ResultText) : "#" + EducationLicense.Id);
                                Model.RequestStatusCodeEducationLicense = 3;
                            }

                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;

                            // Any other result-less question is treated as still pending, with
                            // code 1 and the question Id after '#'.
                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultEducationLicense != "Запрос принят в обработку#" + EducationLicense.Id ||
                                    Model.RequestStatusCodeEducationLicense != 1)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultEducationLicense = "Запрос принят в обработку#" + EducationLicense.Id;
                                    item.RequestStatusCodeEducationLicense = 1;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultEducationLicense = "Запрос принят в обработку#" + EducationLicense.Id;
                                Model.RequestStatusCodeEducationLicense = 1;
                            }
                        }
                    }
                    #endregion

                    // Reached after the status block; a null question returns here so the label
                    // keeps its current text.
                    if (EducationLicense == null) return;

                    string requestResultStr = null;
                    if (Model.RequestResultEducationLicense != null)
                    {
                        // Split always returns at least one element, so element 0 is the text
                        // before the first '#', or the whole string when there is no '#'. For
                        // example, "Данные найдены#42" shows as "Данные найдены".
                        var requestResult = Model.RequestResultEducationLicense.Split('#');
                        if (requestResult.Length > 0)
                            requestResultStr = requestResult[0];
                    }

                    // Long texts, typically error details from SetResultText900, are cut to fit
                    // the label. For example, a 75-character text becomes its first 60 characters
                    // plus "...", 63 in all.
                    if (requestResultStr != null && requestResultStr.Length > 60)
                    {
                        requestResultStr = requestResultStr.Substring(0, 60) + "...";
                    }

                    // A null result field, for example on a new statement whose status came only
                    // from unmatched text, falls back to the fixed unknown-status caption.
                    _view.GetControlByName("linkLabel2").Text = requestResultStr ?? "Неизвестный статус запроса";
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Completion callback for the async education licence request. It collects the created
        /// question, keeps it in CreatedEducationLicenceSMEVQuestion and hands it to
        /// SetEducationLicence for display.
        /// </summary>
        void CallbackMyAsyncEducationLicense(IAsyncResult result)
        {
            try
            {
                // Results that arrive before the view model is initialised are dropped, because
                // Model and the view may not be ready yet.
                if (!_initialized)
                {
                    return;
                }

                // EndInvoke returns the question built by the async delegate and rethrows any
                // exception raised there, which the catch below reports.
                var createdSmevQuestion = _myAsyncSMEVQuestionDelegateEducationLicence.EndInvoke(result);

                CreatedEducationLicenceSMEVQuestion = createdSmevQuestion;

                SetEducationLicence(createdSmevQuestion);
            }
            catch (Exception ex)
            {
                // The view may already be gone when a late callback fails, so the message is shown
                // only when _view is set.
                if (_view != null)
                    _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Reads the stored USMT status for the given PguId and mirrors it into Model and into
        /// linkLabel4 and imageStatus2. An empty PguId does nothing. Errors are shown as a message
        /// box on the UI thread.
        /// </summary>
        public void SetUSMT(string pguId)
        {
            ((EPGUCertificateIssueStatementEditWinForm)(object)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    if (string.IsNullOrEmpty(pguId))
                    {
                        return;
                    }

                    // A separate UnitOfWork is used here rather than _context, so the values read
                    // are the ones stored, including those just written by SetUSMTEPGUStatement.
                    var item = new EPGUCertificateIssueStatementDAO(new UnitOfWork(false)).GetByPguId(pguId);

                    // Model gets the stored values so that later saves of the statement keep the
                    // USMT status instead of overwriting it.
                    Model.RequestResultUSMT = item.RequestResultUSMT;
                    Model.RequestStatusCodeUSMT = item.RequestStatusCodeUSMT;

                    #region Статус
                    // Codes 1 to 3 select the colour and one of the status images. Any other code,
                    // including 0, shows the unknown-result text in red with the status0 image.
                    switch (item.RequestStatusCodeUSMT)
                    {
                        case 1:
                            _view.GetControlByName("linkLabel4").Text = "Запрос принят в обработку";
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.SandyBrown;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = IS.GTNExpert.UI.EPGU.Properties.Resources.status1;

                            break;
                        // Codes 2 and 3 set only the colour and image, so the label keeps whatever
                        // text it already had.
                        case 2:
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Green;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = IS.GTNExpert.UI.EPGU.Properties.Resources.status2;
                            break;

                        case 3:
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Red;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = IS.GTNExpert.UI.EPGU.Properties.Resources.status3;

                            break;
                        default:
                            _view.GetControlByName("linkLabel4").Text = "Неизвестный код результата";
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Red;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = IS.GTNExpert.UI.EPGU.Properties.Resources.status0;

                            break;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }));
        }

        /// <summary>
        /// Completion callback for the USMT request. Once initialised, it updates the stored USMT
        /// status for the current PguId and then refreshes the form from storage. That order
        /// matters because SetUSMT reads the record back.
        /// </summary>
        void CallbackMyAsyncUSMT(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    // Runs on the callback's thread, not the UI thread; only the display step
                    // inside SetUSMT is marshalled.
                    EPGUHelper.SetUSMTEPGUStatement(Model.PguId, null);

                    SetUSMT(Model.PguId);
                }
            }
            catch (Exception ex)
            {
                ((EPGUCertificateIssueStatementEditWinForm)(object)_view).BeginInvoke(new Action(() => _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Exclamation)));
            }

        }

        /// <summary>
        /// Rebuilds CreatedGISGMPPayment from the payments listed in the question's ResultXml,
        /// matching each entry to a stored GISGMPPayment by paymentId. The list is replaced only
        /// when the response has a PaymentInfo array; an empty array yields an empty list.
        /// </summary>
        public void SetCreatedGISGMPPaymentSMEV3(SMEVQuestion GISGMPPaymentSMEVQuestion)
        {
            // ResultXml is read as an ExportPayments211 response, so this method suits only
            // questions answered in that format; SetGISGMPPayment checks the version before
            // calling it.
            var response = SMEVHelper.Deserialize<SMEV3.ExportPayments211.ExportPaymentsResponse>(GISGMPPaymentSMEVQuestion.ResultXml);

            if (response.PaymentInfo != null)
            {
                var item2 = new GISGMPPaymentDAO(new UnitOfWork(false));
                CreatedGISGMPPayment = new List<GISGMPPayment>();
                foreach (var paymentInfo in response.PaymentInfo)
                {
                    // Lookup is by payment id only, with the first two filters passed as null.
                    // Payments with no stored record are skipped rather than added as null.
                    var gisgmpPayment = item2.Get(null, null, paymentInfo.paymentId);
                    if (gisgmpPayment != null)
                    {
                        CreatedGISGMPPayment.Add(gisgmpPayment);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Status handling for the GIS GMP payment request on linkLabel3 follows the same scheme as
        /// the education licence. In addition, the created-payment list is filled when payments
        /// were loaded.
        /// </summary>
        public void SetGISGMPPayment(SMEVQuestion GISGMPPaymentSMEVQuestion)
        {
            ((EPGUCertificateIssueStatementEditWinForm)(object)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    #region Статус
                    if (GISGMPPaymentSMEVQuestion != null && GISGMPPaymentSMEVQuestion.IsGotResult)
                    {
                        if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Загружено"))
                        {
                            // The payment list is built only when the GIS GMP version passes this
                            // check, because the parsing method expects one specific response
                            // format.
                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion, false, true, false))
                            {
                                SetCreatedGISGMPPaymentSMEV3(GISGMPPaymentSMEVQuestion);
                            }

                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Green;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultGISGMP != "Платежи загружены#" + GISGMPPaymentSMEVQuestion.Id ||
                                    Model.RequestStatusCodeGISGMP != 2)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
                                    item.RequestStatusCodeGISGMP = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
                                Model.RequestStatusCodeGISGMP = 2;
                            }
                        }
                        else if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Данные отсутствуют"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Red;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultGISGMP != "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id ||
                                    Model.RequestStatusCodeGISGMP != 3)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultGISGMP = "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id;
                                    item.RequestStatusCodeGISGMP = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultGISGMP = "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id;
                                Model.RequestStatusCodeGISGMP = 3;
                            }
                        }
                    }
                    else if (GISGMPPaymentSMEVQuestion != null && !GISGMPPaymentSMEVQuestion.IsGotResult)
                    {
                        if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Red;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultGISGMP != "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id) ||
                                    Model.RequestStatusCodeGISGMP != 3)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultGISGMP = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id);
                                    item.RequestStatusCodeGISGMP = 3;
                                    _context.SaveChangesWithoutCheck();
                                    // After saving, this branch also copies the stored values back
                                    // to Model, so the label text set below shows the new error
                                    // text.
                                    Model.RequestResultGISGMP = item.RequestResultGISGMP;
                                    Model.RequestStatusCodeGISGMP = item.RequestStatusCodeGISGMP;
                                }
                            }
                            else
                            {
                                Model.RequestResultGISGMP = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id);
                                Model.RequestStatusCodeGISGMP = 3;
                            }
                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.SandyBrown;

                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (Model.RequestResultGISGMP != "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id ||
                                    Model.RequestStatusCodeGISGMP != 1)
                                {
                                    var item = new EPGUCertificateIssueStatementDAO(_context).GetByPguId(Model.PguId);
                                    item.RequestResultGISGMP = "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id;
                                    item.RequestStatusCodeGISGMP = 1;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultGISGMP = "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id;
                                Model.RequestStatusCodeGISGMP = 1;
                            }
                        }
                    }
                    #endregion

                    // A null question returns before the label text is touched.
                    if (GISGMPPaymentSMEVQuestion == null) return;

                    string requestResultStr = null;
                    if (Model.RequestResultGISGMP != null)
                    {
                        var requestResult = Model.RequestResultGISGMP.Split('#');
                        if (requestResult.Length > 0)
                            requestResultStr = requestResult[0];
                    }

                    // Same 60-character cut as for the education licence label, so long error
                    // details stay readable in linkLabel3.
                    if (requestResultStr != null && requestResultStr.Length > 60)
                    {
                        requestResultStr = requestResultStr.Substring(0, 60) + "...";
                    }

                    _view.GetControlByName("linkLabel3").Text = requestResultStr ?? "Неизвестный статус запроса";
                }
                catch { }
            }));
        }
    }
}
