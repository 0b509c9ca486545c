/*
 * Sends identity data to the payment service and runs the whole set of external lookups for a car
 * registration statement. GISGMPPaymentRequest checks that enough identity data is present, then
 * marks the request as "accepted for processing" in the link label and in the status fields. The
 * status is written to the stored statement when the model has a PguId, and to the in-memory model
 * otherwise. It then runs the payment lookup, either in the background with a callback or inline,
 * and passes the result to SetGISGMPPayment. AllRequest calls the other request methods in a fixed
 * order with one-second pauses between them, then shows all collected validation messages
 * together.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Windows;
using IS.GTNExpert.UI.EPGU.Views;
using System.Windows.Forms;
using IS.GTNExpert.UI.EPGU.Models;
using IS.GTNExpert.DAL.GISGMP;
using LinkLabel = System.Windows.Forms.LinkLabel;
using Point = System.Drawing.Point;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.UI.Common.Models;
using System.Windows.Forms.Integration;
using IS.GTNExpert.UI.Common.Views;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.DAL.SMEV.PaymentSMEV;
using IS.GTNExpert.Core.Data.Common;
using System.Windows.Media;
using System.Windows.Media.Effects;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.Platform.Core.Data.Enums;
using IS.GTNExpert.Platform.DAL.Common;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Редактирование заявления для постановки на учет
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel :
        AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        #region Функции

        /// <summary>
        /// Выполняет запрос и обновляет ивент значения
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            // Without a view there is no label to update and no place to show errors, so the
            // method does nothing.
            if (_view != null)
            {
                // Passes if any one of three identity sets is complete, whatever IsPhysical says:
                // document type and number, a 12-character personal INN, or a 10-character company
                // INN with a 9-character KPP. For example, a company with INN "1234567890" and an
                // empty KPP still passes if the document fields are filled.
                if ((Model.PhysicalIdentityDocumentType != null &&
                     Model.PhysicalIdentityDocumentNumber != null) ||
                    (!string.IsNullOrEmpty(Model.PhysicalInn) && (Model.PhysicalInn.Length == 12)) ||
                    (!string.IsNullOrEmpty(Model.JuridicalInn) && (Model.JuridicalInn.Length == 10) &&
                     !string.IsNullOrEmpty(Model.JuridicalKpp) && (Model.JuridicalKpp.Length == 9)))
                {
                    // An exception while updating the label or saving the status is caught and
                    // dropped, so the payment lookup below still runs.
                    try
                    {
                        _view.GetControlByName("linkLabel2").Text = "Запрос принят в обработку";
                        ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                            System.Drawing.Color.SandyBrown;

                        // A statement that already has a PguId is loaded again through a new DAO
                        // on the shared context and saved at once, so the status is persisted. A
                        // statement without a PguId only gets the status on the in-memory model,
                        // which is saved with the rest of the edit.
                        if (Model.PguId != null)
                        {
                            var dao = new EPGUCarRegistrationStatementDAO(_context);
                            var eventModel = dao.GetByPguId(Model.PguId);
                            eventModel.RequestResultGISGMP = "Запрос принят в обработку";
                            eventModel.RequestStatusCodeGISGMP = 1;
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
                    // The out value of BeginInvoke is not used here; the background result arrives
                    // in CallbackMyAsyncGISGMPPayment.
                    SMEVQuestion smevQuestion;
                    // Only region code 50 runs the lookup inline on the calling thread. Every
                    // other region starts it through the async delegate and returns at once.
                    if (Current.RegionCode != 50)
                    {
                        _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, out smevQuestion,
                         new AsyncCallback(CallbackMyAsyncGISGMPPayment), null);
                    }
                    else
                    {
                        SMEVQuestion tmpSmevQuestion;
                        // Both the payment list and the SMEV question are kept on the view model
                        // as well as being shown.
                        var listGisgmpPaymentWithMessage = DoGISGMPPaymentRequest(Model, out tmpSmevQuestion);
                        CreatedGISGMPPayment = listGisgmpPaymentWithMessage.List;
                        CreatedGISGMPPaymentSMEVQuestion = tmpSmevQuestion;

                        // Payments found are shown first. With an empty list, the SMEV question is
                        // shown instead. When both are empty, nothing is applied.
                        if (listGisgmpPaymentWithMessage.List.Count > 0)
                        {
                            SetGISGMPPayment(listGisgmpPaymentWithMessage);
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
                    // This branch is reached only when none of the three identity sets passed, so
                    // at least one of the checks below normally adds a line.
                    string errors = "";
                    // Messages follow IsPhysical even though the request check above does not. For
                    // a physical person with PhysicalInn "" the text reads "must be 12 digits",
                    // because an empty string is not null.
                    if (Model.IsPhysical)
                    {
                        if (Model.PhysicalIdentityDocumentType == null)
                        {
                            errors += "Не заполнен тип удостоверения личности," + Environment.NewLine;
                        }
                        if (Model.PhysicalIdentityDocumentNumber == null)
                        {
                            errors += "Не заполнен номер удостоверения личности," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn == null)
                        {
                            errors += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if ((Model.PhysicalInn != null) && (Model.PhysicalInn.Length != 12))
                        {
                            errors += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (Model.JuridicalInn == null)
                        {
                            errors += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if ((Model.JuridicalInn != null) && (Model.JuridicalInn.Length != 10))
                        {
                            errors += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp == null)
                        {
                            errors += "Не заполнен КПП," + Environment.NewLine;
                        }
                        if ((Model.JuridicalKpp != null) && (Model.JuridicalKpp.Length != 9))
                        {
                            errors += "КПП должен иметь длину 9 цифр," + Environment.NewLine;
                        }
                    }
                    // The closing line is always appended, so the warning ends with the request to
                    // fill in the fields.
                    errors += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(errors, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Выполняет все запросы
        /// </summary>
        public void AllRequest()
        {
            // USMTRequest always assigns this out value. It is null when there is nothing to
            // report.
            string messageGISGMP = null;

            StealingRequest();
            // Each request is followed by a one-second pause that blocks the calling thread. Five
            // pauses here, plus one after FNS and one after USMT, add up to six or seven seconds.
            System.Threading.Thread.Sleep(1000);
            StealingPsmRequest();
            System.Threading.Thread.Sleep(1000);
            StealingSvrRequest();
            System.Threading.Thread.Sleep(1000);
            RegistrationRequest();
            System.Threading.Thread.Sleep(1000);
            OperationsRequest();
            System.Threading.Thread.Sleep(1000);

            // Set only when an FNS lookup applies but the identifiers are incomplete. The FNS
            // request is then skipped and a message is built below.
            bool checkError = false;
            // The FNS lookup applies to legal entities and to physical persons in group 2. Other
            // physical persons skip it and get no message.
            if (!Model.IsPhysical || Model.PhysicalPersonGroup == 2)
            {
                // A group 2 physical person needs a 12-character INN and a 15-character OGRN. A
                // legal entity needs a 10-character INN and a 13-character OGRN.
                if ((Model.IsPhysical && Model.PhysicalPersonGroup == 2 && Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 && Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length == 15) || (!Model.IsPhysical && Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13))
                {
                    FNSRequest();
                    System.Threading.Thread.Sleep(1000); 
                }
                else
                {
                    checkError = true;
                }
            }

            // USMTRequest runs whether or not FNS was skipped. Its message is merged with the FNS
            // one below.
            USMTRequest(false, out messageGISGMP);   
            System.Threading.Thread.Sleep(1000);

            string messageEGRULEGRIP = "";
            if (checkError)
            {
                if (Model.IsPhysical && Model.PhysicalPersonGroup != 2)
                {
                    _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                    ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                        System.Drawing.Color.LightGray;

                    ((SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status4;
                    if (Model.PguId != null)
                    {
                        var dao = new EPGUCarRegistrationStatementDAO(_context);
                        var eventModel = dao.GetByPguId(Model.PguId);
                        eventModel.RequestResultFNS = "Не предусмотрен";
                        eventModel.RequestStatusCodeFNS = 4;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFNS = "Не предусмотрен";
                        Model.RequestStatusCodeFNS = 4;
                    }
                }
                // The checks repeat the lengths required above, so each missing or mis-sized
                // identifier gets its own line.
                if (Model.IsPhysical)
                {
                    if (Model.PhysicalInn == null)
                    {
                        messageEGRULEGRIP += "Не заполнен ИНН," + Environment.NewLine;
                    }
                    if ((Model.PhysicalInn != null) && (Model.PhysicalInn.Length != 12))
                    {
                        messageEGRULEGRIP += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    }
                    if (Model.PhysicalOgrn == null)
                    {
                        messageEGRULEGRIP += "Не заполнен ОГРН," + Environment.NewLine;
                    }
                    if ((Model.PhysicalOgrn != null) && (Model.PhysicalOgrn.Length != 15))
                    {
                        messageEGRULEGRIP += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                    }
                }
                else
                {
                    if (Model.JuridicalInn == null)
                    {
                        messageEGRULEGRIP += "Не заполнен ИНН," + Environment.NewLine;
                    }
                    if ((Model.JuridicalInn != null) && (Model.JuridicalInn.Length != 10))
                    {
                        messageEGRULEGRIP += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                    }
                    if (Model.JuridicalOgrn == null)
                    {
                        messageEGRULEGRIP += "Не заполнен ОГРН," + Environment.NewLine;
                    }
                    if ((Model.JuridicalOgrn != null) && (Model.JuridicalOgrn.Length != 13))
                    {
                        messageEGRULEGRIP += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                    }
                }
                // The collected lines are wrapped with a header and a trailing line break before
                // any USMT message is added.
                messageEGRULEGRIP = "Пожалуйста заполните необходимые поля для запроса ЕГРЮЛ/ЕГРИП: " + Environment.NewLine + messageEGRULEGRIP + Environment.NewLine;
            }
            // The two messages are joined with an extra line break only when both are present. A
            // USMT message alone is shown without the FNS header.
            if (messageGISGMP != null)
            {
                if (!string.IsNullOrWhiteSpace(messageEGRULEGRIP))
                {
                    messageEGRULEGRIP += Environment.NewLine;
                }
                messageEGRULEGRIP += messageGISGMP;
            }
            // One combined warning is shown at most, and only when some text was gathered.
            if (!string.IsNullOrWhiteSpace(messageEGRULEGRIP))
            {
                _view.ShowMessage(messageEGRULEGRIP, MessageBoxButton.OK,
                                       MessageBoxImage.Warning);
            }
        }
        #endregion
    }
}
