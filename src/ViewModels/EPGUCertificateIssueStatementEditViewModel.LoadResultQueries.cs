/*
 * Reloads the statement in Model and refreshes each external-query card on its edit form:
 * deprivation info, education licence, USMT, certificate, administration, Gibdd and GIS GMP
 * payment. A flag that is tested and set under a lock turns away overlapping calls, and the
 * finally block clears it. For a statement with a PguId, each card takes one of two routes. It
 * either re-reads a result it already holds and passes it to its Set method, or it decodes the
 * stored text#id result string and queues a BeginInvoke delegate that sets the card's link label
 * text, colour and status image. Without a PguId, only the Success refreshes of results already
 * held run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.Core.Data;
using IS.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.Utils;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель представления формы редактирования ЗНВТ
    /// </summary>
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        /// <summary>
        /// Guards only the test-and-set of the in-progress flag, not the loading itself. The
        /// database reads and UI queuing below run after the lock is released, so the lock is never
        /// held across slow calls.
        /// </summary>
        private readonly object queriesresultsLoadingLock = new object();

        /// <summary>
        /// Загружаем результаты запросов в формах
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            // The try spans the whole body so that the finally block resets the in-progress flag
            // even when a database read or an id parse throws partway through.
            try
            {
                // Checking and setting the flag inside one lock keeps two threads from both seeing
                // false and both going on to load at the same time.
                lock (queriesresultsLoadingLock)
                {
                    // A call that arrives while another load is running returns at once instead of
                    // waiting. That refresh request is dropped, not queued for later.
                    if (queriesresultsLoadingInProgress)
                    {
                        return;
                    }

                    queriesresultsLoadingInProgress = true;
                }

                // This unit of work serves the reads done directly in this method. The delegates
                // queued with BeginInvoke don't use it: they read through GetDAO or a new
                // UnitOfWork, and they can run after this using block has disposed it.
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    // The full path, which also shows status captions for results not yet held,
                    // needs a loaded statement with a PguId. Any other case goes to the else
                    // branch, which only redraws cards that already hold a successful result.
                    if (Model != null && Model.PguId != null)
                    {
                        // Model is replaced by a fresh copy read by Id. Every status code and
                        // result string checked below therefore reflects what is stored now, not
                        // what the form loaded earlier. The queued delegates read Model when they
                        // run, not when they are queued.
                        Model = new EPGUCertificateIssueStatementDAO(unitOfWork).GetById(Model.Id);                 

                        #region Карточка ограничения
                        // A question already held from an earlier load is re-read by Id, and the
                        // field takes the fresh copy before the status is checked.
                        if (this.CreatedDeprivationInfoSMEVQuestion != null)
                        {
                            SMEVQuestion CreatedDeprivationInfoSMEVQuestion1 = new SMEVQuestionDAO(unitOfWork).GetById(this.CreatedDeprivationInfoSMEVQuestion.Id);
                            this.CreatedDeprivationInfoSMEVQuestion = CreatedDeprivationInfoSMEVQuestion1;

                            // On Success, a question with a non-zero Id is marked as shown and
                            // displayed if the re-read found it. An Id of 0 skips both the marking
                            // and the null check and goes straight to SetDeprivationInfo. Any
                            // other status also passes the re-read question to SetDeprivationInfo,
                            // but without marking it shown.
                            if (Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.Success)
                            {
                                if (this.CreatedDeprivationInfoSMEVQuestion.Id != 0)
                                {
                                    if (CreatedDeprivationInfoSMEVQuestion1 != null)
                                    {
                                        GetDAO<SMEVQuestionDAO>().SetShowedById(CreatedDeprivationInfoSMEVQuestion1.Id);
                                        SetDeprivationInfo(CreatedDeprivationInfoSMEVQuestion1);
                                    }
                                }
                                else
                                {
                                    this.SetDeprivationInfo(CreatedDeprivationInfoSMEVQuestion);
                                }
                            }
                            else
                            {
                                this.SetDeprivationInfo(CreatedDeprivationInfoSMEVQuestion);
                            }
                        }
                        else
                        {
                            // No question is held yet, so its Id is recovered from the stored
                            // result string, read as a message, a '#', then the numeric Id. For
                            // "message#42" the '#' is at index 7, so Substring(8, 10 - 7 - 1)
                            // yields "42" and the Id is 42. A null string or one without '#'
                            // leaves the Id null. A non-numeric tail makes Convert.ToInt64 throw,
                            // which ends the method through the finally.
                            long? CreatedDeprivationInfoSMEVQuestionId = null;
                            if (Model.RequestResultDeprivation != null && Model.RequestResultDeprivation.IndexOf("#") != -1)
                            {
                                CreatedDeprivationInfoSMEVQuestionId = Convert.ToInt64(Model.RequestResultDeprivation.Substring(Model.RequestResultDeprivation.IndexOf("#") + 1, Model.RequestResultDeprivation.Length - Model.RequestResultDeprivation.IndexOf("#") - 1));
                            }

                            // On Success, the question named by the parsed Id is loaded into the
                            // field, then marked shown and displayed if found. This path expects
                            // the result string to carry an Id, since reading Value from an empty
                            // Nullable throws InvalidOperationException.
                            if (Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.Success)
                            {
                                var CreatedDeprivationInfoSMEVQuestion1 = new SMEVQuestionDAO(unitOfWork).GetById(CreatedDeprivationInfoSMEVQuestionId.Value);
                                this.CreatedDeprivationInfoSMEVQuestion = CreatedDeprivationInfoSMEVQuestion1;
                                
                                if (CreatedDeprivationInfoSMEVQuestion1 != null)
                                {
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(CreatedDeprivationInfoSMEVQuestion1.Id);
                                    SetDeprivationInfo(CreatedDeprivationInfoSMEVQuestion1);
                                }
                            }
                            else
                            {
                                ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                                {
                                    // Every other status is shown on the UI thread through
                                    // BeginInvoke, because the labels and buttons belong to the
                                    // form. The delegate runs later and reads Model and the
                                    // captured Id as they are at that moment. The empty catch
                                    // drops any failure inside, such as a missing control or a
                                    // failed cast, and skips the remaining steps of the delegate.
                                    try
                                    {
                                        // Null and NotModified share the not-requested caption, a
                                        // black link and the status0 image. The status tests are
                                        // separate ifs rather than else-ifs, but a status holds a
                                        // single value, so at most one of them applies.
                                        if (Model.RequestStatusCodeDeprivation == null || Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.NotModified)
                                        {

                                            _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались";
                                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status0;
                                        }

                                        // Error re-reads the question by the parsed Id into the
                                        // field, so it needs an Id to be present. The label shows
                                        // the text before '#': for "message#42" it reads
                                        // "message", and with no '#' the whole string is shown.
                                        // The link turns green and the image becomes status2.
                                        if (Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.Error)
                                        {
                                            this.CreatedDeprivationInfoSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(CreatedDeprivationInfoSMEVQuestionId.Value);
                                            _view.GetControlByName("linkLabel1").Text = Model.RequestResultDeprivation.IndexOf("#") != -1
                                                ? Model.RequestResultDeprivation.Substring(0, Model.RequestResultDeprivation.IndexOf("#"))
                                                : Model.RequestResultDeprivation;
                                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status2;
                                        }

                                        // AnyError loads the question only when an Id was parsed,
                                        // so a result string without '#' is accepted here. Such a
                                        // string is shown whole up to 60 characters. A longer one
                                        // is cut to its first 60 and followed by "...", so a
                                        // 75-character message appears as 63 characters. The link
                                        // turns red and the image becomes status3.
                                        if (Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.AnyError)
                                        {
                                            if (CreatedDeprivationInfoSMEVQuestionId.HasValue)
                                            {
                                                this.CreatedDeprivationInfoSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(CreatedDeprivationInfoSMEVQuestionId.Value);
                                            }
                                            
                                            _view.GetControlByName("linkLabel1").Text = Model.RequestResultDeprivation.IndexOf("#") != -1
                                                ? Model.RequestResultDeprivation.Substring(0, Model.RequestResultDeprivation.IndexOf("#"))
                                                : (Model.RequestResultDeprivation.Length > 60 ? Model.RequestResultDeprivation.Substring(0,60)+"..." : Model.RequestResultDeprivation);
                                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status3;
                                            

                                        }

                                        // NotAvailableInRegion gets a fixed caption, a light grey
                                        // link and the status4 image, and no question is loaded
                                        // for it.
                                        if (Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.NotAvailableInRegion)
                                        {
                                            _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.LightGray;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Properties.Resources.status4;
                                        }
                                    }
                                    catch { }
                                }));
                            }
                        } 
                        #endregion

                        #region Карточка о лицензии
                        // Unlike the deprivation card, a held licence question is refreshed
                        // whatever its status code is. A non-zero Id is re-read, marked shown and
                        // displayed if found. An Id of 0 is displayed as held, without a re-read
                        // or marking.
                        if (this.CreatedEducationLicenceSMEVQuestion != null)
                        {
                            if (this.CreatedEducationLicenceSMEVQuestion.Id != 0)
                            {
                                SMEVQuestion CreatedEducationLicenceSMEVQuestion1 = new SMEVQuestionDAO(unitOfWork).GetById(this.CreatedEducationLicenceSMEVQuestion.Id);
                                this.CreatedEducationLicenceSMEVQuestion = CreatedEducationLicenceSMEVQuestion1;

                                if (CreatedEducationLicenceSMEVQuestion1 != null)
                                {
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(CreatedEducationLicenceSMEVQuestion1.Id);
                                    SetEducationLicence(CreatedEducationLicenceSMEVQuestion1);
                                }
                            }
                            else
                            {
                                this.SetEducationLicence(CreatedEducationLicenceSMEVQuestion);
                            }
                        }
                        else
                        {
                            // Uses the same text#id decoding as the deprivation card, applied to
                            // the licence result string, with the same null result when there is
                            // no '#'.
                            long? CreatedEducationLicenceSMEVQuestionId = null;
                            if (Model.RequestResultEducationLicense != null && Model.RequestResultEducationLicense.IndexOf("#") != -1)
                            {
                                CreatedEducationLicenceSMEVQuestionId = Convert.ToInt64(Model.RequestResultEducationLicense.Substring(Model.RequestResultEducationLicense.IndexOf("#") + 1, Model.RequestResultEducationLicense.Length - Model.RequestResultEducationLicense.IndexOf("#") - 1));
                            }

                            // As with the deprivation card, Success expects a parsed Id and loads,
                            // marks and displays that question.
                            if (Model.RequestStatusCodeEducationLicense == ResultLicenceEducationLicense.Success)
                            {
                                var CreatedEducationLicenceSMEVQuestion1 = new SMEVQuestionDAO(unitOfWork).GetById(CreatedEducationLicenceSMEVQuestionId.Value);
                                this.CreatedEducationLicenceSMEVQuestion = CreatedEducationLicenceSMEVQuestion1;

                                if (CreatedEducationLicenceSMEVQuestion1 != null)
                                {
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(CreatedEducationLicenceSMEVQuestion1.Id);
                                    SetEducationLicence(CreatedEducationLicenceSMEVQuestion1);
                                }
                            }
                            else
                            {
                                ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                                {
                                    // This delegate sets only linkLabel2's text and colour; no
                                    // status image is changed for the licence card. Otherwise the
                                    // mapping matches the deprivation card: black for not
                                    // requested, green for Error, red with the 60-character cut
                                    // for AnyError, and light grey for not available.
                                    try
                                    {
                                        if (Model.RequestStatusCodeEducationLicense == null || Model.RequestStatusCodeEducationLicense == ResultLicenceEducationLicense.NotModified)
                                        {
                                            _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались";
                                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Black;
                                        }

                                        if (Model.RequestStatusCodeEducationLicense == ResultLicenceEducationLicense.Error)
                                        {
                                            // Error reloads the licence question through GetDAO by
                                            // the parsed Id before the label is set, and needs
                                            // that Id to be present.
                                            this.CreatedEducationLicenceSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(CreatedEducationLicenceSMEVQuestionId.Value);
                                            _view.GetControlByName("linkLabel2").Text = Model.RequestResultEducationLicense.IndexOf("#") != -1
                                                ? Model.RequestResultEducationLicense.Substring(0, Model.RequestResultEducationLicense.IndexOf("#"))
                                                : Model.RequestResultEducationLicense;
                                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                                        }

                                        if (Model.RequestStatusCodeEducationLicense == ResultLicenceEducationLicense.AnyError)
                                        {
                                            // AnyError accepts a result without an Id and loads
                                            // the question only when one was parsed.
                                            if (CreatedEducationLicenceSMEVQuestionId.HasValue)
                                            {
                                                this.CreatedEducationLicenceSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(CreatedEducationLicenceSMEVQuestionId.Value);
                                            }                                            
                                            
                                            _view.GetControlByName("linkLabel2").Text = Model.RequestResultEducationLicense.IndexOf("#") != -1
                                                ? Model.RequestResultEducationLicense.Substring(0, Model.RequestResultEducationLicense.IndexOf("#"))
                                                : (Model.RequestResultEducationLicense.Length > 60 ? Model.RequestResultEducationLicense.Substring(0,60)+"..." : Model.RequestResultEducationLicense);
                                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                                        }

                                        if (Model.RequestStatusCodeEducationLicense == ResultLicenceEducationLicense.NotAvailableInRegion)
                                        {
                                            _view.GetControlByName("linkLabel2").Text = "Не предусмотрен";
                                            ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.LightGray;
                                        }
                                    }
                                    catch { }
                                }));
                            }
                        } 
                        #endregion

                        #region Направление в МВД
                        // When a USMT message is already held, only Success acts.
                        // EPGUHelper.SetUSMTEPGUStatement is called with the PguId first, then
                        // SetUSMT with the same PguId. Other statuses leave the card as it is.
                        if (this.CreatedUSMT != null)
                        {
                            if (Model.RequestStatusCodeUSMT == ResultLicenceUSMT.Success)
                            {
                                EPGUHelper.SetUSMTEPGUStatement(Model.PguId);
                                SetUSMT(Model.PguId);
                            }
                        }
                        else
                        {
                            // The id after '#' in the USMT result is read as the key of a
                            // USMTInformationMessage, not of an SMEV question. It is used only by
                            // the Error and AnyError branches of the delegate below.
                            long? createdUSMTId = null;
                            if (Model.RequestResultUSMT != null && Model.RequestResultUSMT.IndexOf("#") != -1)
                            {
                                createdUSMTId = Convert.ToInt64(Model.RequestResultUSMT.Substring(Model.RequestResultUSMT.IndexOf("#") + 1, Model.RequestResultUSMT.Length - Model.RequestResultUSMT.IndexOf("#") - 1));
                            }

                            // Success makes the same two calls as the held case and does not use
                            // the parsed id.
                            if (Model.RequestStatusCodeUSMT == ResultLicenceUSMT.Success)//SMEV 3
                            {
                                EPGUHelper.SetUSMTEPGUStatement(Model.PguId);
                                SetUSMT(Model.PguId);                               
                            }
                            else
                            {
                                ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                                {
                                    try
                                    {
                                        // The USMT delegate covers three outcomes: not requested,
                                        // Error and AnyError. NotAvailableInRegion has no branch
                                        // here, so that status leaves linkLabel4 and imageStatus2
                                        // unchanged.
                                        if (Model.RequestStatusCodeUSMT == null || Model.RequestStatusCodeUSMT == ResultLicenceUSMT.NotModified)
                                        {
                                            _view.GetControlByName("linkLabel4").Text = "Данные не запрашивались";
                                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = System.Drawing.Color.Black;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Properties.Resources.status0;
                                        }

                                        if (Model.RequestStatusCodeUSMT == ResultLicenceUSMT.Error)
                                        {
                                            // Error and AnyError both load the message by the
                                            // parsed id through a UnitOfWork(false) created
                                            // inline, and both need the id to be present. Unlike
                                            // the deprivation and licence cards, AnyError here
                                            // shows the full text when there is no '#', with no
                                            // 60-character cut.
                                            this.CreatedUSMT = new USMTInformationMessageDAO((UnitOfWork)new UnitOfWork(false)).GetById(createdUSMTId.Value);
                                            _view.GetControlByName("linkLabel4").Text = Model.RequestResultUSMT.IndexOf("#") != -1
                                                ? Model.RequestResultUSMT.Substring(0, Model.RequestResultUSMT.IndexOf("#"))
                                                : Model.RequestResultUSMT;
                                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = System.Drawing.Color.Green;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Properties.Resources.status2;
                                        }

                                        if (Model.RequestStatusCodeUSMT == ResultLicenceUSMT.AnyError)
                                        {
                                            this.CreatedUSMT = new USMTInformationMessageDAO((UnitOfWork)new UnitOfWork(false)).GetById(createdUSMTId.Value);
                                            _view.GetControlByName("linkLabel4").Text = Model.RequestResultUSMT.IndexOf("#") != -1
                                                ? Model.RequestResultUSMT.Substring(0, Model.RequestResultUSMT.IndexOf("#"))
                                                : Model.RequestResultUSMT;
                                            ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = System.Drawing.Color.Red;
                                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Properties.Resources.status3;
                                        }
                                    }
                                    catch (Exception) { }
                                }));
                            }
                        }
                        #endregion

                        #region Проверка начислений в ЭППС
                        // The certificate card keeps its result in a BoolWithLong. A non-null Bool
                        // marks a result already recorded, for instance by the delegate below, and
                        // on Success the held value is passed to SetCertificate. Other statuses
                        // leave the card unchanged.
                        if (this.CreatedCertificate.Bool != null)
                        {
                            if (Model.RequestStatusCodeCertificate == ResultLicenceAttraction.Success)
                            {
                                SetCertificate(this.CreatedCertificate);
                            }
                        }
                        else
                        {
                            ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    // Here the id is parsed inside the delegate on the UI thread.
                                    // A non-numeric id is therefore caught by the empty catch, and
                                    // the card keeps its previous look instead of the whole load
                                    // failing.
                                    long? certificateUsedEPPSId = null;
                                    if (Model.RequestResultCertificate != null && Model.RequestResultCertificate.IndexOf("#") != -1)
                                    {
                                        certificateUsedEPPSId = Convert.ToInt64(Model.RequestResultCertificate.Substring(Model.RequestResultCertificate.IndexOf("#") + 1, Model.RequestResultCertificate.Length - Model.RequestResultCertificate.IndexOf("#") - 1));
                                    }

                                    if (Model.RequestStatusCodeCertificate == null || Model.RequestStatusCodeCertificate == ResultLicenceAttraction.NotModified)
                                    {
                                        _view.GetControlByName("linkLabel5").Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = System.Drawing.Color.Black;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Properties.Resources.status0;
                                    }

                                    if (Model.RequestStatusCodeCertificate == ResultLicenceAttraction.Error)
                                    {
                                        // Error records Bool false and AnyError records Bool true,
                                        // each with the parsed id or null. For "message#42", Error
                                        // stores Bool false and Long 42. That is the value the
                                        // held branch above passes to SetCertificate on a later
                                        // successful load.
                                        this.CreatedCertificate = new BoolWithLong { Bool = false, Long = certificateUsedEPPSId };
                                        _view.GetControlByName("linkLabel5").Text = Model.RequestResultCertificate.IndexOf("#") != -1
                                            ? Model.RequestResultCertificate.Substring(0, Model.RequestResultCertificate.IndexOf("#"))
                                            : Model.RequestResultCertificate;
                                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = System.Drawing.Color.Green;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Properties.Resources.status2;
                                    }

                                    // AnyError shows the full result text when there is no '#',
                                    // without the 60-character cut used by the deprivation card.
                                    if (Model.RequestStatusCodeCertificate == ResultLicenceAttraction.AnyError)
                                    {
                                        this.CreatedCertificate = new BoolWithLong { Bool = true, Long = certificateUsedEPPSId };
                                        _view.GetControlByName("linkLabel5").Text = Model.RequestResultCertificate.IndexOf("#") != -1
                                            ? Model.RequestResultCertificate.Substring(0, Model.RequestResultCertificate.IndexOf("#"))
                                            : Model.RequestResultCertificate;
                                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = System.Drawing.Color.Red;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Properties.Resources.status3;
                                    }

                                    if (Model.RequestStatusCodeCertificate == ResultLicenceAttraction.NotAvailableInRegion)
                                    {
                                        _view.GetControlByName("linkLabel5").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = System.Drawing.Color.LightGray;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Properties.Resources.status4;
                                    }
                                }
                                catch { }
                            }));
                        }
                        #endregion  
                        
                        #region Проверка начислений в ЭППС у АИС Об АП
                        // The administration card follows the certificate card step by step, using
                        // its own status code and result string, linkLabel6 and imageStatus5.
                        if (this.CreatedAdministration.Bool != null)
                        {
                            if (Model.RequestStatusCodeAdministration == ResultLicenceAttraction.Success)
                            {
                                SetAdministration(this.CreatedAdministration);
                            }
                        }
                        else
                        {
                            ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    long? AdministrationEPPSId = null;
                                    // The id is parsed inside the delegate here too, so a bad id
                                    // is absorbed by the catch rather than thrown from the method.
                                    if (Model.RequestResultAdministration != null && Model.RequestResultAdministration.IndexOf("#") != -1)
                                    {
                                        AdministrationEPPSId = Convert.ToInt64(Model.RequestResultAdministration.Substring(Model.RequestResultAdministration.IndexOf("#") + 1, Model.RequestResultAdministration.Length - Model.RequestResultAdministration.IndexOf("#") - 1));
                                    }
                                    if (Model.RequestStatusCodeAdministration == null || Model.RequestStatusCodeAdministration == ResultLicenceAttraction.NotModified)
                                    {
                                        _view.GetControlByName("linkLabel6").Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = System.Drawing.Color.Black;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Properties.Resources.status0;
                                    }

                                    if (Model.RequestStatusCodeAdministration == ResultLicenceAttraction.Error)
                                    {
                                        // As with the certificate card, Error stores Bool false
                                        // and AnyError stores Bool true, together with the parsed
                                        // id.
                                        this.CreatedAdministration = new BoolWithLong { Bool = false, Long = AdministrationEPPSId };
                                        _view.GetControlByName("linkLabel6").Text = Model.RequestResultAdministration.IndexOf("#") != -1
                                            ? Model.RequestResultAdministration.Substring(0, Model.RequestResultAdministration.IndexOf("#"))
                                            : Model.RequestResultAdministration;
                                        ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = System.Drawing.Color.Green;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Properties.Resources.status2;
                                    }

                                    if (Model.RequestStatusCodeAdministration == ResultLicenceAttraction.AnyError)
                                    {
                                        this.CreatedAdministration = new BoolWithLong { Bool = true, Long = AdministrationEPPSId };
                                        _view.GetControlByName("linkLabel6").Text = Model.RequestResultAdministration.IndexOf("#") != -1
                                            ? Model.RequestResultAdministration.Substring(0, Model.RequestResultAdministration.IndexOf("#"))
                                            : Model.RequestResultAdministration;
                                        ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = System.Drawing.Color.Red;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Properties.Resources.status3;
                                    }

                                    if (Model.RequestStatusCodeAdministration == ResultLicenceAttraction.NotAvailableInRegion)
                                    {
                                        _view.GetControlByName("linkLabel6").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = System.Drawing.Color.LightGray;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Properties.Resources.status4;
                                    }
                                }
                                catch { }
                            }));
                        }
                        #endregion   
                        
                        #region Проверка нахождения ТС в розыске
                        // The Gibdd card repeats the same pattern with its own status code and
                        // result string, linkLabel7 and imageStatus6.
                        if (this.CreatedGibdd.Bool != null)
                        {
                            if (Model.RequestStatusCodeGibdd == ResultLicenceAttraction.Success)
                            {
                                SetGibdd(this.CreatedGibdd);
                            }
                        }
                        else
                        {
                            ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    long? GIBDDId = null;
                                    if (Model.RequestResultGibdd != null && Model.RequestResultGibdd.IndexOf("#") != -1)
                                    {
                                        GIBDDId = Convert.ToInt64(Model.RequestResultGibdd.Substring(Model.RequestResultGibdd.IndexOf("#") + 1, Model.RequestResultGibdd.Length - Model.RequestResultGibdd.IndexOf("#") - 1));
                                    }

                                    if (Model.RequestStatusCodeGibdd == null || Model.RequestStatusCodeGibdd == ResultLicenceAttraction.NotModified)
                                    {
                                        _view.GetControlByName("linkLabel7").Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = System.Drawing.Color.Black;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Properties.Resources.status0;
                                    }

                                    if (Model.RequestStatusCodeGibdd == ResultLicenceAttraction.Error)
                                    {
                                        // Error stores Bool false and AnyError stores Bool true
                                        // with the parsed id, which SetGibdd later receives on
                                        // Success.
                                        this.CreatedGibdd = new BoolWithLong { Bool = false, Long = GIBDDId };
                                        _view.GetControlByName("linkLabel7").Text = Model.RequestResultGibdd.IndexOf("#") != -1
                                            ? Model.RequestResultGibdd.Substring(0, Model.RequestResultGibdd.IndexOf("#"))
                                            : Model.RequestResultGibdd;
                                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = System.Drawing.Color.Green;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Properties.Resources.status2;
                                    }

                                    if (Model.RequestStatusCodeGibdd == ResultLicenceAttraction.AnyError)
                                    {
                                        this.CreatedGibdd = new BoolWithLong { Bool = true, Long = GIBDDId };
                                        _view.GetControlByName("linkLabel7").Text = Model.RequestResultGibdd.IndexOf("#") != -1
                                            ? Model.RequestResultGibdd.Substring(0, Model.RequestResultGibdd.IndexOf("#"))
                                            : Model.RequestResultGibdd;
                                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = System.Drawing.Color.Red;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Properties.Resources.status3;
                                    }

                                    if (Model.RequestStatusCodeGibdd == ResultLicenceAttraction.NotAvailableInRegion)
                                    {
                                        _view.GetControlByName("linkLabel7").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = System.Drawing.Color.LightGray;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Properties.Resources.status4;
                                    }
                                }
                                catch { }
                            }));
                        }
                        #endregion

                        #region Выставление счёта ГИС ГМП
                        // The GIS GMP card checks three paths in order: a held payment list
                        // together with a passing version check, then a held SMEV question, then
                        // neither, in which case the stored result is decoded. A held list with a
                        // failing version check falls through to the question test.
                        if (this.CreatedGISGMPPayment != null && GISGMPHelper.CheckVersionGisGmpFromVersionSmev(this.GisGmpVersion))//SMEV 3
                        {
                            if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.Success)
                            {
                                // On Success, a held list is passed on unchanged, wrapped with an
                                // empty ResultMessage.
                                this.SetGISGMPPayment(new ListGISGMPPaymentWithMessage { List = this.CreatedGISGMPPayment, ResultMessage = "" });
                            }
                        }
                        else if(this.CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.Success)
                            {                    

                                // The identity test reads as (document type and number both set)
                                // or a 12-character physical INN or (a 10-character juridical INN
                                // and a 9-character KPP), since && binds tighter than ||. A
                                // 12-character physical INN alone passes; a 10-character juridical
                                // INN without a 9-character KPP does not.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                 || Model.PhysicalInn?.Length == 12
                                   || (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                {
                                    SMEVQuestionDAO SMEVquestionDAO = new SMEVQuestionDAO(unitOfWork);
                                    // The question id is parsed again from the result string on
                                    // each load, and the held question is replaced by the stored
                                    // one. When there is no '#', IndexOf returns -1, so
                                    // Substring(0, length) takes the whole string as the id.
                                    var createdGISGMPPaymentSMEVQuestion = Convert.ToInt64(Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1));

                                    this.CreatedGISGMPPaymentSMEVQuestion = SMEVquestionDAO.GetById(createdGISGMPPaymentSMEVQuestion);
                                }
                                else
                                {
                                    // Without usable identity data, the held question is dropped
                                    // and SetGISGMPPayment receives null.
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                }

                                this.SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion); 
                            }
                        } 
                        else
                        {
                            // No result is held, so the part after '#' is kept as a string,
                            // because on the version-check path it can list several payment ids.
                            string createdGISGMPPaymentID = null;
                            if (Model.RequestResultGISGMP != null && Model.RequestResultGISGMP.IndexOf("#") != -1)
                            {
                                createdGISGMPPaymentID = Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1);
                            }

                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(this.GisGmpVersion))//SMEV 3
                            {
                                List<string> idsstring = new List<string>();
                                if (!string.IsNullOrEmpty(createdGISGMPPaymentID))
                                {
                                    // The last character is removed before splitting on '&', so
                                    // the id list is expected to end with a separator: "12&15&"
                                    // becomes "12&15" and then "12" and "15". An empty or missing
                                    // tail leaves the list empty.
                                    idsstring = createdGISGMPPaymentID.Substring(0, createdGISGMPPaymentID.Length - 1).Split('&').ToList();
                                }

                                if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.Success)//SMEV 3
                                {
                        
                                    // This uses the same identity test as above. With identity
                                    // data, each id is read through GetDAO in list order, one read
                                    // per id, into a new list that replaces the previous one.
                                    if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                     || Model.PhysicalInn?.Length == 12
                                       || (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                    {
                                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                                        foreach(string id in idsstring)
                                        {
                                            GISGMPPayment currgisgmppayment = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                            CreatedGISGMPPayment.Add(currgisgmppayment);
                                        }
                                        
                                    }
                                    else
                                    {
                                        // Without identity data the list is emptied, but
                                        // SetGISGMPPayment is still called with it.
                                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                                    }
                                    
                                    this.SetGISGMPPayment(new ListGISGMPPaymentWithMessage { List = this.CreatedGISGMPPayment, ResultMessage = "" });
                                }
                                else
                                {
                                    ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                                    {
                                        // For Error and AnyError, the delegate rebuilds
                                        // CreatedGISGMPPayment just as the Success path does, but
                                        // it does not call SetGISGMPPayment. It only changes
                                        // linkLabel3's text and colour; this card has no status
                                        // image.
                                        try
                                        {
                                            if (Model.RequestStatusCodeGISGMP == null || Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.NotModified)
                                            {
                                                _view.GetControlByName("linkLabel3").Text = "Данные не запрашивались";
                                                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.Black;
                                            }

                                            // Error reloads the payment list when identity data is
                                            // present and empties it otherwise. It then shows the
                                            // text before '#', or the whole string, in green.
                                            if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.Error)
                                            {
                                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                                || Model.PhysicalInn?.Length == 12
                                                    || (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                                {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                    foreach (string id in idsstring)
                                                    {
                                                        GISGMPPayment currgisgmppayment = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                        CreatedGISGMPPayment.Add(currgisgmppayment);
                                                    }
                                                }
                                                else
                                                {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                }
                                                
                                                _view.GetControlByName("linkLabel3").Text = Model.RequestResultGISGMP.IndexOf("#") != -1
                                                    ? Model.RequestResultGISGMP.Substring(0, Model.RequestResultGISGMP.IndexOf("#"))
                                                    : Model.RequestResultGISGMP;
                                                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.Green;
                                            }

                                            // AnyError does the same reload and shows the text in
                                            // red. The whole string is shown when there is no '#',
                                            // with no length cut.
                                            if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.AnyError)
                                            {
                                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                                || Model.PhysicalInn?.Length == 12
                                                    || (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                                {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                    foreach (string id in idsstring)
                                                    {
                                                        GISGMPPayment currgisgmppayment = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                        CreatedGISGMPPayment.Add(currgisgmppayment);
                                                    }
                                                }
                                                else
                                                {
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                }                                                
                                                
                                                _view.GetControlByName("linkLabel3").Text = Model.RequestResultGISGMP.IndexOf("#") != -1
                                                    ? Model.RequestResultGISGMP.Substring(0, Model.RequestResultGISGMP.IndexOf("#"))
                                                    : Model.RequestResultGISGMP;
                                                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.Red;
                                            }

                                            // NotAvailableInRegion sets only the fixed caption and
                                            // a light grey link; the payment list is left as it
                                            // was.
                                            if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.NotAvailableInRegion)
                                            {
                                                _view.GetControlByName("linkLabel3").Text = "Не предусмотрен";
                                                ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.LightGray;
                                            }
                                        }
                                        catch { }
                                    }));
                                }
                            }
                            else
                            {
                                // Without the version check, a null or NotModified status only
                                // updates the caption. Failures in this delegate go to
                                // ExceptionHandler with the control name instead of being dropped
                                // silently.
                                if (Model.RequestStatusCodeGISGMP == null || Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.NotModified)
                                {
                                    ((EPGUCertificateIssueStatementEditWinForm)this._view).BeginInvoke(new Action(() =>
                                    {
                                        try
                                        {
                                            ((LinkLabel)_view.GetControlByName("linkLabel3")).Text = "Данные не запрашивались";
                                            ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.Black;
                                        }
                                        catch (Exception ex)
                                        {
                                            ExceptionHandler("linkLabel3", ex);
                                        }                                      
                                    }));
                                }


                                // A question is looked up only when none is held and the stored
                                // status is neither null, NotModified nor NotAvailableInRegion.
                                // Statuses such as Success, Error and AnyError all reach
                                // SetGISGMPPayment here.
                                if (CreatedGISGMPPaymentSMEVQuestion == null && Model.RequestStatusCodeGISGMP != null)
                                {
                                    if (Model.RequestStatusCodeGISGMP != ResultLicenceGISGMP.NotModified && Model.RequestStatusCodeGISGMP != ResultLicenceGISGMP.NotAvailableInRegion)
                                    {
                                        if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                            || Model.PhysicalInn?.Length == 12
                                               || (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                        {
                                            // A non-numeric id or a failed read is passed to
                                            // ExceptionHandler together with the label name.
                                            // CreatedGISGMPPaymentSMEVQuestion then stays null,
                                            // and the call below still runs with it.
                                            try
                                            {
                                                SMEVQuestionDAO SMEVquestionDAO = new SMEVQuestionDAO(unitOfWork);
                                                var createdGISGMPPaymentSMEVQuestion = Convert.ToInt64(Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1));

                                                CreatedGISGMPPaymentSMEVQuestion = SMEVquestionDAO.GetById(createdGISGMPPaymentSMEVQuestion);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionHandler("linkLabel3", ex);
                                            }
                                            
                                        }
                                        else
                                        {
                                            CreatedGISGMPPaymentSMEVQuestion = null;
                                        }

                                        // Runs directly, outside any UI delegate, with whatever
                                        // the lookup produced, null included.
                                        this.SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                                    }                                    
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region Карточка ограничения
                        // Without a PguId, a card is redrawn only if it already holds a result and
                        // its status is Success. Apart from the GIS GMP question id, nothing is
                        // decoded from the result strings and no captions or images change. Unlike
                        // the PguId path, the deprivation question is re-read only on Success, and
                        // an Id of 0 gets no special case.
                        if (this.CreatedDeprivationInfoSMEVQuestion != null)
                        {
                            if (Model.RequestStatusCodeDeprivation == ResultLicenceDeprivation.Success)
                            {
                                SMEVQuestion CreatedDeprivationInfoSMEVQuestion1 = new SMEVQuestionDAO(unitOfWork).GetById(this.CreatedDeprivationInfoSMEVQuestion.Id);
                                this.CreatedDeprivationInfoSMEVQuestion = CreatedDeprivationInfoSMEVQuestion1;

                                // The re-read copy replaces the field, and it is marked shown and
                                // displayed only if the read found it.
                                if (CreatedDeprivationInfoSMEVQuestion1 != null)
                                {
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(CreatedDeprivationInfoSMEVQuestion1.Id);
                                    SetDeprivationInfo(CreatedDeprivationInfoSMEVQuestion1);
                                }
                            }
                        }
                        #endregion

                        #region Карточка о лицензии
                        if (this.CreatedEducationLicenceSMEVQuestion != null)
                        {
                            // Here the licence question is refreshed only on Success, whereas the
                            // PguId path refreshes a held question whatever its status is.
                            if (Model.RequestStatusCodeEducationLicense == ResultLicenceEducationLicense.Success)
                            {
                                SMEVQuestion CreatedEducationLicenceSMEVQuestion1 = new SMEVQuestionDAO(unitOfWork).GetById(this.CreatedEducationLicenceSMEVQuestion.Id);
                                this.CreatedEducationLicenceSMEVQuestion = CreatedEducationLicenceSMEVQuestion1;

                                if (CreatedEducationLicenceSMEVQuestion1 != null)
                                {
                                    GetDAO<SMEVQuestionDAO>().SetShowedById(CreatedEducationLicenceSMEVQuestion1.Id);
                                    SetEducationLicence(CreatedEducationLicenceSMEVQuestion1);
                                }
                            }
                        }
                        #endregion

                        #region Направление в МВД
                        // A held USMT message on Success triggers the same helper call and SetUSMT
                        // as in the PguId path, using Model.PguId, which this branch has not
                        // checked for null.
                        if (this.CreatedUSMT != null)
                        {
                            if (Model.RequestStatusCodeUSMT == ResultLicenceUSMT.Success)
                            {
                                EPGUHelper.SetUSMTEPGUStatement(Model.PguId);

                                SetUSMT(Model.PguId);
                            }
                        }
                        #endregion

                        #region Проверка начислений в ЭППС
                        // The certificate, administration and Gibdd cards redraw their held
                        // BoolWithLong on Success, exactly as in the PguId path.
                        if (this.CreatedCertificate.Bool != null)
                        {
                            if (Model.RequestStatusCodeCertificate == ResultLicenceAttraction.Success)
                            {
                                SetCertificate(this.CreatedCertificate);
                            }
                        }
                        #endregion
                        #region Проверка начислений в ЭППС у АИС Об АП
                        if (this.CreatedAdministration.Bool != null)
                        {
                            if (Model.RequestStatusCodeAdministration == ResultLicenceAttraction.Success)
                            {
                                SetAdministration(this.CreatedAdministration);
                            }
                        }
                        #endregion

                        #region Проверка нахождения ТС в розыске
                        if (this.CreatedGibdd.Bool != null)
                        {
                            if (Model.RequestStatusCodeGibdd == ResultLicenceAttraction.Success)
                            {
                                SetGibdd(this.CreatedGibdd);
                            }
                        }
                        #endregion

                        #region Выставление счёта ГИС ГМП
                        // Here the version check alone picks the list path. A passing check with
                        // no held list does nothing, and the question test is reached only when
                        // the check fails.
                        if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(this.GisGmpVersion))//SMEV 3
                        {
                            if (this.CreatedGISGMPPayment != null)
                            {
                                if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.Success)
                                {
                                    SetGISGMPPayment(new ListGISGMPPaymentWithMessage { List = this.CreatedGISGMPPayment, ResultMessage = "" });
                                }
                            }
                        }
                        else if (this.CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            if (Model.RequestStatusCodeGISGMP == ResultLicenceGISGMP.Success)
                            {
                                // Same reload as the question path above: identity data decides
                                // between re-reading the question by the id after '#' and passing
                                // null to SetGISGMPPayment.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                 || Model.PhysicalInn?.Length == 12
                                   || (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                {
                                    SMEVQuestionDAO SMEVquestionDAO = new SMEVQuestionDAO(unitOfWork);
                                    var createdGISGMPPaymentSMEVQuestion = Convert.ToInt64(Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1));

                                    this.CreatedGISGMPPaymentSMEVQuestion = SMEVquestionDAO.GetById(createdGISGMPPaymentSMEVQuestion);
                                }
                                else
                                {
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                }

                                this.SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        } 
                        #endregion
                    }
                }
            }
            finally
            {
                // Runs on every exit from the try and sets the flag back to false, so an exception
                // in a read or a parse doesn't leave later loads blocked.
                queriesresultsLoadingInProgress = false;
            }
        }

    }
}
