/*
 * Handles the results of four background checks for a certificate issue statement: payments found
 * through GIS GMP, an existing certificate, deprivations under administrative practice, and
 * deprivations from traffic-police records. It also issues the requests that produce these
 * results. Each CallbackMyAsync* method runs when its asynchronous delegate completes, collects
 * the result with EndInvoke, keeps it in a Created* property and passes it to the matching Set*
 * method. Each Set* method queues its work on the form with BeginInvoke, then recolors and
 * relabels a link label and records a result text and a status code. When the statement has no
 * PguId, these values go to the in-memory Model; otherwise they go to an entity reloaded by PguId
 * and saved through the shared _context, but only when the values differ. The Do* methods do
 * nothing unless _initialized is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{

    public partial class EPGUCertificateIssueStatementEditViewModel :
        AbstractEditViewModel
            <
                EPGUCertificateIssueStatement,
                DAL.EPGU.EPGUCertificateIssueStatementDAO,
                Views.IEPGUCertificateIssueStatementEditView
            >
    {
        #region SetStatus5

        /// <summary>
        /// Shows the outcome of the payment lookup and records it in RequestResultGISGMP and
        /// RequestStatusCodeGISGMP. The whole body is queued with BeginInvoke because it touches
        /// form controls and may be called from a callback thread, so this method returns before
        /// anything is updated.
        /// </summary>
        public void SetGISGMPPayment(ListGISGMPPaymentWithMessage GISGMPPaymentWithMessage)
        {
            ((EPGUCertificateIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Any exception inside is caught and dropped, including one from a null
                // ResultMessage or a missing control, and the label keeps its previous state.
                try
                {
                    List<GISGMPPayment> findedGISGMPPayment = GISGMPPaymentWithMessage.List;
                    // A message containing «ОШИБКА» in any letter case selects the error branch
                    // below; ToUpper makes the search case-insensitive.
                    if (GISGMPPaymentWithMessage.ResultMessage.ToUpper().IndexOf("ОШИБКА") == -1)
                    {

                        // With a non-error message and a null list, nothing changes here, not even
                        // the label text.
                        if (findedGISGMPPayment != null)
                        {
                            string text = "";
                            // Empty list: red link, status code 3, and the stored text carries no
                            // ids.
                            if (findedGISGMPPayment != null && findedGISGMPPayment.Count == 0)
                            {
                                text = "Платежи отсутствуют";
                                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Red;
                                // With a PguId the result is written to a freshly loaded entity
                                // and saved. Without one, only the in-memory model is changed
                                // here.
                                if (this.Model.PguId != null)
                                {
                                    // The save is skipped when the model already holds this exact
                                    // text and code, so repeated callbacks with the same outcome
                                    // do not write again. The comparison reads Model, while the
                                    // write goes to the entity returned by GetByPguId.
                                    if (this.Model.RequestResultGISGMP != "Платежи отсутствуют"
                                        || this.Model.RequestStatusCodeGISGMP != 3)
                                    {

                                        DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                           new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                        //дополнительно загрузим в текущем сеансе
                                        var entity = dao.GetByPguId(this.Model.PguId);
                                        entity.RequestResultGISGMP = "Платежи отсутствуют";
                                        entity.RequestStatusCodeGISGMP = 3;
                                        // SaveChangesWithoutCheck commits through the view model's
                                        // shared _context, the same context the DAO was built on.
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    this.Model.RequestResultGISGMP = "Платежи отсутствуют";
                                    this.Model.RequestStatusCodeGISGMP = 3;
                                }
                            }
                            // Payments found: green link, status code 2, and the stored text
                            // carries the payment ids after the count.
                            if (findedGISGMPPayment != null && findedGISGMPPayment.Count > 0)
                            {
                                text = "Платежи найдены. Количество: " + findedGISGMPPayment.Count.ToString();
                                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Green;
                                // Builds a suffix of the form "#id&id&…". For payments with Id 5
                                // and 9 this gives "#5&9&", so the stored text becomes "Платежи
                                // найдены. Количество: 2#5&9&", while the label shows the same
                                // text without the ids.
                                string id = "#";
                                foreach (var paym in findedGISGMPPayment)
                                {
                                    // When the list comes from DoGISGMPPaymentRequest, these Ids
                                    // are the ones assigned when each payment was saved there.
                                    id = id + paym.Id + "&";
                                }

                                if (this.Model.PguId != null)
                                {
                                    // The comparison rebuilds the text including the ids, so a
                                    // different payment set with the same count still counts as a
                                    // change and is saved.
                                    if (this.Model.RequestResultGISGMP
                                                != "Платежи найдены. Количество: " + findedGISGMPPayment.Count + id
                                        || this.Model.RequestStatusCodeGISGMP != 2)
                                    {

                                        DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                           new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                        //дополнительно загрузим в текущем сеансе
                                        var entity = dao.GetByPguId(this.Model.PguId);
                                        entity.RequestResultGISGMP =
                                                "Платежи найдены. Количество: " + findedGISGMPPayment.Count +
                                                id;
                                        entity.RequestStatusCodeGISGMP = 2; //состоялся положительный запрос к СМЭВ.
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    this.Model.RequestResultGISGMP = "Платежи найдены. Количество: " + findedGISGMPPayment.Count + id;
                                    this.Model.RequestStatusCodeGISGMP = 2; //состоялся положительный запрос к СМЭВ.
                                }
                            }
                            // The list is non-null here and its count is either zero or positive,
                            // so one of the two messages above is always set.
                            _view.GetControlByName("linkLabel3").Text = text;
                        }
                    }
                    else
                    {
                        // A failed request also gets status code 3, as the empty list does, so
                        // only the text tells "no payments" apart from an error.
                        if (this.Model.PguId != null)
                        {
                            // Unlike the other branches, only the text is compared here; a stored
                            // code other than 3 alongside the same error text is not rewritten.
                            if (this.Model.RequestResultGISGMP != "Ошибка при выполнении запроса")
                            {
                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultGISGMP = "Ошибка при выполнении запроса";
                                entity.RequestStatusCodeGISGMP = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultGISGMP = "Ошибка при выполнении запроса";
                            this.Model.RequestStatusCodeGISGMP = 3;
                        }
                        // The label receives the error text, but its color is left as it was.
                        _view.GetControlByName("linkLabel3").Text = "Ошибка при выполнении запроса";
                    }
                }
                catch
                {

                }

            }));
        }

        /// <summary>
        /// AsyncCallback for the payment delegate. It runs on the thread that completes the
        /// asynchronous call rather than the UI thread, which is why both SetGISGMPPayment and the
        /// catch handler below marshal with BeginInvoke.
        /// </summary>
        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                SMEVQuestion errorSMEVQuestion;
                // EndInvoke returns the delegate's result and its out SMEVQuestion. It also
                // rethrows any exception raised by the request, and that exception then reaches
                // the catch below.
                ListGISGMPPaymentWithMessage findedGISGMPPaymentWithMessages =
                        _myAsyncGISGMPPaymentDelegate.EndInvoke(out errorSMEVQuestion, result);
                // The list and the SMEV question are kept as view-model state in
                // CreatedGISGMPPayment and CreatedGISGMPPaymentSMEVQuestion.
                CreatedGISGMPPayment = findedGISGMPPaymentWithMessages.List;
                CreatedGISGMPPaymentSMEVQuestion = errorSMEVQuestion;
                // Found payments are shown from the list. With none found, the SMEV question is
                // handed on instead; if that is null as well, nothing is shown.
                if (CreatedGISGMPPayment.Count > 0)
                {
                    SetGISGMPPayment(findedGISGMPPaymentWithMessages);
                }
                else if (CreatedGISGMPPaymentSMEVQuestion != null)
                {
                    SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                }
            }
            catch (Exception ex)
            {
                ((EPGUCertificateIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                {
                    // ExceptionHandler receives the name of the payment label together with the
                    // exception, and then the full exception text is shown as a warning.
                    ExceptionHandler("linkLabel3", ex);
                    _view.ShowMessage(IS.GTNExpert.Platform.Common.ExceptionHelper.GetFullMessage(ex),
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }));
            }
        }
        #endregion

        #region SetStatus6
        /// <summary>
        /// Shows whether the applicant already holds a certificate in a requested category and
        /// stores the outcome in RequestResultCertificate and RequestStatusCodeCertificate. Not
        /// found gives green, the status2 image and code 2; found gives red, the status3 image and
        /// code 3.
        /// </summary>
        public void SetCertificate(BoolWithLong isFoundWithId)
        {
            ((EPGUCertificateIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    bool? isFounded = isFoundWithId.Bool;
                    long? idCert = isFoundWithId.Long;


                    // Only an explicit false means "not found". Both true and null, which
                    // DoRequestCertificate returns when the view model is not initialized, fall
                    // into the else branch.
                    if (isFounded == false)
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = Color.Green;
                        ((LinkLabel)_view.GetControlByName("linkLabel5")).Text =
                            "Удостоверений с данными категориями не найдено";
                        ((SimpleButton)_view.GetControlByName("imageStatus4")).Image =
                            Properties.Resources.status2;
                        // Same persistence rule as for payments: reload by PguId and save only if
                        // the text or code differs; otherwise update the model only.
                        if (this.Model.PguId != null)
                        {
                            if (this.Model.RequestResultCertificate != "Удостоверений с данными категориями не найдено"
                                || this.Model.RequestStatusCodeCertificate != 2)
                            {

                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                   new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultCertificate = "Удостоверений с данными категориями не найдено";
                                entity.RequestStatusCodeCertificate = 2;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultCertificate = "Удостоверений с данными категориями не найдено";
                            this.Model.RequestStatusCodeCertificate = 2;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = Color.Red;
                        ((LinkLabel)_view.GetControlByName("linkLabel5")).Text =
                            "Найдено удостоверение с данной категорией";
                        ((SimpleButton)_view.GetControlByName("imageStatus4")).Image =
                            Properties.Resources.status3;
                        if (this.Model.PguId != null)
                        {
                            // The found text ends with '#' and the certificate id, so id 42 gives
                            // "Найдено удостоверение с данной категорией#42"; a null id leaves
                            // only the trailing '#'.
                            if (this.Model.RequestResultCertificate
                                    != "Найдено удостоверение с данной категорией#" + idCert
                                || this.Model.RequestStatusCodeCertificate != 3)
                            {

                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                   new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultCertificate = "Найдено удостоверение с данной категорией#" + idCert;
                                entity.RequestStatusCodeCertificate = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultCertificate = "Найдено удостоверение с данной категорией#" + idCert;
                            this.Model.RequestStatusCodeCertificate = 3;
                        }
                    }
                }
                catch
                {

                }

            }));
        }

        /// <summary>
        /// Callback for the certificate check. When _initialized is false, the result is neither
        /// collected with EndInvoke nor shown.
        /// </summary>
        private void CallbackMyAsyncCertificate(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    // EndInvoke rethrows a failure of the certificate request. Here that exception
                    // is caught and dropped without any message, unlike in the payment callback.
                    BoolWithLong isFoundWithId = _myAsyncCertificate.EndInvoke(result);
                    CreatedCertificate = isFoundWithId;
                    SetCertificate(isFoundWithId);
                }
            }
            catch (Exception error)
            {
            }
        }
        #endregion

        #region SetStatus7

        /// <summary>
        /// Administrative-practice counterpart of SetCertificate, using linkLabel6, imageStatus5
        /// and the Administration result and code fields. No deprivation gives green and code 2; a
        /// deprivation gives red, code 3 and a "#"+id suffix.
        /// </summary>
        public void SetAdministration(BoolWithLong isFoundWithId)
        {
            ((EPGUCertificateIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {

                    bool? isFounded = isFoundWithId.Bool;
                    long? idCert = isFoundWithId.Long;

                    // As in SetCertificate, a null Bool goes to the else branch and is shown as a
                    // deprivation.
                    if (isFounded == false)
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Green;
                        ((LinkLabel)_view.GetControlByName("linkLabel6")).Text = "Отсутствуют лишения по адм. практике";
                        ((SimpleButton)_view.GetControlByName("imageStatus5")).Image =
                            Properties.Resources.status2;
                        if (this.Model.PguId != null)
                        {
                            if (this.Model.RequestResultAdministration != "Отсутствуют лишения по адм. практике"
                                || this.Model.RequestStatusCodeAdministration != 2)
                            {

                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                   new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultAdministration = "Отсутствуют лишения по адм. практике";
                                entity.RequestStatusCodeAdministration = 2;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultAdministration = "Отсутствуют лишения по адм. практике";
                            this.Model.RequestStatusCodeAdministration = 2;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Red;
                        ((LinkLabel)_view.GetControlByName("linkLabel6")).Text = "Есть лишение по адм. практике";
                        ((SimpleButton)_view.GetControlByName("imageStatus5")).Image =
                            Properties.Resources.status3;
                        if (this.Model.PguId != null)
                        {
                            // The stored text includes "#" and the id, so a different id for the
                            // same outcome counts as a change and is saved.
                            if (this.Model.RequestResultAdministration
                                    != "Есть лишение по адм. практике#" + idCert
                                || this.Model.RequestStatusCodeAdministration != 3)
                            {

                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                   new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultAdministration = "Есть лишение по адм. практике#" + idCert;
                                entity.RequestStatusCodeAdministration = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultAdministration = "Есть лишение по адм. практике#" + idCert;
                            this.Model.RequestStatusCodeAdministration = 3;
                        }
                    }
                }
                catch
                {

                }

            }));
        }

        /// <summary>
        /// Same _initialized gating and silent catch as CallbackMyAsyncCertificate, feeding
        /// SetAdministration.
        /// </summary>
        private void CallbackMyAsyncAdministration(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    BoolWithLong isFoundWithId = _myAsyncAdministration.EndInvoke(result);
                    CreatedAdministration = isFoundWithId;
                    SetAdministration(isFoundWithId);
                }
            }
            catch (Exception error)
            {
            }

        }
        #endregion

        #region SetStatus7

        /// <summary>
        /// Traffic-police counterpart of SetCertificate, using linkLabel7, imageStatus6 and the
        /// Gibdd result and code fields, with the same colors, codes and "#"+id suffix.
        /// </summary>
        public void SetGibdd(BoolWithLong isFoundWithId)
        {
            ((EPGUCertificateIssueStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    bool? isFounded = isFoundWithId.Bool;
                    long? idCert = isFoundWithId.Long;

                    // Only false selects "no deprivation"; a null Bool is displayed and stored as
                    // a deprivation.
                    if (isFounded == false)
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Green;
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).Text = "Отсутствуют лишения по матер. ГИБДД";
                        ((SimpleButton)_view.GetControlByName("imageStatus6")).Image =
                            Properties.Resources.status2;
                        if (this.Model.PguId != null)
                        {
                            if (this.Model.RequestResultGibdd != "Отсутствуют лишения по матер. ГИБДД"
                                || this.Model.RequestStatusCodeGibdd != 2)
                            {

                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                   new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultGibdd = "Отсутствуют лишения по матер. ГИБДД";
                                entity.RequestStatusCodeGibdd = 2;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultGibdd = "Отсутствуют лишения по матер. ГИБДД";
                            this.Model.RequestStatusCodeGibdd = 2;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Red;
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).Text = "Есть лишение по матер. ГИБДД";
                        ((SimpleButton)_view.GetControlByName("imageStatus6")).Image =
                            Properties.Resources.status3;
                        if (this.Model.PguId != null)
                        {
                            // The comparison includes the id suffix, matching the text written
                            // below.
                            if (this.Model.RequestResultGibdd
                                    != "Есть лишение по матер. ГИБДД#" + idCert
                                || this.Model.RequestStatusCodeGibdd != 3)
                            {

                                DAL.EPGU.EPGUCertificateIssueStatementDAO dao =
                                   new DAL.EPGU.EPGUCertificateIssueStatementDAO(_context);
                                //дополнительно загрузим в текущем сеансе
                                var entity = dao.GetByPguId(this.Model.PguId);
                                entity.RequestResultGibdd = "Есть лишение по матер. ГИБДД#" + idCert;
                                entity.RequestStatusCodeGibdd = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            this.Model.RequestResultGibdd = "Есть лишение по матер. ГИБДД#" + idCert;
                            this.Model.RequestStatusCodeGibdd = 3;
                        }
                    }
                }
                catch
                {

                }

            }));
        }

        /// <summary>
        /// Same _initialized gating and silent catch as the other check callbacks, feeding
        /// SetGibdd.
        /// </summary>
        private void CallbackMyAsyncGibdd(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    BoolWithLong isFoundWithId = _myAsyncGibdd.EndInvoke(result);
                    CreatedGibdd = isFoundWithId;
                    SetGibdd(isFoundWithId);
                }
            }
            catch (Exception error)
            {
            }

        }

        #endregion

        // получить информацию о лишениях из органов ГИБДД Лишение права управления ТС
        public SMEVQuestion DoSmevRequestDeprivationInfo(bool isUL, long inspector_Id, long? person_Id, string epguId,
            DateTime? birthdate, string driverLicenseNum, string surname, string firstName, string middleName,
            string numDoc, string GRZ, string uniqNumber, bool isSMEV3MVD)
        {
            // Without initialization no request is sent and null is returned, so callers must
            // accept a null question.
            if (_initialized)
            {
                // A new SMEVAgent is created for each call. The fourth AdmViolationRequest
                // argument is passed as null, and the remaining arguments are forwarded unchanged.
                var smev = new DAL.SMEV.SMEVAgent();
                //1.206	Взыскание по АДМ-практике 



                SMEVQuestion smevQuestion = smev.AdmViolationRequest(
                    isUL, inspector_Id, person_Id, null, epguId,
                    birthdate, driverLicenseNum, surname, firstName, middleName, numDoc,
                    GRZ, uniqNumber, isSMEV3MVD);
                return smevQuestion;
            }
            return null;
        }

        /// <summary>
        /// Sends a federal license request by INN and OGRN through a new SMEVAgent and returns the
        /// resulting SMEVQuestion, or null when the view model is not initialized.
        /// </summary>
        public SMEVQuestion DoSmevRequestEducationLicence(string INN, string OGRN, long inspector_Id, long? person_Id,
            string epguId, bool isSMEV3MVD)
        {
            if (_initialized)
            {
                var smev = new DAL.SMEV.SMEVAgent();


                SMEVQuestion smevQuestion = smev.FederalLicenseRequest(INN, OGRN, inspector_Id,
                    person_Id, epguId, isSMEV3MVD);

                return smevQuestion;
            }
            return null;
        }

        /// <summary>
        /// Requests payments matching the statement's identity through SMEV, saves each payment
        /// found, and returns the list together with the request's short result text. The
        /// SMEVQuestion itself comes back through the out parameter.
        /// </summary>
        public ListGISGMPPaymentWithMessage DoGISGMPPaymentRequest(IEPGUStatementForGISGMP statement, out SMEVQuestion result)
        {
            // The out parameter has to be assigned on every path, so it starts as null for the
            // uninitialized case.
            result = null;
            if (_initialized)
            {
                //запрашиваем платежи для идентификации через СМЭВ

                List<GISGMPPayment> findedGISGMPPayment =
                    new DAL.SMEV.SMEVAgent().RequestPayments(IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(statement, null, 643, GisGmpVersion)
                        , null, null, statement.IsPhysical, "", out result);
                // Each payment is saved in its own UnitOfWork rather than in _context, so each one
                // is committed as soon as SaveChanges runs.
                foreach (var paym in findedGISGMPPayment)
                {
                    //сохраняем их в связку с новыми и потом сохраняем
                    using (var uowNew = new DAL.Common.UnitOfWork(false))
                    {
                        var createdPayment = new DAL.GISGMP.GISGMPPaymentDAO(uowNew).CreateGISGMPPayment(uowNew,
                            paym);

                        uowNew.SaveChanges();

                        // The new Id is copied back into the returned object; SetGISGMPPayment
                        // later builds the "#id&" suffix from it.
                        paym.Id = createdPayment.Id;
                    }


                }
                // ShortResultText becomes ResultMessage, which SetGISGMPPayment searches for
                // «ОШИБКА» to choose its error branch.
                return new ListGISGMPPaymentWithMessage()
                {
                    List = findedGISGMPPayment,
                    ResultMessage = result.ShortResultText
                };
            }
            // When not initialized, no request is sent, and both List and ResultMessage are null.
            return new ListGISGMPPaymentWithMessage()
            {
                List = null,
                ResultMessage = null
            };
        }

        /// <summary>
        /// Searches the certificate register for a person with the same normalized full name and
        /// birth date who already holds one of the categories selected in arg. Returns whether such
        /// a certificate was found and, if so, its id.
        /// </summary>
        public BoolWithLong DoRequestCertificate(string surName, string firstName, string middleName, DateTime birthDate, CheckCategoryEPGUArgument arg)
        {

            if (_initialized)
            {
                string result = "";
                bool finded = false;
                // Normalizes the name by joining surname, first and middle name, dropping quotes,
                // apostrophes, *, (, ), -, _, # and spaces, and upper-casing the result. For
                // example, "O'Neil", "Ann", "Lee-Smith" becomes "ONEILANNLEESMITH". A null surname
                // yields null instead.
                string newName = surName == null ? null : ((surName + " " + firstName + " " + middleName).Replace("\"", "")
                    .Replace("'", "").Replace("*", "").Replace("(", "")
                    .Replace(")", "").Replace("-", "").Replace("_", "").Replace("#", "").Replace(" ", "")).ToUpper();
                using (var unitOfWork = new DAL.Common.UnitOfWork(false))
                {

                    // The SQL applies the same replacements and UPPER to Fullname, so both sides
                    // are compared in the same form. Argument {1} is null, so ISNULL keeps every
                    // Inspectorate_Id and the search covers all inspectorates.
                    List<FoundPersonCert> findedPersons = unitOfWork.ExecuteQuery<FoundPersonCert>("Select id, Categories, NameNew, BirthDate from (" +
                            @"Select id, Categories,UPPER(
                            REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(Fullname,' ',''),'#',''),'_',''),'-',''),')',''),'(',''),'*',''),'""',''),'''','')) as NameNew,
                            BirthDate
                        from vwRegisterCertificate where Inspectorate_Id=ISNULL({1},Inspectorate_Id)) p
                        where p.NameNew={0}", newName, null).ToList().Where(x =>
                    {
                        // Rows are filtered again in memory: the name must match, and the
                        // BirthDate must equal birthDate exactly, which the SQL does not check.
                        // DateTime equality includes the time part.
                        if (x.NameNew == newName)
                        {
                            if (x.BirthDate == birthDate)
                                return true;
                        }
                        return false;

                    }).ToList();

                    if (findedPersons.Count > 0)
                    {
                        foreach (var fDriver in findedPersons)
                        {
                            // Concatenates the categories of all matched rows, each followed by a
                            // comma. For example, rows "A,B" and "C" give "A,B,C,".
                            result += fDriver.Categories;
                            result += ",";
                        }
                    }

                    List<string> categories =
                        DAL.EPGU.Helper.EPGUHelper.ConvertBoolCaterogiesToList(arg);
                    string finded_category = null;
                    // Requested categories are tried in the order ConvertBoolCaterogiesToList
                    // returns them, and the first one present wins. Appending "," requires a comma
                    // right after the category in the joined string.
                    foreach (var category in categories)
                    {
                        if (!string.IsNullOrEmpty(result) && result.Contains(category + ","))
                        {
                            finded = true;
                            finded_category = category;
                            break;
                        }
                    }
                    long? finded_id = null;
                    // Picks a row holding the found category. There is no break, so the last such
                    // row wins. For example, requested [B, C] against id 7 "A,B" and id 8 "C"
                    // gives category B and id 7.
                    foreach (var fDriver in findedPersons)
                    {
                        // The comma added to fDriver.Categories lets the last category in a row's
                        // list match as well.
                        if (!string.IsNullOrEmpty(fDriver.Categories) && (fDriver.Categories + ",").Contains(finded_category + ","))
                        {
                            finded_id = fDriver.Id;
                        }
                    }

                    // The id is reported only when a category was found. With finded false, Long
                    // is null even if rows matched by name and birth date.
                    return new BoolWithLong()
                    {
                        Bool = finded,
                        Long = finded ? finded_id : null
                    };
                }


            }
            else
            {
                // Without initialization no query runs and both values are null.
                return new BoolWithLong()
                {
                    Bool = null,
                    Long = null
                };
            }
        }
    }
}
