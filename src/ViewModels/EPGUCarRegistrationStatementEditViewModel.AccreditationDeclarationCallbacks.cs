/*
 * Handles the replies to asynchronous SMEV requests that confirm accreditation and declaration for
 * a car registration statement. Each reply is turned into a status string ("text#Id") and a
 * numeric code: 1 means accepted for processing, 2 means data found, and 3 means data not found or
 * an error. The pair is saved to the database when the statement has a PguId, or kept on the
 * in-memory Model when it does not. The async-delegate callbacks store the finished SMEVQuestion
 * and pass it to SetAccreditation or SetDeclaration, which marshal onto the form's UI thread to
 * recolour and relabel linkLabel3 or linkLabel4. The file also opens the USMT information form and
 * collects local payment records named in a GIS GMP payment export reply.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Core;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.UI.EPGU.WinForms;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using DataTable = System.Data.DataTable;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data.OutSMEV;
using IS.Core;
using IS.Core.Data;
using IS.GTNExpert.Platform.Encryption;
using WPF = System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel :
        AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO,
            IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Команда просмотра УСМТ
        /// </summary>
        public ICommand InformationMessageUSMTCommand => new RelayCommand(InformationMessageUSMT);

        /// <summary>
        /// Информационное сообщение УСМТ
        /// </summary>
        public void InformationMessageUSMT()
        {
            // The view is opened only once a USMT question exists; with a null CreatedUSMT the
            // command does nothing.
            if (CreatedUSMT != null)
            {
                _view.USMTInformationMessageWinForm.Execute(ExecuteType.View, CreatedUSMT);
            }
        }

        /// <summary>
        /// Установка подтверждения аккредитации
        /// </summary>
        public void SetAccreditation(SMEVQuestion Accreditation)
        {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Any exception inside the UI update is swallowed, including a null
                // ShortResultText, so a bad reply leaves the label partly updated rather than
                // crashing the form.
                try
                {
                    // IsGotResult separates final answers (found or not found) from replies still
                    // pending or failed; a null question skips every branch and the label below.
                    if (Accreditation != null && Accreditation.IsGotResult)
                    {
                        // Data found sets status code 2 and the label turns green; the stored text
                        // keeps the question Id after '#', e.g. "Данные найдены#42".
                        if (Accreditation.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Green;
                            // With a PguId the statement already exists in the database, so the
                            // persisted record is updated; without one only the unsaved Model is
                            // changed.
                            if (Model.PguId != null)
                            {
                                // Comparing both the text and the code first skips the fetch and
                                // save when the stored pair already matches, so repeated callbacks
                                // for the same reply cause no extra writes.
                                if (Model.RequestResultAccreditation != "Данные найдены#" + Accreditation.Id || Model.RequestStatusCodeAccreditation != 2)
                                {
                                    // The record is reloaded by PguId through the shared _context,
                                    // so SaveChangesWithoutCheck below commits this entity's
                                    // change.
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    model.RequestResultAccreditation = "Данные найдены#" + Accreditation.Id;
                                    model.RequestStatusCodeAccreditation = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // For an unsaved statement the values ride on Model and are
                                // persisted together with it later.
                                Model.RequestResultAccreditation = "Данные найдены#" + Accreditation.Id;
                                Model.RequestStatusCodeAccreditation = 2;
                            }
                        }
                        else if (Accreditation.ShortResultText.Contains("Данные не найдены"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Red;
                            if (Model.PguId != null)
                            {
                                if (Model.RequestResultAccreditation != "Данные не найдены#" + Accreditation.Id || Model.RequestStatusCodeAccreditation != 3)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    model.RequestResultAccreditation = "Данные не найдены#" + Accreditation.Id;
                                    model.RequestStatusCodeAccreditation = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultAccreditation = "Данные не найдены#" + Accreditation.Id;
                                Model.RequestStatusCodeAccreditation = 3;
                            }
                        }
                    }
                    else if (Accreditation != null && Accreditation.IsGotResult == false)
                    {
                        // A failed reply whose short text contains the error marker gets code 3
                        // and a red link; any other unfinished reply is treated as accepted for
                        // processing.
                        if (Accreditation.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Red;
                            if (Model.PguId != null)
                            {
                                // When the question has no Id (0), the error text comes from
                                // EPGUHelper.SetResultText900 after ": " instead of "#Id", so the
                                // comparison and the stored value carry the message itself, e.g.
                                // "Ошибка: <text>".
                                if (Model.RequestResultAccreditation !=
                                    "Ошибка" + (Accreditation.Id == 0
                                        ? ": " + EPGUHelper.SetResultText900(Accreditation.ResultText)
                                        : "#" + Accreditation.Id) || Model.RequestStatusCodeAccreditation != 3)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    model.RequestResultAccreditation = "Ошибка" +
                                                                       (Accreditation.Id == 0
                                                                           ? ": " +
                                                                             EPGUHelper.SetResultText900(Accreditation
                                                                                 .ResultText)
                                                                           : "#" + Accreditation.Id);
                                    model.RequestStatusCodeAccreditation = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // For an unsaved statement the error is always stored in the "#Id"
                                // form, even when Id is 0.
                                Model.RequestResultAccreditation = "Ошибка#" + Accreditation.Id;
                                Model.RequestStatusCodeAccreditation = 3;
                            }
                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.SandyBrown;
                            // The pending state is recorded as code 1 with a sandy-brown link.
                            if (Model.PguId != null)
                            {
                                // The same match check as above avoids a redundant save while the
                                // request is still being processed.
                                if (Model.RequestResultAccreditation != "Запрос принят в обработку#" + Accreditation.Id ||
                                    Model.RequestStatusCodeAccreditation != 1)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    {
                                        model.RequestResultAccreditation = "Запрос принят в обработку#" + Accreditation.Id;
                                        model.RequestStatusCodeAccreditation = 1;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                Model.RequestResultAccreditation = "Запрос принят в обработку#" + Accreditation.Id;
                                Model.RequestStatusCodeAccreditation = 1;
                            }
                        }
                    }

                    // The label text is rebuilt from Model after the branches for any non-null
                    // question, whichever branch ran.
                    if (Accreditation != null)
                    {
                        // statusText stays null when Model has no stored result, which shows the
                        // fallback "unknown status" text.
                        string statusText = null;

                        if (Model.RequestResultAccreditation != null)
                        {
                            // Разделяем строку по символу '#'
                            string[] statusParts = Model.RequestResultAccreditation.Split('#');
                            if (statusParts.Length > 0)
                            {
                                // Only the part before '#' is shown. For "Данные найдены#42" this
                                // gives "Данные найдены", and an Id-0 error string with no '#' is
                                // shown whole.
                                statusText = statusParts[0];  // Берем часть строки до символа '#'
                            }
                        }

                        // Обрезаем строку, если её длина превышает 60 символов
                        if (statusText != null && statusText.Length > 60)
                        {
                            // Long texts are capped for the label. A 75-character error becomes
                            // its first 60 characters plus "...", 63 characters in all.
                            statusText = statusText.Substring(0, 60) + "...";
                        }

                        // Устанавливаем обработанный статус в текстовый элемент linkLabel3
                        _view.GetControlByName("linkLabel3").Text = statusText ?? "Неизвестный статус запроса";
                    }
                }
                catch
                {
                    // ignored
                }
            }));
        }

        /// <summary>
        /// Колбек выполнения запроса
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionAccreditation(IAsyncResult result)
        {
            // Runs on the thread that completed the async delegate, not on the UI thread.
            try
            {
                // EndInvoke returns the question built by the delegate and rethrows any exception
                // raised while it ran, which the catch below handles.
                SMEVQuestion createdSMEVQuestion = _myAsyncSMEVQuestionDelegateAccreditation.EndInvoke(result);
                // The question is stored before the UI update so other members can read the latest
                // accreditation request even if the label update fails.
                CreatedAccreditationSMEVQuestion = createdSMEVQuestion;
                // SetAccreditation posts its work to the UI thread itself, so calling it from this
                // worker thread is allowed.
                SetAccreditation(createdSMEVQuestion);
            }
            catch (Exception exception)
            {
                ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                {
                    // Failures are shown on the form's thread: the accreditation label is marked
                    // through ExceptionHandler and the full exception message is shown as a
                    // warning.
                    ExceptionHandler("linkLabel3", exception);
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(exception), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
            }
        }

        /// <summary>
        /// Установка подтверждения декларации
        /// </summary>
        public void SetDeclaration(SMEVQuestion Declaration)
        {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Mirrors the accreditation handler, using linkLabel4 and the
                // RequestResultDeclaration and RequestStatusCodeDeclaration fields with the same
                // codes and colours.
                try
                {
                    if (Declaration != null && Declaration.IsGotResult)
                    {
                        // Found gives code 2 and green; the stored text is "Данные найдены#" plus
                        // the question Id.
                        if (Declaration.ShortResultText.Contains("Данные найдены"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Green;
                            if (Model.PguId != null)
                            {
                                // The save happens only when the persisted text or code differs
                                // from the new pair.
                                if (Model.RequestResultDeclaration != "Данные найдены#" + Declaration.Id || Model.RequestStatusCodeDeclaration != 2)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    model.RequestResultDeclaration = "Данные найдены#" + Declaration.Id;
                                    model.RequestStatusCodeDeclaration = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultDeclaration = "Данные найдены#" + Declaration.Id;
                                Model.RequestStatusCodeDeclaration = 2;
                            }
                        }
                        else if (Declaration.ShortResultText.Contains("Данные не найдены"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Red;
                            if (Model.PguId != null)
                            {
                                if (Model.RequestResultDeclaration != "Данные не найдены#" + Declaration.Id || Model.RequestStatusCodeDeclaration != 3)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    model.RequestResultDeclaration = "Данные не найдены#" + Declaration.Id;
                                    model.RequestStatusCodeDeclaration = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultDeclaration = "Данные не найдены#" + Declaration.Id;
                                Model.RequestStatusCodeDeclaration = 3;
                            }
                        }
                    }
                    else if (Declaration != null && !Declaration.IsGotResult)
                    {
                        // For unfinished declaration replies the error marker selects code 3 and
                        // red; anything else becomes pending code 1.
                        if (Declaration.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Red;
                            if (Model.PguId != null)
                            {
                                // A zero Id switches to the ": " form with the helper-processed
                                // result text, the same as for accreditation.
                                if (Model.RequestResultDeclaration !=
                                    "Ошибка" + (Declaration.Id == 0
                                        ? ": " + EPGUHelper.SetResultText900(Declaration.ResultText)
                                        : "#" + Declaration.Id) || Model.RequestStatusCodeDeclaration != 3)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    model.RequestResultDeclaration = "Ошибка" +
                                                                     (Declaration.Id == 0
                                                                         ? ": " + EPGUHelper.SetResultText900(Declaration
                                                                             .ResultText)
                                                                         : "#" + Declaration.Id);
                                    model.RequestStatusCodeDeclaration = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultDeclaration = "Ошибка#" + Declaration.Id;
                                Model.RequestStatusCodeDeclaration = 3;
                            }
                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.SandyBrown;
                            // The pending declaration state is written only when it differs from
                            // what is stored.
                            if (Model.PguId != null)
                            {
                                if (Model.RequestResultDeclaration != "Запрос принят в обработку#" + Declaration.Id ||
                                    Model.RequestStatusCodeDeclaration != 1)
                                {
                                    EPGUCarRegistrationStatement model =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    {
                                        model.RequestResultDeclaration = "Запрос принят в обработку#" + Declaration.Id;
                                        model.RequestStatusCodeDeclaration = 1;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                Model.RequestResultDeclaration = "Запрос принят в обработку#" + Declaration.Id;
                                Model.RequestStatusCodeDeclaration = 1;
                            }
                        }
                    }

                    // The label is refreshed for every non-null declaration reply using the first
                    // '#'-separated part of the stored text.
                    if (Declaration != null)
                    {
                        string statusText = null;

                        if (Model.RequestResultDeclaration != null)
                        {
                            // Разделяем строку по символу '#'
                            string[] statusParts = Model.RequestResultDeclaration.Split('#');
                            if (statusParts.Length > 0)
                            {
                                statusText = statusParts[0];  // Берем часть строки до символа '#'
                            }
                        }

                        // Обрезаем строку, если её длина превышает 60 символов
                        if (statusText != null && statusText.Length > 60)
                        {
                            // The label text is cut to 60 characters plus "..." just as for
                            // accreditation.
                            statusText = statusText.Substring(0, 60) + "...";
                        }

                        // Устанавливаем обработанный статус в текстовый элемент linkLabel4
                        _view.GetControlByName("linkLabel4").Text = statusText ?? "Неизвестный статус запроса";
                    }
                }
                catch
                {
                    // ignored
                }
            }));
        }

        /// <summary>
        /// Колбек выполнения запроса
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionDeclaration(IAsyncResult result)
        {
            // This is the declaration counterpart of the accreditation callback and runs on the
            // async delegate's completion thread.
            try
            {
                // EndInvoke rethrows the delegate's exception, which sends it to the catch branch
                // below.
                SMEVQuestion createdSMEVQuestion = _myAsyncSMEVQuestionDelegateDeclaration.EndInvoke(result);
                CreatedDeclarationSMEVQuestion = createdSMEVQuestion;
                // The question is kept in CreatedDeclarationSMEVQuestion before the UI-thread
                // update is queued.
                SetDeclaration(createdSMEVQuestion);
            }
            catch (Exception exception)
            {
                ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                {
                    // The error is reported against linkLabel4 and shown to the user on the UI
                    // thread.
                    ExceptionHandler("linkLabel4", exception);
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(exception), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
            }
        }

        private string GisGmpVersion { get; set; }

        public void SetCreatedGISGMPPaymentSMEV3(SMEVQuestion GISGMPPaymentSMEVQuestion)
        {
            // The reply XML is taken straight from the SMEV question; the method does not check
            // whether a result arrived.
            string xml = GISGMPPaymentSMEVQuestion.ResultXml;
            // The XML is deserialized into the ExportPayments 2.1.1 response type, whose
            // PaymentInfo entries carry the paymentId values looked up below.
            var result = IS.Core.Data.SMEVHelper.Deserialize<SMEV3.ExportPayments211.ExportPaymentsResponse>(xml);

            // When the response lists no payments, CreatedGISGMPPayment keeps whatever it held
            // before.
            if (result.PaymentInfo != null)
            {
                // The DAO uses its own new UnitOfWork rather than the form's _context, so these
                // lookups are separate from the statement edits.
                GISGMPPaymentDAO paymentDAO = new GISGMPPaymentDAO(new UnitOfWork(false));
                // The list is replaced, not appended to, so it holds only payments from this
                // response.
                CreatedGISGMPPayment = new List<GISGMPPayment>();
                foreach (SMEV3.ExportPayments211.ExportPaymentsResponsePaymentInfo paymentInfo in result.PaymentInfo)
                {
                    //Находим платеж по paymentId
                    GISGMPPayment paymentDB = paymentDAO.Get(null, null, paymentInfo.paymentId);
                    // Payments with no local record are skipped, so the list can be shorter than
                    // PaymentInfo or empty.
                    if (paymentDB != null)
                    {
                        CreatedGISGMPPayment.Add(paymentDB);
                    }
                }
            }
        }
    }
}
