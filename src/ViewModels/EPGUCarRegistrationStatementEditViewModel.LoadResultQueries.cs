/*
 * Keeps the statement form's query panels in step with the status code and result string that the
 * statement stores for each interdepartmental query. LoadResultQueries walks the queries in a
 * fixed order: FNS, USMT, the three stealing checks, registration, operations, accreditation,
 * declaration, GIS GMP, and the two FNS division queries. For each query, a Created* member of the
 * view model serves as a cache that persists between calls. When the cache is set, the query is
 * only rendered through its Set* method, and only once the status is filled. When the cache is
 * empty, the result string is split at '#' into display text and an id, and the status decides
 * between loading and rendering now and painting the label, colour and icon later through
 * BeginInvoke on the form. Those callbacks fill the cache too, so a later call takes the cached
 * branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Core.Data.Gibdd.SMEVXSD;
using IS.Core.Data;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.Core.Data.Consts.pkgOperation;
using IS.GTNExpert.DAL.SMEV.XSD;
using IS.GTNExpert.Core.Data.Domain.SMEV;
using IS.GTNExpert.Core.Data.Consts.SMEV;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{    
    /// <summary>
    /// Модель редактирования объекта 'Заявление из ЕПГУ на оказание услуг по регистрации ТС'
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Refreshes the on-form state of every interdepartmental query for the current statement.
        /// Each query follows the same pattern. If its result is already cached in a Created*
        /// member, it is only re-rendered, and only once the status becomes STATUS_DATA_FILLED.
        /// Otherwise the id after '#' in the stored result string is parsed, and the status decides
        /// between loading the data now and painting the label and icon on the UI thread. The
        /// isFirstLoad argument is not read anywhere in this body.
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            // The unit of work is disposed when this method returns. Several BeginInvoke
            // callbacks below run later on the UI thread, after the using block has ended, so
            // they do not read through uow.
            using (UnitOfWork uow = new UnitOfWork(false))
            {
                // The full pass, including the status labels, runs only for a loaded statement
                // that carries a portal id. The else branch further down only re-renders queries
                // whose results are already cached.
                if (Model != null && Model.PguId != null)
                {
                    #region FNS

                    // A non-null cached question means the FNS answer was already fetched on an
                    // earlier pass. It is reloaded only when the status reports the data as
                    // filled.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        // Only a filled status does any work here. There is no else branch, so for
                        // the waiting, error, unknown or not-demanded statuses a cached FNS
                        // question leaves the label and icon exactly as an earlier pass painted
                        // them.
                        if (Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // This reads through the local unit of work, not the DAO from GetDAO,
                            // so the question is read fresh rather than taken from the view
                            // model's own session.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedFNSSMEVQuestion.Id);
                            // The cache is overwritten even when the reload returns null. A
                            // missing row therefore sends the next pass into the else branch,
                            // which parses the id again.
                            CreatedFNSSMEVQuestion = newSmevQuestion;

                            // A null reload skips both the shown mark and the render. The form
                            // keeps whatever FNS output it already had, and the cache, now null,
                            // sends the next call down the parsing path.
                            if (newSmevQuestion != null)
                            {
                                // The question is marked as shown before SetFNS renders it.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // SetFNS gets the instance just read through uow. The assignment
                                // above points the cache at that same object, so the view model
                                // and the rendered data refer to one instance.
                                SetFNS(newSmevQuestion);
                            }
                        }
                    }
                    else
                    {
                        // The id is left null when the stored result has no '#' separator.
                        long? _FNSSmevQuestionId = null;

                        // RequestResultFNS has the form "<status text>#<question id>". For
                        // example, "Запрос отправлен#4512" gives the id 4512 here, and the label
                        // below shows "Запрос отправлен".
                        if (Model.RequestResultFNS != null && Model.RequestResultFNS.IndexOf("#") != -1)
                        {
                            // The substring starts one character past the first '#' and runs to
                            // the end of the string. If the tail is not a whole number,
                            // Convert.ToInt64 throws out of LoadResultQueries itself, because this
                            // parse is not inside the try block.
                            _FNSSmevQuestionId =
                                Convert.ToInt64(Model.RequestResultFNS.Substring(Model.RequestResultFNS.IndexOf("#") + 1,
                                                                                 Model.RequestResultFNS.Length -
                                                                                 Model.RequestResultFNS.IndexOf("#") -
                                                                                 1));
                        }

                        // A filled status with a cached question of null means this is the first
                        // pass for this statement, so the question is loaded by the parsed id.
                        if (Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // This path expects a filled status to come with a result string that
                            // ends in '#<id>'. If no id was parsed, reading .Value throws
                            // InvalidOperationException. Nothing in this method catches it, so the
                            // later query sections are not processed on that call.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(_FNSSmevQuestionId.Value);
                            // Caching the question here sends the next call into the cached
                            // branch. That branch reloads by this question's own Id instead of
                            // parsing RequestResultFNS again.
                            CreatedFNSSMEVQuestion = newSmevQuestion;

                            // Same null guard as the cached branch. An id that matches no row is
                            // neither marked as shown nor rendered, and the cache stays null.
                            if (newSmevQuestion != null)
                            {
                                // The question is read through uow but marked through the view
                                // model's own DAO, so the read and the shown mark go through two
                                // different units of work.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Rendering happens right away on the calling thread, not through
                                // BeginInvoke. Exceptions from SetFNS therefore leave
                                // LoadResultQueries and are not swallowed.
                                SetFNS(newSmevQuestion);
                            }
                        }
                        else
                        {
                            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {

                            // Exceptions inside the UI callback are swallowed, so a missing
                            // control or a malformed result string leaves the FNS label as it was.
                            try
                            {
                                // Each status gets its own if, and each if paints the same three
                                // properties. A null status is painted the same as STATUS_UNKNOWN.
                                if (Model.RequestStatusCodeFNS == null ||
                                    Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_UNKNOWN)
                                {
                                    // Control names are plain strings and must match the names on
                                    // the form. A failed lookup or a failed cast to LinkLabel or
                                    // SimpleButton raises an exception that the empty catch below
                                    // absorbs, so the panel simply keeps its old look.
                                    _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались";
                                    ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status0;
                                }

                                // While the query is waiting, the question is cached, so a later
                                // pass goes through the cached branch and only re-renders once the
                                // data is filled.
                                if (Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                {
                                    // This read runs when the UI thread executes the callback, not
                                    // during LoadResultQueries. If no id was parsed, .Value throws
                                    // before the label is set, and the catch leaves linkLabel1 and
                                    // imageStatus1 as they were.
                                    CreatedFNSSMEVQuestion =
                                        GetDAO<SMEVQuestionDAO>().GetById(_FNSSmevQuestionId.Value);

                                                        // The label shows only the part before '#'. Without
                                                        // a separator, the whole result string is shown.
                                                        _view.GetControlByName("linkLabel1").Text =
                                        Model.RequestResultFNS.IndexOf("#") != -1
                                            ? Model.RequestResultFNS.Substring(0, Model.RequestResultFNS.IndexOf("#"))
                                            : Model.RequestResultFNS;
                                                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                        Color.Green;
                                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status2;
                                }

                                // On error the question is cached only if an id was parsed. With
                                // no id, the cache stays null and the next pass parses again.
                                if (Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_ERROR)
                                {
                                    // Unlike the waiting branch, the error branch checks the id
                                    // for null first. An error result with no '#' still gets its
                                    // red label and status3 icon, and in that case the cache stays
                                    // null.
                                    if (_FNSSmevQuestionId != null)
                                    {
                                        // The question is cached even for an error status. Later
                                        // calls then take the cached branch and no longer repaint
                                        // this label. They act again only when the status turns
                                        // filled.
                                        CreatedFNSSMEVQuestion =
                                            GetDAO<SMEVQuestionDAO>().GetById(_FNSSmevQuestionId.Value);
                                    }

                                                        // Without a separator, an error text longer than 60
                                                        // characters is cut to its first 60 characters plus
                                                        // "...". Any other exception is absorbed by the catch
                                                        // below, and the label keeps its previous text.
                                                        _view.GetControlByName("linkLabel1").Text =
                                        Model.RequestResultFNS.IndexOf("#") != -1
                                            ? Model.RequestResultFNS.Substring(0, Model.RequestResultFNS.IndexOf("#"))
                                            : Model.RequestResultFNS.Length > 60
                                                ? Model.RequestResultFNS.Substring(0, 60) + "..."
                                                : Model.RequestResultFNS;
                                                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor =
                                        Color.Red;
                                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status3;
                                }

                                // STATUS_NOT_DEMANDED is painted grey with the status4 icon.
                                // STATUS_DATA_FILLED never reaches this callback, because that
                                // status is handled before the BeginInvoke.
                                if (Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                {
                                    // The four ifs each test a different single value, so at most
                                    // one of them paints the label on a given run. A status value
                                    // outside these four leaves linkLabel1 and imageStatus1
                                    // untouched.
                                    _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status4;
                                }
                            }
                            catch
                            {

                            }

                            }));
                        }
                    }

                    #endregion

                    #region USMT
                    // For USMT, the cached object is a message loaded through
                    // USMTInformationMessageDAO, not an SMEV question. Once filled, the statement
                    // is updated through EPGUHelper with the portal id rather than by reloading
                    // the cached object.
                    if (CreatedUSMT != null)
                    {
                        // As with FNS, once CreatedUSMT is set the waiting, error and other
                        // statuses cause no repaint. Only the filled status triggers the helper
                        // call and the render.
                        if (Model.RequestStatusCodeUSMT == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Calls SetUSMTEPGUStatement with the portal id and a null second
                            // argument, then renders with SetUSMT. Both the cached and the
                            // uncached paths do this in the same order.
                            EPGUHelper.SetUSMTEPGUStatement(Model.PguId, null);
                            // In this method, SetUSMT receives only the portal id and never the
                            // cached message. CreatedUSMT therefore serves here only to choose
                            // between the cached and uncached branches.
                            SetUSMT(Model.PguId);
                        }
                    }
                    else
                    {
                        // The id is parsed by the same "<text>#<id>" rule as for FNS.
                        long? _USMTSmevQuestionId = null;

                        // A null result, or one with no '#', leaves the id null. Only the waiting
                        // and error branches of the callback read it, through .Value.
                        if (Model.RequestResultUSMT != null && Model.RequestResultUSMT.IndexOf("#") != -1)
                        {
                            // Unlike the stealing blocks, this parse runs outside the callback and
                            // outside any try. A non-numeric tail throws out of LoadResultQueries
                            // before stealing, registration or any later section is processed.
                            _USMTSmevQuestionId =
                                Convert.ToInt64(Model.RequestResultUSMT.Substring(Model.RequestResultUSMT.IndexOf("#") + 1,
                                                                                  Model.RequestResultUSMT.Length -
                                                                                  Model.RequestResultUSMT.IndexOf("#") -
                                                                                  1));
                        }

                        // For USMT, a filled status never uses the parsed id. The statement is
                        // refreshed by portal id alone.
                        if (Model.RequestStatusCodeUSMT == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Both calls run synchronously on the calling thread, in the same
                            // order as the cached path. An exception from either one is not caught
                            // here and leaves the method.
                            EPGUHelper.SetUSMTEPGUStatement(Model.PguId, null);
                            // CreatedUSMT is not assigned on this path. The next call therefore
                            // takes this uncached branch again, repeats the parse, and calls the
                            // helper and SetUSMT again while the status stays filled.
                            SetUSMT(Model.PguId);
                        }
                        else
                        {
                            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {

                            // Unlike FNS, this callback has no STATUS_NOT_DEMANDED branch, so that
                            // status leaves linkLabel5 and imageStatus2 unchanged.
                            try
                            {
                                // A null status and STATUS_UNKNOWN share the black label and the
                                // status0 icon. Neither caches anything, so each later call queues
                                // this callback again.
                                if (Model.RequestStatusCodeUSMT == null ||
                                    Model.RequestStatusCodeUSMT == (int)RequestStatusType.STATUS_UNKNOWN)
                                {
                                    // USMT uses linkLabel5 with imageStatus2. The label and icon
                                    // numbers do not match pairwise across sections, so each
                                    // section's pair must be kept exactly as written.
                                    _view.GetControlByName("linkLabel5").Text = "Данные не запрашивались";
                                    ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status0;
                                }

                                // The waiting branch reads _USMTSmevQuestionId.Value without a
                                // null check. A waiting status with no '#' throws before the label
                                // is set, and the catch leaves linkLabel5 and imageStatus2
                                // unchanged.
                                if (
                                    Model.RequestStatusCodeUSMT == (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                {
                                    // Loads the USMT message through a new unit of work that is
                                    // created inline and not disposed here.
                                    CreatedUSMT =
                                        new USMTInformationMessageDAO(new UnitOfWork(false)).
                                            GetById(_USMTSmevQuestionId.Value);
                                                        // The label shows the text before '#'. For example,
                                                        // "Запрос отправлен#31" shows "Запрос отправлен".
                                                        // With no separator, the whole result string is
                                                        // shown.
                                                        _view.GetControlByName("linkLabel5").Text =
                                        Model.RequestResultUSMT.IndexOf("#") != -1
                                            ? Model.RequestResultUSMT.Substring(0, Model.RequestResultUSMT.IndexOf("#"))
                                            : Model.RequestResultUSMT;
                                                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor =
                                        Color.Green;
                                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status2;
                                }

                                // On error the message is cached the same way as while waiting.
                                // The label keeps its full text when there is no '#', with no
                                // 60-character cut.
                                if (Model.RequestStatusCodeUSMT == (int)RequestStatusType.STATUS_ERROR)
                                {
                                    // The error branch reads the id the same unguarded way as the
                                    // waiting branch. A USMT error with no '#' therefore throws
                                    // here and the red paint below never happens, unlike FNS,
                                    // which guards its error id.
                                    CreatedUSMT =
                                        new USMTInformationMessageDAO(new UnitOfWork(false)).
                                            GetById(_USMTSmevQuestionId.Value);
                                                        // After a successful load, CreatedUSMT is set, so
                                                        // later calls go to the cached branch. There they do
                                                        // nothing until the status becomes filled.
                                                        _view.GetControlByName("linkLabel5").Text =
                                        Model.RequestResultUSMT.IndexOf("#") != -1
                                            ? Model.RequestResultUSMT.Substring(0, Model.RequestResultUSMT.IndexOf("#"))
                                            : Model.RequestResultUSMT;
                                                        ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor =
                                        Color.Red;
                                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status3;

                                }
                            }
                            catch (Exception)
                            {
                            }
                            }));
                        }
                    }
                    #endregion

                    #region Stealing
                    // The stealing check caches a BoolWithLong, not a question. Bool being null
                    // means no check has been recorded yet, and Long holds the id parsed from the
                    // result string.
                    if (CreatedStealing.Bool != null)
                    {
                        // With the flag cached, a non-filled status causes no repaint. The green
                        // or red paint from the earlier callback stays on screen until the status
                        // becomes filled.
                        if (Model.RequestStatusCodeStealing == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Renders from the cached flag and id. The database is not read here.
                            SetStealing(CreatedStealing);
                        }
                    }
                    else
                    {
                        ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {
                            // In the stealing blocks the id is parsed inside the UI callback, so a
                            // malformed id is swallowed by the catch instead of leaving
                            // LoadResultQueries.
                            try
                            {
                                // longValue is declared inside the lambda. Each callback therefore
                                // parses RequestResultStealing as it stands when the UI thread
                                // runs it, not as it stood when LoadResultQueries queued the
                                // callback.
                                long? longValue = null;
                                // The '#' check keeps longValue null for results without an id.
                                // Unlike USMT, the waiting and error branches accept that null and
                                // store it in Long.
                                if (Model.RequestResultStealing != null && Model.RequestResultStealing.IndexOf("#") != -1)
                                {
                                    // For example, "Проверка выполнена#77" gives longValue 77.
                                    longValue = Convert.ToInt64(Model.RequestResultStealing.Substring(Model.RequestResultStealing.IndexOf("#") + 1, Model.RequestResultStealing.Length - Model.RequestResultStealing.IndexOf("#") - 1));
                                }

                                // Model is read when the callback executes. If the status changes
                                // between BeginInvoke and the callback, the newer status decides
                                // the paint.
                                if (Model.RequestStatusCodeStealing == null || Model.RequestStatusCodeStealing == (int)RequestStatusType.STATUS_UNKNOWN)
                                {
                                    // The stealing check uses linkLabel7 with imageStatus4. The
                                    // unknown status does not set CreatedStealing, so this paint
                                    // is repeated on every later call.
                                    _view.GetControlByName("linkLabel7").Text = "Данные не запрашивались";
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status0;
                                }

                                // A waiting check is cached with Bool = true. An error is cached
                                // with Bool = false. Either way the next pass takes the cached
                                // branch.
                                if (Model.RequestStatusCodeStealing == (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                {
                                    // Caching happens only once the callback runs. Until the UI
                                    // thread processes it, CreatedStealing.Bool stays null, so a
                                    // second LoadResultQueries call in that window queues a second
                                    // identical callback.
                                    CreatedStealing = new BoolWithLong() { Bool = true, Long = longValue };
                                    // Shows the text before '#', or the whole string without it.
                                    // No 60-character cut is made here, for either the waiting or
                                    // the error text.
                                    _view.GetControlByName("linkLabel7").Text = Model.RequestResultStealing.IndexOf("#") != -1 ? Model.RequestResultStealing.Substring(0, Model.RequestResultStealing.IndexOf("#")) : Model.RequestResultStealing;
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status2;
                                }

                                // An error is independent of the waiting branch above. The status
                                // has a single value, so only one of the two assignments to
                                // CreatedStealing can happen in one run.
                                if (Model.RequestStatusCodeStealing == (int)RequestStatusType.STATUS_ERROR)
                                {
                                    // Bool = false marks the error case. This flag, together with
                                    // the id in Long, is what SetStealing receives later once the
                                    // status becomes filled.
                                    CreatedStealing = new BoolWithLong() { Bool = false, Long = longValue };
                                    // The red text follows the same '#' split as the waiting
                                    // branch, for example "Ошибка#12" shows "Ошибка".
                                    _view.GetControlByName("linkLabel7").Text = Model.RequestResultStealing.IndexOf("#") != -1 ? Model.RequestResultStealing.Substring(0, Model.RequestResultStealing.IndexOf("#")) : Model.RequestResultStealing;
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status3;
                                }

                                // STATUS_NOT_DEMANDED does not cache anything. Each call therefore
                                // queues this callback again and repaints the grey label with the
                                // status4 icon.
                                if (Model.RequestStatusCodeStealing == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                {
                                    // Grey text with the status4 icon is the look for a check that
                                    // is not provided for this statement.
                                    _view.GetControlByName("linkLabel7").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status4;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }));
                    }
                    #endregion

                    #region Personal Stealing

                    // Same scheme as the stealing check, for the Psm check, on linkLabel8 and
                    // imageStatus5.
                    if (CreatedStealingPsm.Bool != null)
                    {
                        // The Psm check has its own status code and cache. It is rendered
                        // independently of the first stealing check even when both are filled.
                        if (Model.RequestStatusCodeStealingPsm == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // SetStealingPsm gets the cached flag and id as they were stored by
                            // the callback. The database is not read on this path.
                            SetStealingPsm(CreatedStealingPsm);
                        }
                    }
                    else
                    {
                        ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {

                            // Everything, including the parse, sits inside this try. A malformed
                            // Psm id therefore only leaves linkLabel8 and imageStatus5 unpainted
                            // and does not stop the other sections.
                            try
                            {
                                // A fresh local per callback run, so every run parses the current
                                // RequestResultStealingPsm.
                                long? longValue = null;
                            // A result without '#' keeps longValue null. Both the waiting and the
                            // error branches accept a null Long.
                            if (Model.RequestResultStealingPsm != null && Model.RequestResultStealingPsm.IndexOf("#") != -1)
                                {
                                    // The id is the text after the first '#'. For example,
                                    // "Проверка выполнена#5" gives 5. If there is nothing after
                                    // '#', the tail is empty, Convert.ToInt64 throws and the catch
                                    // absorbs it.
                                    longValue = Convert.ToInt64(Model.RequestResultStealingPsm.Substring(Model.RequestResultStealingPsm.IndexOf("#") + 1, Model.RequestResultStealingPsm.Length - Model.RequestResultStealingPsm.IndexOf("#") - 1));
                                }

                            // A null status or STATUS_UNKNOWN paints black text with the status0
                            // icon and leaves the Psm cache empty.
                            if (Model.RequestStatusCodeStealingPsm == null ||
                                Model.RequestStatusCodeStealingPsm == (int)RequestStatusType.STATUS_UNKNOWN)
                                {
                                    // linkLabel8 and imageStatus5 are the Psm pair. Renaming
                                    // either control on the form makes this section stop updating
                                    // without any message.
                                    _view.GetControlByName("linkLabel8").Text = "Данные не запрашивались";
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status0;
                                }

                            // The waiting status caches the flag inside the callback, so the
                            // cached branch is used only from the next call made after this
                            // callback has run.
                            if (Model.RequestStatusCodeStealingPsm == (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                {
                                    // Bool = true while waiting, Bool = false on error, with the
                                    // parsed id kept in Long in both cases.
                                    CreatedStealingPsm = new BoolWithLong() { Bool = true, Long = longValue };
                                    // Text before '#', or the whole string. Green marks a request
                                    // still waiting for an answer.
                                    _view.GetControlByName("linkLabel8").Text =
                                    Model.RequestResultStealingPsm.IndexOf("#") != -1
                                            ? Model.RequestResultStealingPsm.Substring(0, Model.RequestResultStealingPsm.IndexOf("#"))
                                        : Model.RequestResultStealingPsm;
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status2;
                                }

                            // The error status gets the red colour and the status3 icon. Its
                            // cached flag is false.
                            if (Model.RequestStatusCodeStealingPsm == (int)RequestStatusType.STATUS_ERROR)
                                {
                                    // Long holds the same parsed id as in the waiting case. A
                                    // later SetStealingPsm receives it unchanged.
                                    CreatedStealingPsm = new BoolWithLong() { Bool = false, Long = longValue };
                                    // Same '#' split as the waiting branch, with no length cut for
                                    // long error texts.
                                    _view.GetControlByName("linkLabel8").Text =
                                    Model.RequestResultStealingPsm.IndexOf("#") != -1
                                            ? Model.RequestResultStealingPsm.Substring(0, Model.RequestResultStealingPsm.IndexOf("#"))
                                        : Model.RequestResultStealingPsm;
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status3;
                                }

                            // Nothing is cached for STATUS_NOT_DEMANDED, so this grey paint is
                            // queued again on every call.
                            if (Model.RequestStatusCodeStealingPsm == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                {
                                    // The grey label with the status4 icon is the same look used
                                    // by the other stealing checks for a check that is not
                                    // provided for.
                                    _view.GetControlByName("linkLabel8").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status4;
                                }
                            }
                        catch
                        {
                        }
                        }));
                    }

                    #endregion

                    #region Service Stealing

                    // Same scheme as the stealing check, for the Svr check, on linkLabel9 and
                    // imageStatus6.
                    if (CreatedStealingSvr.Bool != null)
                    {
                        // The Svr check mirrors the other two stealing checks. A cached flag is
                        // rendered only for the filled status.
                        if (Model.RequestStatusCodeStealingSvr == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // SetStealingSvr renders from the stored flag and id, with no database
                            // access in this method.
                            SetStealingSvr(CreatedStealingSvr);
                        }
                    }
                    else
                    {
                        ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {
                            // The parse and all painting share this try, so a non-numeric Svr id
                            // is swallowed here.
                            try
                            {
                                // A per-run local, so the current RequestResultStealingSvr is
                                // parsed each time the callback runs.
                                long? longValue = null;
                                // Without '#', longValue stays null and is stored as is.
                                if (Model.RequestResultStealingSvr != null && Model.RequestResultStealingSvr.IndexOf("#") != -1)
                            {
                                    // The substring runs from just after the first '#' to the end.
                                    // For example, "Ответ получен#908" gives 908.
                                    longValue = Convert.ToInt64(Model.RequestResultStealingSvr.Substring(Model.RequestResultStealingSvr.IndexOf("#") + 1, Model.RequestResultStealingSvr.Length - Model.RequestResultStealingSvr.IndexOf("#") - 1));
                            }

                                // A null status or STATUS_UNKNOWN gives black text and the status0
                                // icon, with no caching.
                                if (Model.RequestStatusCodeStealingSvr == null ||
                                    Model.RequestStatusCodeStealingSvr == (int)RequestStatusType.STATUS_UNKNOWN)
                            {
                                    // linkLabel9 and imageStatus6 form the Svr pair on the form.
                                    _view.GetControlByName("linkLabel9").Text = "Данные не запрашивались";
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status0;
                            }

                                // Only one of the waiting, error and not-demanded ifs can match,
                                // because each compares the same status value against a different
                                // constant.
                                if (Model.RequestStatusCodeStealingSvr ==
                                    (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                            {
                                    // Bool = true while waiting, Bool = false on error, as for the
                                    // other stealing checks.
                                    CreatedStealingSvr = new BoolWithLong() { Bool = true, Long = longValue };
                                    // Text before '#', else the whole result string, painted green
                                    // with the status2 icon.
                                    _view.GetControlByName("linkLabel9").Text =
                                        Model.RequestResultStealingSvr.IndexOf("#") != -1
                                            ? Model.RequestResultStealingSvr.Substring(0,
                                                                                       Model.RequestResultStealingSvr.
                                                                                           IndexOf("#"))
                                            : Model.RequestResultStealingSvr;
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status2;
                            }

                                // An error caches Bool = false with the parsed id, so later calls
                                // take the cached branch.
                                if (Model.RequestStatusCodeStealingSvr == (int)RequestStatusType.STATUS_ERROR)
                            {
                                    // Like the waiting case, this assignment replaces the whole
                                    // BoolWithLong instead of changing the old one.
                                    CreatedStealingSvr = new BoolWithLong() { Bool = false, Long = longValue };
                                    // The red label uses the same '#' split, with no 60-character
                                    // limit.
                                    _view.GetControlByName("linkLabel9").Text =
                                        Model.RequestResultStealingSvr.IndexOf("#") != -1
                                            ? Model.RequestResultStealingSvr.Substring(0,
                                                                                       Model.RequestResultStealingSvr.
                                                                                           IndexOf("#"))
                                            : Model.RequestResultStealingSvr;
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status3;
                            }

                                // A not-demanded status is painted grey and never cached.
                                if (Model.RequestStatusCodeStealingSvr == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                            {
                                    // Grey with the status4 icon, the same as the other
                                    // not-demanded panels that have icons.
                                    _view.GetControlByName("linkLabel9").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status4;
                            }
                            }
                            catch
                            {
                            }

                        }));
                    }

                    #endregion

                    #region Registration

                    // The registration check caches a BoolWithLong like the stealing checks. The
                    // meaning of Bool depends on the statement's service code, as set below.
                    if (CreatedRegistration.Bool != null)
                    {
                        // The flag given to SetRegistration was fixed at caching time by the
                        // service-code lists in the callback. It is not recomputed if ServiceCode
                        // changes later.
                        if (Model.RequestStatusCodeRegistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // No database read happens here. Only the cached flag and id are
                            // rendered.
                            SetRegistration(CreatedRegistration);
                        }
                    }
                    else
                    {
                        ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {
                        // The parse, the service-code checks and the painting all sit inside this
                        // try, so any failure only leaves linkLabel6 and imageStatus3 unchanged.
                        try
                        {
                                // A per-run local, so each callback run parses the current
                                // RequestResultRegistration.
                                long? longValue = null;
                                // Without '#', longValue stays null and is cached as Long = null.
                                if (Model.RequestResultRegistration != null && Model.RequestResultRegistration.IndexOf("#") != -1)
                            {
                                    // The id is the tail after the first '#'. For example, "Запрос
                                    // отправлен#4401" gives 4401.
                                    longValue = Convert.ToInt64(Model.RequestResultRegistration.Substring(Model.RequestResultRegistration.IndexOf("#") + 1, Model.RequestResultRegistration.Length - Model.RequestResultRegistration.IndexOf("#") - 1));
                            }

                            // A null status or STATUS_UNKNOWN paints the black label and the
                            // status0 icon and caches nothing.
                            if (Model.RequestStatusCodeRegistration == null ||
                                Model.RequestStatusCodeRegistration == (int)RequestStatusType.STATUS_UNKNOWN)
                            {
                                    // The registration check uses linkLabel6 with imageStatus3.
                                    _view.GetControlByName("linkLabel6").Text = "Данные не запрашивались";
                                    ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status0;
                            }

                            // Worked example: ServiceCode "CarRegistrationNew" waiting gives Bool
                            // = false, and the same code in error gives Bool = true. A code
                            // missing from both lists gets true while waiting and false on error.
                            // ServiceCode is compared with exact, case-sensitive string equality.
                            if (Model.RequestStatusCodeRegistration ==
                                (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                            {
                                    // For the service codes in this list, a waiting registration
                                    // check is cached with Bool = false. Every other code gets
                                    // Bool = true. The error branch below uses the reverse
                                    // assignment, so the flag's value for a given status depends
                                    // on this list. Any code added here must also be added to the
                                    // list in the error branch.
                                    if (Model.ServiceCode == "CarRegistrationMain"
                                        || Model.ServiceCode == "CarRegistrationLeasing"
                                        || Model.ServiceCode == "TempCarRegistration"
                                        || Model.ServiceCode == "CarRegistrationArmy"
                                        || Model.ServiceCode == "CarRegistrationUsed"
                                        || Model.ServiceCode == "CarRegistrationNew"
                                        || Model.ServiceCode == "CarRegistrationJudgement"
                                        || Model.ServiceCode == "CarRegistrationDuplicateGRZ"
                                        || Model.ServiceCode == "CarRegistrationHistory"
                                        || Model.ServiceCode == "CarReferenceDeregistration"
                                        || Model.ServiceCode == "CarRegistrationTemporaryAdmission"
                                        )
                                    {
                                        // Bool = false for a listed service code while waiting.
                                        CreatedRegistration = new BoolWithLong() { Bool = false, Long = longValue };
                                    }
                                    else
                                        CreatedRegistration = new BoolWithLong() { Bool = true, Long = longValue };
                                    // The label text is independent of the flag. It is always the
                                    // part before '#', or the whole result.
                                    _view.GetControlByName("linkLabel6").Text =
                                        Model.RequestResultRegistration.IndexOf("#") != -1
                                            ? Model.RequestResultRegistration.Substring(0,
                                                                                       Model.RequestResultRegistration.
                                                                                           IndexOf("#"))
                                            : Model.RequestResultRegistration;
                                    ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status2;
                            }

                            // For the error status, the listed codes get Bool = true and all
                            // others get Bool = false, the opposite of the waiting branch.
                            if (Model.RequestStatusCodeRegistration == (int)RequestStatusType.STATUS_ERROR)
                            {
                                // This list must stay identical to the one in the waiting branch.
                                // A code present in only one list would get the same flag for both
                                // waiting and error.
                                if (Model.ServiceCode == "CarRegistrationMain"
                                    || Model.ServiceCode == "CarRegistrationLeasing"
                                    || Model.ServiceCode == "TempCarRegistration"
                                    || Model.ServiceCode == "CarRegistrationArmy"
                                    || Model.ServiceCode == "CarRegistrationUsed"
                                    || Model.ServiceCode == "CarRegistrationNew"
                                    || Model.ServiceCode == "CarRegistrationJudgement"
                                    || Model.ServiceCode == "CarRegistrationDuplicateGRZ"
                                    || Model.ServiceCode == "CarRegistrationHistory"
                                    || Model.ServiceCode == "CarReferenceDeregistration"
                                    || Model.ServiceCode == "CarRegistrationTemporaryAdmission"
                                    )
                                {
                                    // Bool = true for a listed service code on error.
                                    CreatedRegistration = new BoolWithLong() { Bool = true, Long = longValue };
                                }
                                else
                                    CreatedRegistration = new BoolWithLong() { Bool = false, Long = longValue };

                                // The red label uses the same '#' split as the waiting branch.
                                _view.GetControlByName("linkLabel6").Text =
                                    Model.RequestResultRegistration.IndexOf("#") != -1
                                        ? Model.RequestResultRegistration.Substring(0,
                                                                                    Model.RequestResultRegistration.
                                                                                        IndexOf("#"))
                                        : Model.RequestResultRegistration;
                                    ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status3;
                            }

                            // Not demanded does not cache, so every later call queues this
                            // callback again.
                            if (Model.RequestStatusCodeRegistration == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                            {
                                    // Grey label with the status4 icon for a check that is not
                                    // provided for.
                                    _view.GetControlByName("linkLabel6").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status4;
                                }

                        }
                            catch
                            {
                            }
                        }));
                    }
                    #endregion

                    #region Operations
                    // The mortgage, constraint and leasing queries share one cached object. Its
                    // DataWasLoad flag, not a null check, marks the cache as present.
                    if (CreatedOperations.DataWasLoad)
                    {
                        // Rendering runs when any one of the three statuses is filled. It does not
                        // wait for all three.
                        if (Model.RequestStatusCodeMortgage == (int)RequestStatusType.STATUS_DATA_FILLED ||
                            Model.RequestStatusCodeConstraint == (int)RequestStatusType.STATUS_DATA_FILLED ||
                                Model.RequestStatusCodeLeasing == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // The cached object is passed to SetOperations as it is, without
                            // reading the database. Nothing in this method sets
                            // CreatedOperations.DataWasLoad, so this branch runs only after other
                            // code of the view model has set it.
                            SetOperations(CreatedOperations);
                        }
                    }
                    else
                    {
                        ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                                                         {
                                                             // This is the only block whose UI callback reports a
                                                             // failure to the user instead of swallowing it.
                                                             try
                                                             {
                                                                 // Unlike the other sections, the stored result
                                                                 // string is shown whole: no '#' split is applied and
                                                                 // no id is parsed. Statuses with no case, including
                                                                 // STATUS_NOT_DEMANDED, leave the label as it was.
                                                                 switch (Model.RequestStatusCodeMortgage)
                                                                     {
                                                                         // null falls through to the STATUS_UNKNOWN case, so
                                                                         // both show "no data requested".
                                                                         case null:
                                                                         // case null is allowed because
                                                                         // RequestStatusCodeMortgage is a nullable int. The
                                                                         // switch matches a null value directly.
                                                                         case (int)RequestStatusType.STATUS_UNKNOWN:
                                                                             // The mortgage panel uses llMortgage with
                                                                             // imageStatusMortgage, not the numbered linkLabel
                                                                             // and imageStatus names of the other sections.
                                                                             _view.GetControlByName("llMortgage").Text =
                                                                                 "Данные не запрашивались";
                                                                             ((LinkLabel)
                                                                              _view.GetControlByName("llMortgage")).
                                                                                 LinkColor = Color.Black;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusMortgage")).Image = Resources.status0;
                                                                             // Each case ends with break, so exactly one paint
                                                                             // happens for a matching status.
                                                                             break;
                                                                         // The waiting and error cases paint the same text
                                                                         // and differ only in colour and icon.
                                                                         case (int)RequestStatusType.STATUS_WAIT_RESPONSE:
                                                                             // The whole RequestResultMortgage is shown. An error
                                                                             // text is not cut to 60 characters here either.
                                                                             _view.GetControlByName("llMortgage").Text =
                                                                                 Model.RequestResultMortgage;
                                                                             ((LinkLabel)
                                                                              _view.GetControlByName("llMortgage")).
                                                                                 LinkColor = Color.Green;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusMortgage")).Image = Resources.status2;
                                                                             // Unlike the other sections, nothing is cached in
                                                                             // this callback. While DataWasLoad stays false,
                                                                             // every call queues this paint again.
                                                                             break;
                                                                         // The error case paints red with the status3 icon.
                                                                         case (int)RequestStatusType.STATUS_ERROR:
                                                                             // Same text as the waiting case. Only the colour and
                                                                             // icon change below.
                                                                             _view.GetControlByName("llMortgage").Text =
                                                                                 Model.RequestResultMortgage;
                                                                             ((LinkLabel)
                                                                              _view.GetControlByName("llMortgage")).
                                                                                 LinkColor = Color.Red;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusMortgage")).Image = Resources.status3;
                                                                             // Statuses with no case, including
                                                                             // STATUS_DATA_FILLED, fall out of the switch with no
                                                                             // paint.
                                                                             break;
                                                                     }
                                                                 // The three switches run in sequence inside one try.
                                                                 // An exception while painting mortgage skips
                                                                 // constraint and leasing, and the message box is
                                                                 // shown once.
                                                                 switch (Model.RequestStatusCodeConstraint)
                                                                 {
                                                                     // As for mortgage, null falls through to
                                                                     // STATUS_UNKNOWN.
                                                                     case null:
                                                                     // A null status and STATUS_UNKNOWN both give the
                                                                     // black "no data requested" look.
                                                                     case (int)RequestStatusType.STATUS_UNKNOWN:
                                                                         // The constraint panel uses llConstraint with
                                                                         // imageStatusConstraint.
                                                                         _view.GetControlByName("llConstraint").Text = "Данные не запрашивались";
                                                                         ((LinkLabel)_view.GetControlByName("llConstraint")).LinkColor = Color.Black;
                                                                         ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusConstraint")).Image = Resources.status0;
                                                                         // Ends the unknown case, so the constraint label and
                                                                         // icon are set once.
                                                                         break;
                                                                     // Waiting shows the constraint result string as it
                                                                     // is, in green.
                                                                     case (int)RequestStatusType.STATUS_WAIT_RESPONSE:
                                                                         // No '#' split is done, so any '#' and the text
                                                                         // after it appear on the label.
                                                                         _view.GetControlByName("llConstraint").Text = Model.RequestResultConstraint;
                                                                         ((LinkLabel)_view.GetControlByName("llConstraint")).LinkColor = Color.Green;
                                                                         ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusConstraint")).Image = Resources.status2;
                                                                         // Ends the waiting case.
                                                                         break;
                                                                     // The error case shows the constraint result in red
                                                                     // with the status3 icon.
                                                                     case (int)RequestStatusType.STATUS_ERROR:
                                                                         // The full text is shown, with no length limit.
                                                                         _view.GetControlByName("llConstraint").Text = Model.RequestResultConstraint;
                                                                         ((LinkLabel)_view.GetControlByName("llConstraint")).LinkColor = Color.Red;
                                                                         ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusConstraint")).Image = Resources.status3;
                                                                         // Other statuses leave the constraint panel
                                                                         // unchanged.
                                                                         break;
                                                                 }
                                                                 // Leasing is painted last, so it is the one skipped
                                                                 // when either earlier switch throws.
                                                                 switch (Model.RequestStatusCodeLeasing)
                                                                 {
                                                                     // null and STATUS_UNKNOWN share one case for leasing
                                                                     // as well.
                                                                     case null:
                                                                     // Both values give the black label with the status0
                                                                     // icon.
                                                                     case (int)RequestStatusType.STATUS_UNKNOWN:
                                                                         // The leasing panel uses llLeasing with
                                                                         // imageStatusLeasing.
                                                                         _view.GetControlByName("llLeasing").Text = "Данные не запрашивались";
                                                                         ((LinkLabel)_view.GetControlByName("llLeasing")).LinkColor = Color.Black;
                                                                         ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusLeasing")).Image = Resources.status0;
                                                                         // Ends the unknown case.
                                                                         break;
                                                                     // Waiting paints the leasing result in green with
                                                                     // the status2 icon.
                                                                     case (int)RequestStatusType.STATUS_WAIT_RESPONSE:
                                                                         // The result string is shown whole, with no '#'
                                                                         // split.
                                                                         _view.GetControlByName("llLeasing").Text = Model.RequestResultLeasing;
                                                                         ((LinkLabel)_view.GetControlByName("llLeasing")).LinkColor = Color.Green;
                                                                         ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusLeasing")).Image = Resources.status2;
                                                                         // Ends the waiting case.
                                                                         break;
                                                                     // The error case paints the leasing result in red
                                                                     // with the status3 icon.
                                                                     case (int)RequestStatusType.STATUS_ERROR:
                                                                         // The full error text is shown, with no 60-character
                                                                         // cut.
                                                                         _view.GetControlByName("llLeasing").Text = Model.RequestResultLeasing;
                                                                         ((LinkLabel)_view.GetControlByName("llLeasing")).LinkColor = Color.Red;
                                                                         ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatusLeasing")).Image = Resources.status3;
                                                                         // Other statuses, including not demanded, leave
                                                                         // llLeasing unchanged.
                                                                         break;
                                                                 }

                                                             }
                                                             catch (Exception ex)
                                                             {
                                                                 // Shows the full exception text as a warning box on
                                                                 // the UI thread.
                                                                 _view.ShowMessage(
                                                                     ExceptionHelper.GetFullMessage(ex),
                                                                     System.Windows.MessageBoxButton.OK,
                                                                     System.Windows.MessageBoxImage.Warning);
                                                             }
                                                         }));
                    }
                    #endregion

                    #region Accreditation

                    // Accreditation keeps a cached SMEV question, like FNS, but the reloaded
                    // question is not written back to the cache here.
                    if (CreatedAccreditationSMEVQuestion != null)
                    {
                        // With a cached accreditation question, only a filled status triggers the
                        // reload and render. Other statuses keep the earlier paint.
                        if (Model.RequestStatusCodeAccreditation == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // The read goes through uow. Because the result is not stored,
                            // CreatedAccreditationSMEVQuestion keeps the instance loaded earlier,
                            // and each filled call reloads by that same Id.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedAccreditationSMEVQuestion.Id);
                            // A missing row skips the render but leaves the cache set, so the next
                            // call tries the same Id again.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark is set through the view model's DAO before
                                // rendering.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // SetAccreditation runs synchronously, and its exceptions are not
                                // caught here.
                                SetAccreditation(newSmevQuestion);
                            }
                        }
                    }
                    else
                    {
                        // The id is parsed from "<text>#<id>" as for FNS.
                        long? _AccreditationSmevQuestionId = null;

                        // Without '#', the id stays null. The filled path below then throws at
                        // .Value, and the error path only skips caching.
                        if (Model.RequestResultAccreditation != null &&
                            Model.RequestResultAccreditation.IndexOf("#") != -1)
                        {
                            // Parsed outside any try, so a non-numeric accreditation id throws out
                            // of LoadResultQueries before the declaration, GIS GMP and division
                            // sections run.
                            _AccreditationSmevQuestionId =
                                Convert.ToInt64(
                                    Model.RequestResultAccreditation.Substring(
                                        Model.RequestResultAccreditation.IndexOf("#") + 1,
                                        Model.RequestResultAccreditation.Length -
                                        Model.RequestResultAccreditation.IndexOf("#") - 1));
                        }

                        // The filled path renders at once on the calling thread, without
                        // BeginInvoke.
                        if (Model.RequestStatusCodeAccreditation == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // The uncached filled path does not store the question either. The
                            // cache therefore stays null and every later call parses the id and
                            // reloads again while the status stays filled.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(_AccreditationSmevQuestionId.Value);

                            // A null result skips both the shown mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // The same order as the cached path: the shown mark first, then
                                // the render.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Rendering here and in the cached branch goes through the same
                                // SetAccreditation call.
                                SetAccreditation(newSmevQuestion);
                            }
                        }
                        else
                        {
                            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                                                             {
                                                                 // This callback sets only the label text and colour.
                                                                 // No status icon exists for accreditation.
                                                                 try
                                                                 {
                                                                     // A null status or STATUS_UNKNOWN paints the black
                                                                     // label, with no icon change.
                                                                     if (Model.RequestStatusCodeAccreditation == null ||
                                                                         Model.RequestStatusCodeAccreditation ==
                                                                         (int)RequestStatusType.STATUS_UNKNOWN)
                                                                     {
                                                                         // Accreditation uses linkLabel3, and nothing is
                                                                         // cached for this status.
                                                                         _view.GetControlByName("linkLabel3").Text = "Данные не запрашивались";
                                                                         ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.Black;
                                                                     }

                                                                     // The waiting branch reads .Value without a null
                                                                     // check. A waiting status with no '#' throws before
                                                                     // the label changes, and the empty catch absorbs it.
                                                                     if (Model.RequestStatusCodeAccreditation ==
                                                                         (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                                                     {
                                                                         // Reads through the view model's own DAO, since
                                                                         // uow is already disposed when this runs.
                                                                         CreatedAccreditationSMEVQuestion =
                                                                             GetDAO<SMEVQuestionDAO>().
                                                                                 GetById(_AccreditationSmevQuestionId.Value);
                                                                         // Text before '#', or the whole result, painted
                                                                         // green.
                                                                         _view.GetControlByName("linkLabel3").Text =
                                                                             Model.RequestResultAccreditation.IndexOf("#")
                                                                                 != -1
                                                                                 ? Model.RequestResultAccreditation.Substring(
                                                                                     0,
                                                                                     Model.RequestResultAccreditation.
                                                                                         IndexOf("#"))
                                                                                 : Model.RequestResultAccreditation;
                                                                         ((LinkLabel)
                                                                          _view.GetControlByName("linkLabel3")).
                                                                             LinkColor = Color.Green;
                                                                     }

                                                                     // An error with a parsed id caches the question.
                                                                     // Without an id, nothing is cached and the next call
                                                                     // paints again.
                                                                     if (Model.RequestStatusCodeAccreditation ==
                                                                         (int)RequestStatusType.STATUS_ERROR)
                                                                     {
                                                                         // The null check lets an error result with no '#'
                                                                         // still reach the red label below.
                                                                         if (_AccreditationSmevQuestionId != null)
                                                                         {
                                                                             // This read runs on the UI thread through the view
                                                                             // model's DAO, because uow is disposed by the time
                                                                             // the callback executes.
                                                                             CreatedAccreditationSMEVQuestion =
                                                                                 GetDAO<SMEVQuestionDAO>().
                                                                                     GetById(
                                                                                         _AccreditationSmevQuestionId.Value);
                                                                         }

                                                                         // Without a separator, an error text longer than 60
                                                                         // characters is cut to 60 characters plus "...".
                                                                         _view.GetControlByName("linkLabel3").Text =
                                                                             Model.RequestResultAccreditation.IndexOf("#")
                                                                                 != -1
                                                                                 ? Model.RequestResultAccreditation.Substring(
                                                                                     0,
                                                                                     Model.RequestResultAccreditation.
                                                                                         IndexOf("#"))
                                                                                 : Model.RequestResultAccreditation.Length > 60
                                                                                       ? Model.RequestResultAccreditation.Substring(0, 60) + "..."
                                                                                       : Model.RequestResultAccreditation;
                                                                         ((LinkLabel)
                                                                          _view.GetControlByName("linkLabel3")).
                                                                             LinkColor = Color.Red;
                                                                     }

                                                                     // Not demanded caches nothing, so the grey paint is
                                                                     // queued again on each call.
                                                                     if (Model.RequestStatusCodeAccreditation == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                                                     {
                                                                         // Grey text only, since this panel has no status
                                                                         // icon.
                                                                         _view.GetControlByName("linkLabel3").Text = "Не предусмотрен";
                                                                         ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = Color.LightGray;
                                                                     }
                                                                 }
                                                                 catch
                                                                 {
                                                                 }
                                                             }));
                        }
                    }

                    #endregion

                    #region Declaration

                    // Declaration follows the same scheme as accreditation, on linkLabel4. The
                    // reloaded question is not written back to the cache.
                    if (CreatedDeclarationSMEVQuestion != null)
                    {
                        // Declaration mirrors accreditation. A cached question is reloaded and
                        // rendered only for the filled status.
                        if (Model.RequestStatusCodeDeclaration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Read through uow and not stored back, so the cache keeps its earlier
                            // instance and Id.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedDeclarationSMEVQuestion.Id);
                            // A missing row skips the render and keeps the cache, so the same Id
                            // is tried again on the next call.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark is set before SetDeclaration renders the
                                // question.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Synchronous render, and any exception leaves LoadResultQueries.
                                SetDeclaration(newSmevQuestion);
                            }
                        }
                    }
                    else
                    {
                        // Stays null when RequestResultDeclaration is null or has no '#'.
                        long? _DeclarationSmevQuestionId = null;

                        // For example, "Запрос отправлен#2077" yields 2077, and the label shows
                        // "Запрос отправлен".
                        if (Model.RequestResultDeclaration != null &&
                            Model.RequestResultDeclaration.IndexOf("#") != -1)
                        {
                            // Parsed outside any try, so a non-numeric tail stops the method
                            // before GIS GMP and the division queries.
                            _DeclarationSmevQuestionId =
                                Convert.ToInt64(
                                    Model.RequestResultDeclaration.Substring(
                                        Model.RequestResultDeclaration.IndexOf("#") + 1,
                                        Model.RequestResultDeclaration.Length -
                                        Model.RequestResultDeclaration.IndexOf("#") - 1));
                        }

                        // The filled status loads and renders at once, with no callback.
                        if (Model.RequestStatusCodeDeclaration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // As with accreditation, the question is not cached on this path. Each
                            // later filled call repeats the parse and the read.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(_DeclarationSmevQuestionId.Value);

                            // A null result skips the shown mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // Marks the question as shown through the view model's DAO.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Shares SetDeclaration with the cached branch.
                                SetDeclaration(newSmevQuestion);
                            }
                        }
                        else
                        {
                            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                                                             {
                                                                 // Any exception in this callback, including a null
                                                                 // id read through .Value, is absorbed. linkLabel4
                                                                 // then keeps its current text.
                                                                 try
                                                                 {
                                                                     // A null status or STATUS_UNKNOWN gives the black
                                                                     // "no data requested" label.
                                                                     if (Model.RequestStatusCodeDeclaration == null ||
                                                                         Model.RequestStatusCodeDeclaration ==
                                                                         (int)RequestStatusType.STATUS_UNKNOWN)
                                                                     {
                                                                         // Declaration has no status icon. Only linkLabel4's
                                                                         // text and colour change.
                                                                         _view.GetControlByName("linkLabel4").Text = "Данные не запрашивались";
                                                                         ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.Black;
                                                                     }

                                                                     // The waiting status reads .Value unguarded, so it
                                                                     // needs the '#' id to reach the green paint.
                                                                     if (Model.RequestStatusCodeDeclaration ==
                                                                         (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                                                     {
                                                                         // Reads through the view model's own DAO, since
                                                                         // uow is already disposed when this runs.
                                                                         CreatedDeclarationSMEVQuestion =
                                                                             GetDAO<SMEVQuestionDAO>().
                                                                                 GetById(_DeclarationSmevQuestionId.Value);
                                                                         // Text before '#', or the whole result, painted
                                                                         // green.
                                                                         _view.GetControlByName("linkLabel4").Text =
                                                                             Model.RequestResultDeclaration.IndexOf("#") !=
                                                                             -1
                                                                                 ? Model.RequestResultDeclaration.Substring(
                                                                                     0,
                                                                                     Model.RequestResultDeclaration.
                                                                                         IndexOf("#"))
                                                                                 : Model.RequestResultDeclaration;
                                                                         ((LinkLabel)
                                                                          _view.GetControlByName("linkLabel4")).
                                                                             LinkColor = Color.Green;
                                                                     }

                                                                     // The error id is guarded, so a red label appears
                                                                     // even without a parsed id.
                                                                     if (Model.RequestStatusCodeDeclaration ==
                                                                         (int)RequestStatusType.STATUS_ERROR)
                                                                     {
                                                                         // Without an id, CreatedDeclarationSMEVQuestion
                                                                         // stays null and the next call repaints.
                                                                         if (_DeclarationSmevQuestionId != null)
                                                                         {
                                                                             // The question is cached on error, so later calls
                                                                             // take the cached branch and wait for the filled
                                                                             // status.
                                                                             CreatedDeclarationSMEVQuestion =
                                                                                 GetDAO<SMEVQuestionDAO>().
                                                                                     GetById(
                                                                                         _DeclarationSmevQuestionId.Value);
                                                                         }

                                                                         // Example of the cut: a 75-character error with no
                                                                         // '#' shows its first 60 characters followed by
                                                                         // "...". A 40-character error is shown whole.
                                                                         _view.GetControlByName("linkLabel4").Text =
                                                                             Model.RequestResultDeclaration.IndexOf("#") !=
                                                                             -1
                                                                                 ? Model.RequestResultDeclaration.Substring(
                                                                                     0,
                                                                                     Model.RequestResultDeclaration.
                                                                                         IndexOf("#"))
                                                                                 : Model.RequestResultDeclaration.Length > 60
                                                                                       ? Model.RequestResultDeclaration.Substring(0, 60) + "..."
                                                                                       : Model.RequestResultDeclaration;
                                                                         ((LinkLabel)
                                                                          _view.GetControlByName("linkLabel4")).
                                                                             LinkColor = Color.Red;
                                                                     }

                                                                     // Not demanded caches nothing.
                                                                     if (Model.RequestStatusCodeDeclaration == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                                                     {
                                                                         // Grey label only, with no icon for this panel.
                                                                         _view.GetControlByName("linkLabel4").Text = "Не предусмотрен";
                                                                         ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = Color.LightGray;
                                                                     }
                                                                 }
                                                                 catch
                                                                 {
                                                                 }
                                                             }));
                        }
                    }

                    #endregion

                    #region GISGMP
                    // The payment-list path is used only when the GIS GMP version check passes for
                    // the portal. With a cached list but a failing version check, control falls
                    // through to the SMEV-question path in the else branch.
                    if (CreatedGISGMPPayment != null && GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion, checkPGU: true))
                    {
                        // With the list cached and the version check passing, waiting and error
                        // statuses cause no repaint. Only a filled status renders the list.
                        if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // The list is shown with an empty result message.
                            SetGISGMPPayment(new ListGISGMPPaymentWithMessage() { List = CreatedGISGMPPayment, ResultMessage = "" });
                        }
                    }
                    else
                    {
                        // This is the SMEV-question path for payments. The question is reloaded
                        // only once the status is filled.
                        if (CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            // On this path the question is re-read by the id in the result string,
                            // not by the cached question's own Id.
                            if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_DATA_FILLED)
                            {
                                // Payments are requested only with enough payer identity: a
                                // document type and number, a 12-character personal INN, or a
                                // 10-character organisation INN with a 9-character KPP. Without
                                // these, a null question is passed to SetGISGMPPayment.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                {
                                    // Despite its name, newSmevQuestion is the DAO on uow. No '#'
                                    // check is made before the parse: if '#' is missing, IndexOf
                                    // gives -1, the substring starts at 0 with length Length -
                                    // (-1) - 1 = Length, and the whole string is converted. "12"
                                    // would give 12, and "Ошибка" throws FormatException out of
                                    // the method.
                                    var newSmevQuestion = new SMEVQuestionDAO(uow);
                                    // The question id is the tail after '#' of
                                    // RequestResultGISGMP.
                                    var idSMEVQuestion =
                                        Convert.ToInt64(Model.RequestResultGISGMP.Substring(
                                            Model.RequestResultGISGMP.IndexOf("#") + 1,
                                            Model.RequestResultGISGMP.Length -
                                            Model.RequestResultGISGMP.IndexOf("#") - 1));
                                    // The result of GetById replaces the cache. A null result
                                    // sends the next call into the uncached path.
                                    CreatedGISGMPPaymentSMEVQuestion = newSmevQuestion.GetById(idSMEVQuestion);
                                }
                                else
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                // SetGISGMPPayment has two call forms: this one with the SMEV
                                // question, and one with a ListGISGMPPaymentWithMessage on the
                                // list paths. Here it runs even when the identity rule cleared the
                                // question to null.
                                SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        }
                        else
                        {
                            // Despite its name, this variable holds the GIS GMP question id, and
                            // only in the legacy branch further down.
                            long? _FNSSmevQuestionId = null;
                            // listId stays null when the result is null or lacks '#'. The id list
                            // below is then empty.
                            string listId = null;

                            // Only the text after the first '#' is kept. A second '#' in that tail
                            // stays part of listId.
                            if (Model.RequestResultGISGMP != null && Model.RequestResultGISGMP.IndexOf("#") != -1)
                            {
                                // For the payment-list path, the tail after '#' holds payment ids
                                // separated by '&', with a trailing separator.
                                listId =
                                    Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1,
                                                                        Model.RequestResultGISGMP.Length -
                                                                        Model.RequestResultGISGMP.IndexOf("#") -
                                                                        1);
                            }

                            // This branch is reached when the payment list was empty or the
                            // version check failed. Repeating the check here separates the two
                            // cases, so a passing check means only that no list was cached yet.
                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion, checkPGU: true))
                            {
                                // Declared before the status test so that both the filled path and
                                // the queued callback use the same list. The lambda captures it.
                                List<string> idsstring = new List<string>();
                                // Takes the last character off and splits on '&'. For example,
                                // "15&16&" becomes "15&16", which gives ids 15 and 16. An empty or
                                // null tail gives an empty list.
                                if (!string.IsNullOrEmpty(listId))
                                {
                                    // The tail is expected to end with '&'. Without one, its last
                                    // character is dropped: "15&16" gives 15 and 1. A tail of just
                                    // "&" gives one empty id, which later makes Convert.ToInt64
                                    // throw FormatException.
                                    idsstring = listId.Substring(0, listId.Length - 1).Split('&').ToList();
                                }
                                // The filled status loads every listed payment at once on the
                                // calling thread. Other statuses defer to the callback.
                                if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_DATA_FILLED)
                                {
                                    // && binds tighter than ||, so the first alternative needs
                                    // both the document type and the document number. For example,
                                    // a 12-character PhysicalInn alone passes, while a
                                    // 10-character JuridicalInn with a null JuridicalKpp fails
                                    // that alternative.
                                    if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                    || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                    || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                    {
                                        // Loads each listed payment by id, in list order. A
                                        // non-numeric id makes Convert.ToInt64 throw.
                                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                                        // One entry per id, in the order of the result string.
                                        // Duplicate ids load and add the same payment twice.
                                        foreach (var id in idsstring)
                                        {
                                            // Read through the view model's DAO, not uow. A
                                            // non-numeric id throws out of LoadResultQueries,
                                            // since no try surrounds this loop.
                                            var payments = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                            // The list fills in place, so a throw partway through
                                            // leaves CreatedGISGMPPayment holding only the
                                            // payments loaded before it.
                                            CreatedGISGMPPayment.Add(payments);
                                        }
                                    }
                                    else
                                        CreatedGISGMPPayment = new List<GISGMPPayment>();
                                    // The cached list is wrapped with an empty ResultMessage, the
                                    // same as in the cached branch above.
                                    SetGISGMPPayment(new ListGISGMPPaymentWithMessage() { List = CreatedGISGMPPayment, ResultMessage = "" });
                                }
                                else
                                {
                                    ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                                    {

                                        // In this callback the payment list is rebuilt for both
                                        // the waiting and the error status, so the cache holds the
                                        // payments known so far.
                                        try
                                        {
                                            // GIS GMP uses linkLabel2 and has no status icon, so
                                            // only text and colour are painted.
                                            if (Model.RequestStatusCodeGISGMP == null ||
                                                Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_UNKNOWN)
                                            {
                                                // Nothing is cached for the unknown status, so later
                                                // calls queue this callback again.
                                                _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались";
                                                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Black;
                                            }


                                            // Rebuilding the list here makes CreatedGISGMPPayment
                                            // non-null. The next call with a passing version check
                                            // then takes the cached branch at the top of the
                                            // region and waits for the filled status.
                                            if (Model.RequestStatusCodeGISGMP ==
                                                (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                            {
                                                // The same payer-identity rule applies as for the
                                                // filled status.
                                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                                || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                                || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                                {
                                                    // A new list replaces the old one rather than adding
                                                    // to it, so each run reflects the ids now in the
                                                    // result string.
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                    // idsstring was built when LoadResultQueries ran, so
                                                    // this loop uses the ids from that moment even
                                                    // though Model is read again for the status.
                                                    foreach (var id in idsstring)
                                                    {
                                                        // A non-numeric id throws here. The catch absorbs
                                                        // it, and the label is not repainted.
                                                        var payments = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                        // The entries are added in the order of the id list,
                                                        // duplicates included.
                                                        CreatedGISGMPPayment.Add(payments);
                                                    }
                                                }
                                                else
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                // Text before '#', or the whole result, painted
                                                // green.
                                                _view.GetControlByName("linkLabel2").Text =
                                                Model.RequestResultGISGMP.IndexOf("#") != -1
                                                    ? Model.RequestResultGISGMP.Substring(0,
                                                                                         Model.RequestResultGISGMP.
                                                                                             IndexOf("#"))
                                                    : Model.RequestResultGISGMP;
                                                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor =
                                                    Color.Green;
                                            }

                                            // The error status rebuilds the list exactly as the
                                            // waiting one does. Only the label colour differs.
                                            if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_ERROR)
                                            {
                                                // The same identity rule as the waiting and filled
                                                // paths. Failing it caches an empty list, which
                                                // still counts as cached.
                                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                                || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                                || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                                {
                                                    // A new list per run, as in the waiting branch.
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                    // Uses the ids captured when LoadResultQueries built
                                                    // idsstring.
                                                    foreach (var id in idsstring)
                                                    {
                                                        // Read through the view model's DAO on the UI
                                                        // thread. A failure ends in the empty catch.
                                                        var payments = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                        // The entries keep the order of the result string's
                                                        // ids.
                                                        CreatedGISGMPPayment.Add(payments);
                                                    }
                                                }
                                                else
                                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                // The red text is the part before '#', with no
                                                // 60-character cut for GIS GMP.
                                                _view.GetControlByName("linkLabel2").Text =
                                                Model.RequestResultGISGMP.IndexOf("#") != -1
                                                    ? Model.RequestResultGISGMP.Substring(0,
                                                                                         Model.RequestResultGISGMP.
                                                                                             IndexOf("#"))
                                                    : Model.RequestResultGISGMP;
                                                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                                            }

                                            // Not demanded leaves CreatedGISGMPPayment null, so
                                            // every later call queues this paint again.
                                            if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                            {
                                                // Grey label only for a payment query that is not
                                                // provided for.
                                                _view.GetControlByName("linkLabel2").Text = "Не предусмотрен";
                                                ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.LightGray;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }));
                                }
                            }
                            else
                            {
                                ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                                {
                                    // With the version check failing, the label is first reset to
                                    // "no data requested" on the UI thread. The status check after
                                    // it may then load and render the question.
                                    try
                                    {
                                        ((LinkLabel)_view.GetControlByName("linkLabel2")).Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Black;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Failures in this callback go to ExceptionHandler with
                                        // the control name, and are not swallowed.
                                        ExceptionHandler("linkLabel2", ex);
                                    }
                                }));
                                // The question is loaded for any status other than null,
                                // STATUS_UNKNOWN and STATUS_NOT_DEMANDED, so the waiting and error
                                // statuses load it too.
                                if (Model.RequestStatusCodeGISGMP != null && Model.RequestStatusCodeGISGMP != (int)RequestStatusType.STATUS_UNKNOWN && Model.RequestStatusCodeGISGMP != (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                {
                                    // The reset above is only queued by BeginInvoke. The load and
                                    // SetGISGMPPayment below do not wait for it, so when this
                                    // method runs on the UI thread, the reset executes after them.
                                    if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                        || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                        || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                    {
                                        // A missing '#' or a non-numeric id is reported through
                                        // ExceptionHandler. The cached question then keeps its
                                        // previous value.
                                        try
                                        {
                                            // The DAO is built on uow, which is still open here
                                            // because this code runs synchronously inside the
                                            // using block.
                                            var newSmevQuestion = new SMEVQuestionDAO(uow);
                                            // A result string without '#' is parsed whole, as
                                            // traced for the cached path. Anything not numeric
                                            // throws and is sent to ExceptionHandler.
                                            _FNSSmevQuestionId =
                                                Convert.ToInt64(Model.RequestResultGISGMP.Substring(
                                                    Model.RequestResultGISGMP.IndexOf("#") + 1,
                                                    Model.RequestResultGISGMP.Length -
                                                    Model.RequestResultGISGMP.IndexOf("#") - 1));
                                            // On success, the cache moves to the SMEV-question
                                            // path. The next call then enters the cached-question
                                            // branch above and reloads only once the status is
                                            // filled.
                                            CreatedGISGMPPaymentSMEVQuestion =
                                                newSmevQuestion.GetById(_FNSSmevQuestionId.Value);
                                        }
                                        catch (Exception ex)
                                        {
                                            // The failure is reported under the name linkLabel2,
                                            // the same as a failure in the queued reset, even
                                            // though it came from parsing or loading.
                                            ExceptionHandler("linkLabel2", ex);
                                        }
                                    }
                                    else
                                        CreatedGISGMPPaymentSMEVQuestion = null;
                                    // Called even when the identity rule failed and the question
                                    // is null.
                                    SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                                }
                            }
                        }
                    }

                    #endregion

                    #region DivisionFNS

                    // Registration with the tax office division, rendered by SetFnsDivision with
                    // DIVISION_REGISTRATION. Otherwise it follows the FNS block, with the label
                    // only and no icon.
                    if (CreatedFnsDivisionSMEVQuestion != null)
                    {
                        // A cached division registration question is reloaded only for the filled
                        // status. Other statuses keep the earlier paint.
                        if (Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Read through uow by the cached question's own Id.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedFnsDivisionSMEVQuestion.Id);
                            // Stored back even when null, so a missing row sends the next call
                            // into the parsing branch.
                            CreatedFnsDivisionSMEVQuestion = newSmevQuestion;

                            // A null reload skips both the shown mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // Marks the question as shown through the view model's DAO before
                                // rendering.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // The request type argument selects which division result
                                // SetFnsDivision fills.
                                SetFnsDivision(newSmevQuestion, FnsDivisionRequestTypeEnum.DIVISION_REGISTRATION);
                            }
                        }
                    }
                    else
                    {
                        // The id is parsed from RequestResultFnsDivisionRegistration by the same
                        // '#' rule.
                        long? _FNSSmevQuestionId = null;

                        // Without '#', the id stays null. The filled and waiting paths then throw
                        // at .Value, and the error path skips caching.
                        if (Model.RequestResultFnsDivisionRegistration != null && Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1)
                        {
                            // Parsed outside any try, so a non-numeric tail throws out of
                            // LoadResultQueries before the deregistration section.
                            _FNSSmevQuestionId =
                                Convert.ToInt64(Model.RequestResultFnsDivisionRegistration.Substring(Model.RequestResultFnsDivisionRegistration.IndexOf("#") + 1,
                                                                                 Model.RequestResultFnsDivisionRegistration.Length -
                                                                                 Model.RequestResultFnsDivisionRegistration.IndexOf("#") -
                                                                                 1));
                        }

                        // The filled status loads and renders at once on the calling thread.
                        if (Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Expects a parsed id. A null id makes .Value throw
                            // InvalidOperationException here.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(_FNSSmevQuestionId.Value);
                            // Caching sends the next call to the cached branch, which reloads by
                            // this question's Id.
                            CreatedFnsDivisionSMEVQuestion = newSmevQuestion;

                            // A null result skips the shown mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark comes first, as in every SMEV-question section.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // DIVISION_REGISTRATION selects the registration result within
                                // SetFnsDivision.
                                SetFnsDivision(newSmevQuestion, FnsDivisionRequestTypeEnum.DIVISION_REGISTRATION);
                            }
                        }
                        else
                        {
                            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {

                                // Any exception in this callback is absorbed, and
                                // lStatusFnsDivision keeps its current text.
                                try
                                {
                                    // A null status or STATUS_UNKNOWN gives the black label, with
                                    // no icon for this panel.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == null ||
                                        Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_UNKNOWN)
                                    {
                                        // The division panel uses the label lStatusFnsDivision.
                                        _view.GetControlByName("lStatusFnsDivision").Text = "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.Black;
                                    }

                                    // The waiting branch reads the id unguarded, so a waiting
                                    // result with no '#' leaves the label unpainted.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                    {
                                        // Read through the view model's DAO on the UI thread,
                                        // because uow is disposed by then.
                                        CreatedFnsDivisionSMEVQuestion =
                                            GetDAO<SMEVQuestionDAO>().GetById(_FNSSmevQuestionId.Value);

                                        // Text before '#', or the whole result, painted green.
                                        _view.GetControlByName("lStatusFnsDivision").Text =
                                            Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1
                                                ? Model.RequestResultFnsDivisionRegistration.Substring(0, Model.RequestResultFnsDivisionRegistration.IndexOf("#"))
                                                : Model.RequestResultFnsDivisionRegistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor =
                                            Color.Green;
                                    }

                                    // The error id is guarded, so a red label appears even with no
                                    // parsed id.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_ERROR)
                                    {
                                        // Without an id, nothing is cached and the next call
                                        // repaints.
                                        if (_FNSSmevQuestionId != null)
                                        {
                                            // Caching on error sends later calls to the cached
                                            // branch, which waits for the filled status.
                                            CreatedFnsDivisionSMEVQuestion =
                                                GetDAO<SMEVQuestionDAO>().GetById(_FNSSmevQuestionId.Value);
                                        }

                                        // Without a separator, an error text longer than 60
                                        // characters is cut to 60 characters plus "...".
                                        _view.GetControlByName("lStatusFnsDivision").Text =
                                            Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1
                                                ? Model.RequestResultFnsDivisionRegistration.Substring(0, Model.RequestResultFnsDivisionRegistration.IndexOf("#"))
                                                : Model.RequestResultFnsDivisionRegistration.Length > 60
                                                    ? Model.RequestResultFnsDivisionRegistration.Substring(0, 60) + "..."
                                                    : Model.RequestResultFnsDivisionRegistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor =
                                            Color.Red;
                                    }

                                    // Not demanded caches nothing and is repainted on each call.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                    {
                                        // Grey label only, as for the other panels without icons.
                                        _view.GetControlByName("lStatusFnsDivision").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.LightGray;
                                    }
                                }
                                catch
                                {
                                }

                            }));
                        }
                    }

                    #endregion

                    #region DivisionFNSDeregistration

                    // Deregistration with the division mirrors the registration block, using
                    // DIVISION_UNREGISTRATION and its own label.
                    if (CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                    {
                        // The deregistration cache and status code are separate from
                        // registration's, so the two division queries progress independently.
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Read through uow by the cached question's Id.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedFnsDivisionDeregistrationSMEVQuestion.Id);
                            // Overwritten even with null, sending the next call back to parsing.
                            CreatedFnsDivisionDeregistrationSMEVQuestion = newSmevQuestion;

                            // A missing row skips the shown mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // Marks the question as shown before rendering.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // DIVISION_UNREGISTRATION selects the deregistration result within
                                // SetFnsDivision.
                                SetFnsDivision(newSmevQuestion, FnsDivisionRequestTypeEnum.DIVISION_UNREGISTRATION);
                            }
                        }
                    }
                    else
                    {
                        // The id is parsed from RequestResultFnsDivisionDeregistration.
                        long? _FNSSmevQuestionId = null;

                        // Without '#', the id stays null, with the same consequences as in the
                        // registration section.
                        if (Model.RequestResultFnsDivisionDeregistration != null && Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1)
                        {
                            // A non-numeric tail throws out of LoadResultQueries here. This is the
                            // last section, so only its own output is lost.
                            _FNSSmevQuestionId =
                                Convert.ToInt64(Model.RequestResultFnsDivisionDeregistration.Substring(Model.RequestResultFnsDivisionDeregistration.IndexOf("#") + 1,
                                                                                 Model.RequestResultFnsDivisionDeregistration.Length -
                                                                                 Model.RequestResultFnsDivisionDeregistration.IndexOf("#") -
                                                                                 1));
                        }

                        // The filled status loads and renders at once.
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Needs a parsed id, because .Value is read without a check.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(_FNSSmevQuestionId.Value);
                            // Caching sends later calls to the cached branch.
                            CreatedFnsDivisionDeregistrationSMEVQuestion = newSmevQuestion;

                            // A null result skips the mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark is set through the view model's DAO.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Rendered with DIVISION_UNREGISTRATION.
                                SetFnsDivision(newSmevQuestion, FnsDivisionRequestTypeEnum.DIVISION_UNREGISTRATION);
                            }
                        }
                        else
                        {
                            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {

                                // Failures in this callback are absorbed, and the deregistration
                                // label keeps its text.
                                try
                                {
                                    // A null status or STATUS_UNKNOWN gives the black "no data
                                    // requested" label.
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == null ||
                                        Model.RequestStatusCodeFnsDivisionDeregistration ==
                                        (int)RequestStatusType.STATUS_UNKNOWN)
                                    {
                                        // The deregistration panel uses
                                        // lStatusFnsDivisionDeregistration and has no icon.
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text =
                                            "Данные не запрашивались";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor =
                                            Color.Black;
                                    }

                                    // The waiting status reads the id unguarded, so it needs the
                                    // '#' tail to paint.
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration ==
                                        (int)RequestStatusType.STATUS_WAIT_RESPONSE)
                                    {
                                        // Read through the view model's DAO, since uow is disposed
                                        // by the time this runs.
                                        CreatedFnsDivisionDeregistrationSMEVQuestion =
                                            GetDAO<SMEVQuestionDAO>().GetById(_FNSSmevQuestionId.Value);

                                        // Text before '#', or the whole result, painted green.
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text =
                                            Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1
                                                ? Model.RequestResultFnsDivisionDeregistration.Substring(0,
                                                        Model.RequestResultFnsDivisionDeregistration.IndexOf("#"))
                                                : Model.RequestResultFnsDivisionDeregistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor =
                                            Color.Green;
                                    }

                                    // The error path guards the id, so the red label appears with
                                    // or without it.
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration ==
                                        (int)RequestStatusType.STATUS_ERROR)
                                    {
                                        // With a null id, nothing is cached.
                                        if (_FNSSmevQuestionId != null)
                                        {
                                            // Caches the question so that later calls wait in the
                                            // cached branch.
                                            CreatedFnsDivisionDeregistrationSMEVQuestion =
                                                GetDAO<SMEVQuestionDAO>().GetById(_FNSSmevQuestionId.Value);
                                        }

                                        // Same 60-character cut as the registration panel. For
                                        // example, a 61-character error with no '#' shows 60
                                        // characters and "...".
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text =
                                            Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1
                                                ? Model.RequestResultFnsDivisionDeregistration.Substring(0,
                                                        Model.RequestResultFnsDivisionDeregistration.IndexOf("#"))
                                                : Model.RequestResultFnsDivisionDeregistration.Length > 60
                                                    ? Model.RequestResultFnsDivisionDeregistration.Substring(0, 60) + "..."
                                                    : Model.RequestResultFnsDivisionDeregistration;
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor =
                                            Color.Red;
                                    }

                                    // Not demanded is repainted on each call, because nothing is
                                    // cached.
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration ==
                                        (int)RequestStatusType.STATUS_NOT_DEMANDED)
                                    {
                                        // Grey label for a query that is not provided for.
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor =
                                            Color.LightGray;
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
                    #region FNS

                    // With no statement or no portal id, only already-cached results are
                    // re-rendered once filled. No labels are painted and no ids are parsed. USMT
                    // and the mortgage, constraint and leasing operations are not handled in this
                    // branch.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        // Model is still read on this branch, which is entered when Model is null
                        // or has no PguId.
                        if (Model.RequestStatusCodeFNS == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // The cached question's Id is used, so no result string is parsed on
                            // this branch.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedFNSSMEVQuestion.Id);
                            // Stored back even when null, which clears the cache.
                            CreatedFNSSMEVQuestion = newSmevQuestion;

                            // A null reload skips the mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark comes before the render, as in the main branch.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Same synchronous SetFNS call as the main branch.
                                SetFNS(newSmevQuestion);
                            }
                        }
                    }

                    #endregion

                    #region Stealing
                    // Re-renders the cached stealing flag without touching the database.
                    if (CreatedStealing.Bool != null)
                    {
                        // Only a cached flag with a filled status is rendered. Nothing is painted
                        // otherwise.
                        if (Model.RequestStatusCodeStealing == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // The flag and id come from a callback of an earlier main-branch pass.
                            SetStealing(CreatedStealing);
                        }
                    }
                    #endregion

                    #region Personal Stealing

                    // Psm is re-rendered only if an earlier main-branch pass cached it.
                    if (CreatedStealingPsm.Bool != null)
                    {
                        // Only the filled status renders.
                        if (Model.RequestStatusCodeStealingPsm == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // No database access, only the cached flag and id.
                            SetStealingPsm(CreatedStealingPsm);
                        }
                    }

                    #endregion

                    #region Service Stealing

                    // Svr is handled the same way as the other cached stealing flags.
                    if (CreatedStealingSvr.Bool != null)
                    {
                        // Only the filled status renders.
                        if (Model.RequestStatusCodeStealingSvr == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Renders the stored flag and id.
                            SetStealingSvr(CreatedStealingSvr);
                        }
                    }

                    #endregion

                    #region Registration

                    // The registration flag keeps the direction fixed when it was cached.
                    if (CreatedRegistration.Bool != null)
                    {
                        // Only the filled status renders.
                        if (Model.RequestStatusCodeRegistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // No service-code check is made here. The cached flag is used as it
                            // is.
                            SetRegistration(CreatedRegistration);
                        }
                    }

                    #endregion

                    #region Accreditation

                    // The accreditation question is reloaded by its cached Id, as in the main
                    // branch.
                    if (CreatedAccreditationSMEVQuestion != null)
                    {
                        // Only the filled status triggers the reload.
                        if (Model.RequestStatusCodeAccreditation == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Not stored back, so the cache keeps its earlier instance.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedAccreditationSMEVQuestion.Id);
                            // A null reload skips the mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark comes first.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Same SetAccreditation call as the main branch.
                                SetAccreditation(newSmevQuestion);
                            }
                        }
                    }

                    #endregion

                    #region Declaration

                    // Declaration follows the accreditation pattern on this branch.
                    if (CreatedDeclarationSMEVQuestion != null)
                    {
                        // Only the filled status triggers the reload.
                        if (Model.RequestStatusCodeDeclaration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Read through uow and not written back.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedDeclarationSMEVQuestion.Id);
                            // A missing row skips the render.
                            if (newSmevQuestion != null)
                            {
                                // The question is marked as shown before rendering.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // Same synchronous render as the main branch.
                                SetDeclaration(newSmevQuestion);
                            }
                        }
                    }

                    #endregion

                    #region GISGMP
                    // In this branch a passing version check reloads the whole payment list by
                    // payer identity, instead of by the ids stored in the result string.
                    if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion, checkPGU: true))
                    {
                        // A null list means no main-branch pass cached payments yet. Nothing is
                        // loaded here in that case.
                        if (CreatedGISGMPPayment != null)
                        {
                            // Only a filled status replaces and renders the list.
                            if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_DATA_FILLED)
                            {
                                // The same payer-identity rule as the main branch. Failing it
                                // yields an empty list.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                    || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                    || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                {
                                    // The payment DAO is built on uow, which is still open because
                                    // this code runs synchronously.
                                    var payments = new GISGMPPaymentDAO(uow);
                                    // Payments are selected by an identity built from the
                                    // statement. The literal 643 is passed through unchanged,
                                    // together with the version.
                                    CreatedGISGMPPayment = payments.GetAll(GISGMPHelper.GetEPGUStatementIdentity(Model, (IdentityDocumentType)null, 643, GisGmpVersion));
                                }
                                else
                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                // Rendered with an empty ResultMessage, as on every list path.
                                SetGISGMPPayment(new ListGISGMPPaymentWithMessage() { List = CreatedGISGMPPayment, ResultMessage = "" });
                            }
                        }
                    }
                    else {
                        // With the version check failing, the SMEV question is reloaded by the id
                        // after '#', as in the main branch.
                        if (CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            // Only a filled status reloads the question.
                            if (Model.RequestStatusCodeGISGMP == (int)RequestStatusType.STATUS_DATA_FILLED)
                            {
                                // Failing the identity rule clears the cached question to null
                                // before rendering.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null
                                    || (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12)
                                    || (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                                {
                                    // Despite its name, newSmevQuestion holds the DAO, not a
                                    // question.
                                    var newSmevQuestion = new SMEVQuestionDAO(uow);
                                    // No '#' check is made before the parse. A missing separator
                                    // makes the whole result string be parsed, as traced in the
                                    // main branch.
                                    var idSMEVQuestion =
                                        Convert.ToInt64(Model.RequestResultGISGMP.Substring(
                                            Model.RequestResultGISGMP.IndexOf("#") + 1,
                                            Model.RequestResultGISGMP.Length -
                                            Model.RequestResultGISGMP.IndexOf("#") - 1));
                                    // Replaces the cached question with the fresh read, which may
                                    // be null.
                                    CreatedGISGMPPaymentSMEVQuestion = newSmevQuestion.GetById(idSMEVQuestion);
                                }
                                else
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                // Called even when the question is null.
                                SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        }
                    }

                    #endregion

                    #region FNS

                    // Re-renders the cached division registration result once filled.
                    if (CreatedFnsDivisionSMEVQuestion != null)
                    {
                        // Re-renders the division registration only if an earlier pass cached its
                        // question.
                        if (Model.RequestStatusCodeFnsDivisionRegistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Reloads by the cached question's Id through uow.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedFnsDivisionSMEVQuestion.Id);
                            // Stored back even when null.
                            CreatedFnsDivisionSMEVQuestion = newSmevQuestion;

                            // A null reload skips the mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // The shown mark comes before rendering.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // DIVISION_REGISTRATION selects the registration result.
                                SetFnsDivision(newSmevQuestion, FnsDivisionRequestTypeEnum.DIVISION_REGISTRATION);
                            }
                        }
                    }

                    #endregion

                    #region FNS

                    // Re-renders the cached division deregistration result once filled.
                    if (CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                    {
                        // Re-renders the deregistration only if its question was cached earlier.
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == (int)RequestStatusType.STATUS_DATA_FILLED)
                        {
                            // Reloads by the cached question's Id through uow.
                            var newSmevQuestion = new SMEVQuestionDAO(uow).GetById(CreatedFnsDivisionDeregistrationSMEVQuestion.Id);
                            // Overwritten even when null, which clears the cache.
                            CreatedFnsDivisionDeregistrationSMEVQuestion = newSmevQuestion;

                            // A null reload skips the mark and the render.
                            if (newSmevQuestion != null)
                            {
                                // Marks the question as shown through the view model's DAO.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(newSmevQuestion.Id);
                                // DIVISION_UNREGISTRATION selects the deregistration result.
                                SetFnsDivision(newSmevQuestion, FnsDivisionRequestTypeEnum.DIVISION_UNREGISTRATION);
                            }
                        }
                    }

                    #endregion
                }
            }
        }
    }
}
