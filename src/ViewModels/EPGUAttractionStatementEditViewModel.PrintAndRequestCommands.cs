/*
 * Builds the printed statement form for an attraction registration and starts the external lookups
 * tied to the statement's applicant. Print copies applicant, owner and attraction fields from
 * Model into an AttractionView and passes it to EPGUBlankWordManager, along with a service title
 * chosen by ServiceCode. FNSRequest and GISGMPPaymentRequest check INN, OGRN or KPP lengths, then
 * set a status label on the view. They also write a status code and text either to the stored
 * statement found by PguId, saved through _context, or to Model, and then start the request. The
 * three command properties expose these requests to bindings, and AllRequest reuses FNSRequest.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Input;
using DevExpress.XtraEditors;
using IS.GTNExpert.Caching;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.PMLNSI;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.EPGURequester;
using IS.GTNExpert.UI.EPGU.Utils;
using IS.GTNExpert.UI.EPGU.Views;

#endregion

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUAttractionStatementEditViewModel : AbstractEditViewModel<EPGUAttractionStatement, EPGUAttractionStatementDAO, IEPGUAttractionStatementEditView>
    {
        /// <summary>
        /// Fills an AttractionView from Model and prints it as a statement form. Throws
        /// KeyNotFoundException if Model.ServiceCode is not one of the seven keys in the title
        /// dictionary below.
        /// </summary>
        public void Print()
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                var ttxAttractionView = new AttractionView( );

                // The identity document types are loaded once, through this unit of work, so that
                // the physical applicant's document type code can be turned into its name further
                // down.
                var identityDocumentTypeDao = new IdentityDocumentTypeDAO(unitOfWork);
                var identityTypeList = identityDocumentTypeDao.GetAll();

                // Maps each service code to the Russian service title printed on the form. Only
                // the entry for Model.ServiceCode is used, in the final print call.
                var paymentStatusList = new Dictionary<string, string>
                                        {
                                            {"AttractionRegistration", "Зарегистрировать аттракцион"},
                                            {"AttractionRegistrationInfo", "Выдать справку о совершенных регистрационных действиях в отношении аттракциона"},
                                            {"AttractionRegistrationRenew", "Возобновить государственную регистрацию аттракциона"},
                                            {"AttractionDeregistration", "Прекратить государственную регистрацию аттракциона"},
                                            {"AttractionTempRegistration", "Произвести временную государственную регистрацию по месту пребывания ранее зарегистрированного аттракциона"},
                                            {"AttractionRegistrationSvrDuplicate", "Выдать дубликат свидетельства о государственной регистрации аттракциона"},
                                            {"AttractionRegistrationGrzDuplicate", "Выдать государственный регистрационный знак на аттракцион взамен утраченного или пришедшего в негодность" }
                                 };

                // A statement with its own inspectorate code prints that inspectorate's long name,
                // looked up by code. Otherwise the current session's inspectorate name is used.
                ttxAttractionView.Inspectorate = this.Model.Inspectorate != null
                    ? this.GetDAO<InspectorateDAO>().GetByCode(this.Model.Inspectorate).LongPrintName
                    : Current.Inspectorate.LongPrintName;

                // This branch runs only when the flag is set and false, meaning the statement has
                // a juridical empowered representative. A null or true flag takes the else branch,
                // where the owner is the applicant.
                if (this.Model.IsApplicantWithoutEmpowered != null && !(bool)this.Model.IsApplicantWithoutEmpowered)
                {
                    // The applicant block on the form is filled from the empowered juridical
                    // person's fields, and its identity line is left blank.
                    ttxAttractionView.PersonName = this.Model.EmpoweredJuridicalName;
                    ttxAttractionView.PersonZipCode = this.Model.EmpoweredJuridicalIndex;
                    ttxAttractionView.PersonAddress = this.Model.EmpoweredJuridicalAddressString;
                    ttxAttractionView.PersonPhone = this.Model.EmpoweredJuridicalPhone;
                    ttxAttractionView.Ogrn = this.Model.EmpoweredJuridicalOgrn;
                    ttxAttractionView.Inn = this.Model.EmpoweredJuridicalInn;
                    ttxAttractionView.Email = this.Model.EmpoweredJuridicalEmail;
                    ttxAttractionView.PersonIdentityFull = string.Empty;
                    var attractionOwnerLastName = string.Empty;
                    var attractionOwnerOgrn = string.Empty;
                    var attractionOwnerInn = string.Empty;
                    // The owner line still describes the attraction's owner, built from either the
                    // physical or the juridical owner fields.
                    if (this.Model.IsPhysical)
                    {
                        // Person group 1 builds the full name from surname, first name and middle
                        // name joined by spaces. Every other group uses IPName instead.
                        attractionOwnerLastName = this.Model.PhysicalPersonGroup == 1 ? this.Model.PhysicalSurname + " " + this.Model.PhysicalFirstname + " " + this.Model.PhysicalMiddlename : this.Model.IPName;
                        attractionOwnerOgrn = this.Model.PhysicalOgrn;
                        attractionOwnerInn = this.Model.PhysicalInn;
                    }
                    else
                    {
                        attractionOwnerLastName = this.Model.JuridicalName;
                        attractionOwnerOgrn = this.Model.JuridicalOgrn;
                        attractionOwnerInn = this.Model.JuridicalInn;
                    }

                    // Produces "name, OGRN, INN". A null part concatenates as an empty string, so
                    // a missing OGRN gives "name, , INN".
                    ttxAttractionView.AttractionOwnerName = attractionOwnerLastName + ", " + attractionOwnerOgrn + ", " + attractionOwnerInn;
                }
                else
                {
                    // The owner files the statement personally, so the applicant fields and the
                    // owner line come from the same physical or juridical data.
                    if (this.Model.IsPhysical)
                    {
                        ttxAttractionView.PersonName = this.Model.PhysicalPersonGroup == 1 ? this.Model.PhysicalSurname + " " + this.Model.PhysicalFirstname + " " + this.Model.PhysicalMiddlename : this.Model.IPName;
                        ttxAttractionView.PersonZipCode = this.Model.PhysicalIndex;
                        ttxAttractionView.PersonAddress = this.Model.PhysicalAddressString;
                        ttxAttractionView.PersonPhone = this.Model.PhysicalPhone;
                        ttxAttractionView.Ogrn = this.Model.PhysicalOgrn;
                        ttxAttractionView.Inn = this.Model.PhysicalInn;
                        ttxAttractionView.Email = this.Model.PhysicalEmail;
                        // Joins the document type name, " №" and the number, then the issuer and
                        // the issue date. If no type code matches, FirstOrDefault yields null,
                        // which concatenates as empty, so the text starts with " №".
                        ttxAttractionView.PersonIdentityFull = identityTypeList.Where(x => x.Code == this.Model.PhysicalIdentityDocumentType).Select(x => x.Name).FirstOrDefault()
                                                                + " №" + this.Model.PhysicalIdentityDocumentNumber
                                                                + " " + this.Model.PhysicalIdentityDocumentIssued
                                                                + " " + this.Model.PhysicalIdentityDocumentIssueDate.GetDate();
                    }
                    else
                    {
                        ttxAttractionView.PersonName = this.Model.JuridicalName;
                        ttxAttractionView.PersonZipCode = this.Model.JuridicalIndex;
                        ttxAttractionView.PersonAddress = this.Model.JuridicalAddressString;
                        ttxAttractionView.PersonPhone = this.Model.JuridicalPhone;
                        ttxAttractionView.Ogrn = this.Model.JuridicalOgrn;
                        ttxAttractionView.Inn = this.Model.JuridicalInn;
                        ttxAttractionView.Email = this.Model.JuridicalEmail;
                        ttxAttractionView.PersonIdentityFull = string.Empty;
                    }
                    // Reuses the applicant values just assigned, so the owner line here is
                    // identical in form to the representative case.
                    ttxAttractionView.AttractionOwnerName = ttxAttractionView.PersonName + ", " + ttxAttractionView.Ogrn + ", " + ttxAttractionView.Inn;
                }

                ttxAttractionView.AttractionMark = this.Model.AttractionMark;
                ttxAttractionView.PotentialBiomechanicalRisk = this.Model.PotentialBiomechanicalRisk;
                ttxAttractionView.AttractionMarkGroup = this.Model.AttractionMarkGroup;
                ttxAttractionView.AttractionType = this.Model.AttractionType;
                ttxAttractionView.WorkNumber = this.Model.WorkNumber;
                int issueYear;
                // IssueYear is stored as text. It is copied only when it parses as an integer, so
                // "1998" becomes 1998, while an empty or non-numeric value leaves the view's
                // IssueYear unassigned.
                if (int.TryParse(this.Model.IssueYear, out issueYear))
                {
                    ttxAttractionView.IssueYear = issueYear;
                }
                ttxAttractionView.CurrentOriginFactory = this.Model.AttractionOriginFactory;
                // Joins the installation place name and its address with " ' ", for example "Park
                // ' Main street 1".
                ttxAttractionView.InstallationPosition = this.Model.AttractionInstallationPositionName + " ' " + this.Model.AttractionInstallationPositionAddress;
                // Uses the responsible inspector's initials when one is assigned to the statement,
                // and the current inspector's initials otherwise.
                ttxAttractionView.InspectorName = this.Model.ResponsibleInspector != null ? this.Model.ResponsibleInspector.InitialsName : Current.Inspector.InitialsName;
                        ttxAttractionView.RegistrationDate = this.Model.StatementDate;
                // The plate number and the series and number fields are cleared, so these parts of
                // the statement form print empty.
                ttxAttractionView.IssuedGRZ = string.Empty;
                ttxAttractionView.DratSerie = string.Empty;
                ttxAttractionView.DratNumber = null;

                // Passes the filled view, the configured template type, the service title for
                // Model.ServiceCode and a list copy of the statement's attached documents to the
                // Word blank printer.
                EPGUBlankWordManager.PrintStatementAttractionOperation(ttxAttractionView, ClientOptionManager.TemplatesType, true, paymentStatusList[Model.ServiceCode], Model.EPGUAttractionDocument.ToList(), null);
            }
        }

        public void PrintNumber()
        {
            // Prints the number slip from the portal id, the MFC code, the statement date and the
            // current inspector's initials.
            EPGUBlankWordManager.PrintNumber(this.Model.PguId, this.Model.MFCCode, this.Model.StatementDate, Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Команда запроса из ФНС
        /// </summary>
        public ICommand FNSCommand
        {
            get
            {
                // Each read of the property builds a new RelayCommand around FNSRequest, so a
                // binding gets a fresh instance every time.
                return new RelayCommand(FNSRequest);
            }
        }

        /// <summary>
        /// Команда запроса с порталов
        /// </summary>
        public ICommand PaymentCommand
        {
            get
            {
                // A fresh RelayCommand around GISGMPPaymentRequest is built on every read.
                return new RelayCommand(GISGMPPaymentRequest);
            }
        }
        /// <summary>
        /// Команда запроса с порталов
        /// </summary>
        public ICommand AllCommand
        {
            get
            {
                // A fresh RelayCommand around AllRequest is built on every read.
                return new RelayCommand(AllRequest);
            }
        }

        /// <summary>
        /// Запрос из ФНС
        /// </summary>
        private void FNSRequest()
        {
            // Without an attached view nothing happens, because every branch below writes to view
            // controls or shows a message.
            if (this._view != null)
            {
                // The INN and OGRN are taken from the physical or the juridical fields according
                // to IsPhysical, and both are sent with the request.
                var innString = this.Model.IsPhysical ? this.Model.PhysicalInn : this.Model.JuridicalInn;
                var ogrnString = this.Model.IsPhysical ? this.Model.PhysicalOgrn : this.Model.JuridicalOgrn;
                // A physical applicant qualifies only in person group 2, with a 12-character INN
                // and a 15-character OGRN. Only lengths are checked, not digits.
                if (this.Model.IsPhysical && this.Model.PhysicalPersonGroup == 2 && this.Model.PhysicalInn != null && this.Model.PhysicalInn.Length == 12 && this.Model.PhysicalOgrn != null && this.Model.PhysicalOgrn.Length == 15)
                {
                    // Any exception while updating the label, the image or the stored status is
                    // swallowed, so the asynchronous request below is still started.
                    try
                    {
                        this._view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                        ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                        ((SimpleButton)this._view.GetControlByName("imageStatus1")).Image = Properties.Resources.status1;
                        // For a statement received from the portal, the status is written to its
                        // stored copy, looked up again by PguId, and saved at once. Otherwise it
                        // is kept on Model and is saved with the statement.
                        if (this.Model.PguId != null)
                        {
                            var statement = new EPGUAttractionStatementDAO(this._context).GetByPguId(this.Model.PguId);
                            statement.RequestResultFNS = "Запрос принят в обработку";
                            statement.RequestStatusCodeFNS = 1;
                            this._context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            this.Model.RequestResultFNS = "Запрос принят в обработку";
                            this.Model.RequestStatusCodeFNS = 1;
                        }
                    }
                    catch { }
                    // BeginInvoke runs the question delegate on a thread pool thread and returns
                    // at once. CallbackMyAsyncSMEVQuestion is invoked when it completes. The
                    // physical call passes false and repeats the OGRN as the seventh argument.
                    _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(false, Current.Inspector_Id, null, this.Model.PguId, innString, ogrnString, ogrnString, new AsyncCallback(CallbackMyAsyncSMEVQuestion), null);
                }
                else if (this.Model.IsPhysical && this.Model.PhysicalPersonGroup != 2)
                {
                    // Physical applicants outside group 2 get status code 4 with the text "Не
                    // предусмотрен", a gray label, the status4 image and a warning. No request is
                    // sent.
                    this._view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                    ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                    ((SimpleButton)this._view.GetControlByName("imageStatus1")).Image = Properties.Resources.status4;
                    this._view.ShowMessage("Запрос из ФНС предусмотрен только для ИП", MessageBoxButton.OK, MessageBoxImage.Warning);
                    // Here an empty PguId also counts as absent, so an empty id is stored on Model
                    // instead of causing a lookup.
                    if (!string.IsNullOrEmpty(this.Model.PguId))
                    {
                        var statement = new EPGUAttractionStatementDAO(this._context).GetByPguId(this.Model.PguId);
                        statement.RequestResultFNS = "Не предусмотрен";
                        statement.RequestStatusCodeFNS = 4;
                        this._context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        this.Model.RequestResultFNS = "Не предусмотрен";
                        this.Model.RequestStatusCodeFNS = 4;
                    }
                }
                else if (this.Model.IsPhysical)
                {
                    // Reached for group 2 applicants whose INN or OGRN fails the check. The
                    // warning lists each problem, one line each, and ends with a request to fill
                    // the fields. For example, INN "12345" and a null OGRN give the 12-digit INN
                    // line, then the missing OGRN line.
                    var message = "";
                    if (this.Model.PhysicalInn == null)
                        message += "Не заполнен ИНН," + Environment.NewLine;
                    if (this.Model.PhysicalInn != null && this.Model.PhysicalInn.Length != 12)
                        message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    if (this.Model.PhysicalOgrn == null)
                        message += "Не заполнен ОГРН," + Environment.NewLine;
                    if (this.Model.PhysicalOgrn != null && this.Model.PhysicalOgrn.Length != 15)
                        message += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                    message += "пожалуйста заполните необходимые поля для запроса из ФНС.";
                    this._view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (this.Model.IsPhysical == false && this.Model.JuridicalInn != null && this.Model.JuridicalInn.Length == 10 && this.Model.JuridicalOgrn != null && this.Model.JuridicalOgrn.Length == 13)
                {
                    try
                    {
                        this._view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                        ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                        if (this.Model.PguId != null)
                        {
                            var statement = new EPGUAttractionStatementDAO(this._context).GetByPguId(this.Model.PguId);
                            statement.RequestResultFNS = "Запрос принят в обработку";
                            statement.RequestStatusCodeFNS = 1;
                            this._context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            this.Model.RequestResultFNS = "Запрос принят в обработку";
                            this.Model.RequestStatusCodeFNS = 1;
                        }
                    }
                    catch
                    {
                    }
                    // The juridical call passes true and an empty string as the seventh argument,
                    // where the physical call passes the OGRN.
                    _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true, Current.Inspector_Id, null, this.Model.PguId, innString, ogrnString, "", new AsyncCallback(CallbackMyAsyncSMEVQuestion), null);
                }
                else
                {
                    // Builds the juridical warning with the 10- and 13-character rules. Nothing is
                    // sent and no status is stored.
                    var message = "";
                    if (this.Model.JuridicalInn == null)
                        message += "Не заполнен ИНН," + Environment.NewLine;
                    if (this.Model.JuridicalInn != null && this.Model.JuridicalInn.Length != 10)
                        message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                    if (this.Model.JuridicalOgrn == null)
                        message += "Не заполнен ОГРН," + Environment.NewLine;
                    if (this.Model.JuridicalOgrn != null && this.Model.JuridicalOgrn.Length != 13)
                        message += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    this._view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Запрос с порталов
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (this._view != null)
            {
                // Any one of three checks is enough: identity document type and number both
                // filled, a 12-character physical INN, or a 10-character juridical INN with a
                // 9-character KPP. IsPhysical is not consulted here.
                if ((this.Model.PhysicalIdentityDocumentType != null && this.Model.PhysicalIdentityDocumentNumber != null) ||
                    (this.Model.PhysicalInn != null && this.Model.PhysicalInn.Length == 12) ||
                    (this.Model.JuridicalInn != null && this.Model.JuridicalInn.Length == 10 && (this.Model.JuridicalKpp != null && this.Model.JuridicalKpp.Length == 9 )))
                {
                    // Marks the GISGMP status as accepted on linkLabel2 and on the stored
                    // statement or Model, with the same PguId rule as the FNS request. Exceptions
                    // are swallowed so the request still runs.
                    try
                    {
                        this._view.GetControlByName("linkLabel2").Text = "Запрос принят в обработку";
                        ((LinkLabel)this._view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;
                        if (this.Model.PguId != null)
                        {
                            var statement = new EPGUAttractionStatementDAO(this._context).GetByPguId(this.Model.PguId);
                            statement.RequestResultGISGMP = "Запрос принят в обработку";
                            statement.RequestStatusCodeGISGMP = 1;
                            this._context.SaveChangesWithoutCheck();
                        }
                        else
                        {
                            this.Model.RequestResultGISGMP = "Запрос принят в обработку";
                            this.Model.RequestStatusCodeGISGMP = 1;
                        }
                    }
                    catch { }
                    // Every region except 50 runs the payment query asynchronously, and its
                    // results arrive in CallbackMyAsyncGISGMPPayment.
                    if (Current.RegionCode != 50) //Московская область
                    {
                        SMEVQuestion question;
                        _myAsyncGISGMPPaymentDelegate.BeginInvoke(this.Model, out question, new AsyncCallback(CallbackMyAsyncGISGMPPayment), null);
                    }
                    else
                    {
                        SMEVQuestion question;
                        // Region 50 runs the payment query synchronously on the calling thread. It
                        // keeps the returned list and the question in the Created properties
                        // before showing anything.
                        ListGISGMPPaymentWithMessage payments = this.DoGISGMPPaymentRequest(this.Model, out question);
                        this.CreatedGISGMPPayment = payments.List;
                        this.CreatedGISGMPPaymentSMEVQuestion = question;
                        // Found payments are shown. With none, the question itself is shown if one
                        // was created. With neither, the view is left as it is.
                        if (payments.List.Count > 0)
                        {
                            this.SetGISGMPPayment(payments);
                        }
                        else if (this.CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            this.SetGISGMPPayment(this.CreatedGISGMPPaymentSMEVQuestion);
                        }
                    }
                }
                else
                {
                    // The warning explains the failed check for the applicant's actual kind.
                    // Physical applicants see document type, number and INN problems, and
                    // juridical ones see INN and KPP problems. For example, a 10-character INN
                    // with an 8-character KPP yields only the 9-digit KPP line.
                    var message = "";
                    if (this.Model.IsPhysical)
                    {
                        if (this.Model.PhysicalIdentityDocumentType == null)
                            message += "Не заполнен тип удостоверения личности," + Environment.NewLine;
                        if (this.Model.PhysicalIdentityDocumentNumber == null)
                            message += "Не заполнен номер удостоверения личности," + Environment.NewLine;
                        if (this.Model.PhysicalInn == null)
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        if (this.Model.PhysicalInn != null && this.Model.PhysicalInn.Length != 12)
                            message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    }
                    else
                    {
                        if (this.Model.JuridicalInn == null)
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        if (this.Model.JuridicalInn != null && this.Model.JuridicalInn.Length != 10)
                            message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        if (this.Model.JuridicalKpp == null)
                            message += "Не заполнен КПП," + Environment.NewLine;
                        if (this.Model.JuridicalKpp != null && this.Model.JuridicalKpp.Length != 9)
                            message += "КПП должен иметь длину 9 цифр," + Environment.NewLine;
                    }
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    this._view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Runs the FNS lookup when the applicant's data allows it and otherwise gathers a single
        /// warning. It does not start the payment request.
        /// </summary>
        public void AllRequest()
        {
            string additionalMessage = null;

                string message = "";
                bool needConventionalSmev = false;

                // Physical applicants outside group 2 skip the whole check. needConventionalSmev
                // stays false, the message stays empty, and the method ends without showing
                // anything.
                if (!(this.Model.IsPhysical && this.Model.PhysicalPersonGroup != 2))
                {
                    // Applies the same length rules as FNSRequest. Physical needs a 12-character
                    // INN and a 15-character OGRN, juridical needs a 10-character INN and a
                    // 13-character OGRN.
                    if (this.Model.IsPhysical && this.Model.PhysicalInn != null && this.Model.PhysicalInn.Length == 12 && this.Model.PhysicalOgrn != null && this.Model.PhysicalOgrn.Length == 15 ||
                        this.Model.IsPhysical == false && this.Model.JuridicalInn != null && this.Model.JuridicalInn.Length == 10 && this.Model.JuridicalOgrn != null && this.Model.JuridicalOgrn.Length == 13
                        )
                    {
                        FNSRequest();
                        // Blocks the calling thread for one second after FNSRequest has started
                        // its asynchronous question.
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        needConventionalSmev = true;
                    }
                }
                // Reached only when the INN or OGRN check failed, so the message below always ends
                // up non-empty.
                if (needConventionalSmev)
                {
                    if (this.Model.IsPhysical)
                    {
                        if (this.Model.PhysicalPersonGroup != 2)
                        {
                            // Marks the FNS lookup as not provided for, with the gray label, the
                            // status4 image and stored code 4. An empty PguId counts as absent.
                            this._view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                            ((LinkLabel)this._view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                            ((SimpleButton)this._view.GetControlByName("imageStatus1")).Image = Properties.Resources.status4;
                            if (!string.IsNullOrEmpty(this.Model.PguId))
                            {
                                var statement = new EPGUAttractionStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                statement.RequestResultFNS = "Не предусмотрен";
                                statement.RequestStatusCodeFNS = 4;
                                this._context.SaveChangesWithoutCheck();
                            }
                            else
                            {
                                this.Model.RequestResultFNS = "Не предусмотрен";
                                this.Model.RequestStatusCodeFNS = 4;
                            }
                        }

                        // Lists the physical INN and OGRN problems with the 12 and 15 character
                        // rules. No warning is shown at this point; it is shown at the end of the
                        // method.
                        if (this.Model.PhysicalInn == null)
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        if (this.Model.PhysicalInn != null && this.Model.PhysicalInn.Length != 12)
                            message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        if (this.Model.PhysicalOgrn == null)
                            message += "Не заполнен ОГРН," + Environment.NewLine;
                        if (this.Model.PhysicalOgrn != null && this.Model.PhysicalOgrn.Length != 15)
                            message += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                    }
                    else
                    {
                        // Lists the juridical INN and OGRN problems with the 10 and 13 character
                        // rules.
                        if (this.Model.JuridicalInn == null)
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        if (this.Model.JuridicalInn != null && this.Model.JuridicalInn.Length != 10)
                            message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        if (this.Model.JuridicalOgrn == null)
                            message += "Не заполнен ОГРН," + Environment.NewLine;
                        if (this.Model.JuridicalOgrn != null && this.Model.JuridicalOgrn.Length != 13)
                            message += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;

                    }
                    // Prefixes the collected lines with a heading asking the user to fill the
                    // fields for the register lookup, and ends with a blank line.
                    message = "Пожалуйста заполните необходимые поля для запроса ЕГРЮЛ/ЕГРИП: " + Environment.NewLine +
                              message + Environment.NewLine;
                }
                // Appends additionalMessage after the main text, separated by a line break when
                // the main text is non-empty.
                if (additionalMessage != null)
                {
                    if (!string.IsNullOrWhiteSpace(message))
                        message += Environment.NewLine;
                    message += additionalMessage;
                }
                // A single warning box is shown only when some text was collected. A successful
                // FNS start leaves the message empty, so nothing is shown.
                if (!string.IsNullOrWhiteSpace(message))
                    this._view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
