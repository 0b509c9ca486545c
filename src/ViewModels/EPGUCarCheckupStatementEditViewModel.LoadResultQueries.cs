/*
 * Refreshes the edit form's display of results for the FNS, three stealing, GIS GMP payment, FNS
 * division registration and FNS division deregistration requests, using the status codes and
 * result strings stored on Model. For each request the method checks whether a result is already
 * held in a Created* field. If one is and the stored status code is 1, the held result is reloaded
 * where needed and handed to the matching Set* method. If none is held, an id is parsed from the
 * part of the result string after '#', and the record is loaded or a label and status image update
 * is queued on the form through BeginInvoke. The queued updates for statuses 2 and 3 fill the
 * Created* fields, so a later call takes the held-result path. When Model lacks a PguId, only the
 * held-result paths run.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.UI.Common.UserControls.Report;
using System.Windows.Forms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Core.Data.Domain;
using IS.GTNExpert.Platform.Core.Data.Domain;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Core.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;

using IS.GTNExpert.DAL.GISGMP;
using System.Linq;
using System.Drawing;
using IS.GTNExpert.UI.GISGMP.Enums;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.Core.Data.Consts.GISGMP;
using IS.GTNExpert.Core.Data.Domain.SMEV;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        /// <summary>
        /// Which path each request takes depends on state left by earlier calls in the Created*
        /// fields. A first call with nothing held parses the result strings. Later calls after a
        /// status 2 or 3 update reload or reuse what that update stored. The isFirstLoad argument
        /// does not affect any branch below.
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            // The SMEVQuestionDAO and GISGMPPaymentDAO instances built directly in this method
            // share this one unit of work. The queued BeginInvoke lambdas may run after this block
            // has disposed it, and they load through GetDAO instead.
            using (var unitOfWork = new UnitOfWork(false))
            {
                // With a PguId present, each request with no held result is rebuilt from its
                // stored result string. Without one, the else branch at the bottom only refreshes
                // results that are already held.
                if (Model != null && Model.PguId != null)
                {
                    // Запрос в ФНС
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        // Only status 1 does anything here: it reloads the held question and
                        // passes it to SetFNS. Any other status leaves both the held question and
                        // the form as they are.
                        if (Model.RequestStatusCodeFNS == 1)
                        {
                            // Reloading by the held Id picks up anything saved since the question
                            // was stored. The reloaded value replaces the field even when it is
                            // null, and a null field sends the next call down the parse branch
                            // below.
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                            CreatedFNSSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                // The question is marked through the DAO from GetDAO, not through
                                // the local unitOfWork used for the load just above, and only
                                // after the null check.
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFNS(smevQuestion);
                            }
                        }
                    }
                    else
                    {
                        // fnsId stays null unless RequestResultFNS is non-null and contains '#'.
                        // The queued status 3 update checks for that null case; status 1 and 2
                        // read the value directly.
                        long? fnsId = null;
                        if (Model.RequestResultFNS != null && Model.RequestResultFNS.IndexOf("#") != -1)
                        {
                            // The id is everything after the first '#'. For "Done#1234", '#' is at
                            // index 4, the substring starts at 5 with length 9 - 4 - 1 = 4, giving
                            // "1234" and fnsId 1234. Non-digit text after '#' makes
                            // Convert.ToInt64 throw outside any try.
                            fnsId = Convert.ToInt64(Model.RequestResultFNS.Substring(Model.RequestResultFNS.IndexOf("#") + 1, Model.RequestResultFNS.Length - Model.RequestResultFNS.IndexOf("#") - 1));
                        }
                        // Status 1 expects RequestResultFNS to have carried a '#' and an id, since
                        // fnsId.Value is read without a check.
                        if (Model.RequestStatusCodeFNS == 1)
                        {
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(fnsId.Value);
                            // Storing the loaded question means the next call enters the
                            // held-question branch above instead of parsing the string again.
                            CreatedFNSSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFNS(smevQuestion);
                            }
                        }
                        else
                        {
                            ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {
                                // The lambda runs later on the form's UI thread and reads Model at
                                // that time, while fnsId is the value captured from this call. A
                                // closed form makes the control lookups throw, and the catch below
                                // discards that.
                                try
                                {
                                    // Null and 0 are handled alike: "not requested" text in black
                                    // with the status0 image. The checks are separate ifs, but
                                    // each status value matches at most one of them, and status 1
                                    // never reaches this lambda.
                                    if (Model.RequestStatusCodeFNS == null || Model.RequestStatusCodeFNS == 0)
                                    {
                                        _view.GetControlByName("linkLabel1").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status0;
                                    }
                                    // Status 2 loads the question by the parsed id and keeps it in
                                    // CreatedFNSSMEVQuestion, so the next call takes the held
                                    // branch. It shows the result text in green with the status2
                                    // image.
                                    if (Model.RequestStatusCodeFNS == 2)
                                    {
                                        CreatedFNSSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(fnsId.Value);
                                        // Only the text before '#' is shown: "Done#1234" displays
                                        // as "Done". A string without '#' is shown whole, with no
                                        // length limit, unlike status 3.
                                        _view.GetControlByName("linkLabel1").Text = Model.RequestResultFNS.IndexOf("#") != -1 ? Model.RequestResultFNS.Substring(0, Model.RequestResultFNS.IndexOf("#")) : Model.RequestResultFNS;
                                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Green;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status2;
                                    }
                                    // Status 3 loads the question only when an id was parsed, so a
                                    // plain message with no '#' still gets its red label.
                                    if (Model.RequestStatusCodeFNS == 3)
                                    {
                                        if (fnsId != null)
                                        {
                                            CreatedFNSSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(fnsId.Value);
                                        }
                                        // With '#', the prefix is shown uncut. Without it, text
                                        // longer than 60 characters is cut: a 75-character message
                                        // shows its first 60 characters plus "...", 63 characters
                                        // in all. A message of exactly 60 characters is shown
                                        // whole.
                                        _view.GetControlByName("linkLabel1").Text = Model.RequestResultFNS.IndexOf("#") != -1 ? Model.RequestResultFNS.Substring(0, Model.RequestResultFNS.IndexOf("#")) : (Model.RequestResultFNS.Length > 60 ? Model.RequestResultFNS.Substring(0, 60) + "..." : Model.RequestResultFNS);
                                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status3;
                                    }
                                    // Status 4 sets fixed text, a light gray link and the status4
                                    // image. It touches no id and no held question.
                                    if (Model.RequestStatusCodeFNS == 4)
                                    {
                                        _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                                        ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.LightGray;
                                        ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status4;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                                }
                            }));
                        }
                    }

                    // CreatedStealing is read through .Bool, so the field itself is expected to be
                    // non-null. A null Bool means no result is held yet. True or false comes from
                    // the status 2 or 3 update below.
                    if (CreatedStealing.Bool != null)
                    {
                        if (Model.RequestStatusCodeStealing == 1)
                        {
                            // Unlike the FNS block, nothing is reloaded: the held value is passed
                            // to SetStealing exactly as it was stored.
                            SetStealing(CreatedStealing);
                        }
                    }
                    else
                    {
                        ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {
                            // Here the parsing runs inside the queued lambda. A malformed result
                            // string therefore throws inside the try, the catch absorbs it, and
                            // the labels are left unchanged.
                            try
                            {
                                // Both values stay null unless the result string contains '#'. The
                                // status 2 and 3 updates then store a BoolWithLongWithString with
                                // null Long and String.
                                long? stealingId = null;
                                string stealingMessage = null;
                                if (Model.RequestResultStealing != null && Model.RequestResultStealing.IndexOf("#") != -1)
                                {
                                    // The expected layout is "text#id?message". For "Found#42?in
                                    // list", '#' is at 5 and '?' at 8, so the substring starts at
                                    // 6 with length 8 - 5 - 1 = 2, giving "42". A '#' with no '?'
                                    // gives a negative length, and Substring throws.
                                    stealingId = Convert.ToInt64(Model.RequestResultStealing.Substring(Model.RequestResultStealing.IndexOf("#") + 1, Model.RequestResultStealing.IndexOf("?") - Model.RequestResultStealing.IndexOf("#") - 1));
                                    // The message is everything after the first '?'. In
                                    // "Found#42?in list", '?' is at 8 and the length is 16, so the
                                    // substring starts at 9 with length 16 - 8 - 1 = 7, giving "in
                                    // list".
                                    stealingMessage = Model.RequestResultStealing.Substring(Model.RequestResultStealing.IndexOf("?") + 1, Model.RequestResultStealing.Length - Model.RequestResultStealing.IndexOf("?") - 1);
                                }
                                // Null or 0 shows "not requested" in black with the status0 image.
                                // Status 1 never reaches this lambda.
                                if (Model.RequestStatusCodeStealing == null || Model.RequestStatusCodeStealing == 0)
                                {
                                    _view.GetControlByName("linkLabel7").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status0;
                                }
                                // Status 2 stores Bool true with the parsed id and message. On the
                                // next call the held branch runs, and at status 1 this stored
                                // value goes to SetStealing.
                                if (Model.RequestStatusCodeStealing == 2)
                                {
                                    CreatedStealing = new BoolWithLongWithString() { Bool = true, Long = stealingId, String = stealingMessage };
                                    // The label shows the part before '#', so "Found#42?in list"
                                    // displays as "Found". Without '#', the whole string is shown.
                                    _view.GetControlByName("linkLabel7").Text = Model.RequestResultStealing.IndexOf("#") != -1 ? Model.RequestResultStealing.Substring(0, Model.RequestResultStealing.IndexOf("#")) : Model.RequestResultStealing;
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status2;
                                }
                                // Status 3 stores Bool false, which still counts as a held result
                                // because the branch test is only for null.
                                if (Model.RequestStatusCodeStealing == 3)
                                {
                                    CreatedStealing = new BoolWithLongWithString() { Bool = false, Long = stealingId, String = stealingMessage };
                                    // The message is appended in parentheses, so "Found#42?in
                                    // list" becomes "Found (in list)". Without '#',
                                    // stealingMessage is null, which C# concatenates as empty
                                    // text, giving "text ()".
                                    _view.GetControlByName("linkLabel7").Text = (Model.RequestResultStealing.IndexOf("#") != -1 ? Model.RequestResultStealing.Substring(0, Model.RequestResultStealing.IndexOf("#")) : Model.RequestResultStealing) + " (" + stealingMessage + ")";
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status3;
                                }
                                // Status 4 sets fixed text, a light gray link and the status4
                                // image, and leaves CreatedStealing unset.
                                if (Model.RequestStatusCodeStealing == 4)
                                {
                                    _view.GetControlByName("linkLabel7").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status4;
                                }
                            }
                            catch (Exception e)
                            {
                                // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                            }
                        }));
                    }

                    // Same scheme as the stealing block, using CreatedStealingPsm, the
                    // RequestResultStealingPsm string, linkLabel8 and imageStatus5. Status 1 with
                    // a held value passes it to SetStealingPsm without a database load.
                    if (CreatedStealingPsm.Bool != null)
                    {
                        if (Model.RequestStatusCodeStealingPsm == 1)
                        {
                            SetStealingPsm(CreatedStealingPsm);
                        }
                    }
                    else
                    {
                        ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                long? stealingPsmId = null;
                                string stealingPsmMessage = null;
                                // The same "text#id?message" layout is expected. The values stay
                                // null when there is no '#'.
                                if (Model.RequestResultStealingPsm != null && Model.RequestResultStealingPsm.IndexOf("#") != -1)
                                {
                                    // For "Ok#7?x", '#' is at 2 and '?' at 4, so the substring
                                    // starts at 3 with length 4 - 2 - 1 = 1, giving id 7. A
                                    // missing '?' makes Substring throw, and the catch below
                                    // absorbs it.
                                    stealingPsmId = Convert.ToInt64(Model.RequestResultStealingPsm.Substring(Model.RequestResultStealingPsm.IndexOf("#") + 1, Model.RequestResultStealingPsm.IndexOf("?") - Model.RequestResultStealingPsm.IndexOf("#") - 1));
                                    stealingPsmMessage = Model.RequestResultStealingPsm.Substring(Model.RequestResultStealingPsm.IndexOf("?") + 1, Model.RequestResultStealingPsm.Length - Model.RequestResultStealingPsm.IndexOf("?") - 1);
                                }
                                if (Model.RequestStatusCodeStealingPsm == null || Model.RequestStatusCodeStealingPsm == 0)
                                {
                                    _view.GetControlByName("linkLabel8").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status0;
                                }
                                // Status 2 stores Bool true with the parsed id and message, so
                                // later calls hand this value to SetStealingPsm once the status is
                                // 1.
                                if (Model.RequestStatusCodeStealingPsm == 2)
                                {
                                    CreatedStealingPsm = new BoolWithLongWithString() { Bool = true, Long = stealingPsmId, String = stealingPsmMessage };
                                    _view.GetControlByName("linkLabel8").Text = Model.RequestResultStealingPsm.IndexOf("#") != -1 ? Model.RequestResultStealingPsm.Substring(0, Model.RequestResultStealingPsm.IndexOf("#")) : Model.RequestResultStealingPsm;
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status2;
                                }
                                // Status 3 stores Bool false. Its label appends the message in
                                // parentheses, so "Ok#7?x" shows as "Ok (x)".
                                if (Model.RequestStatusCodeStealingPsm == 3)
                                {
                                    CreatedStealingPsm = new BoolWithLongWithString() { Bool = false, Long = stealingPsmId, String = stealingPsmMessage };
                                    _view.GetControlByName("linkLabel8").Text = (Model.RequestResultStealingPsm.IndexOf("#") != -1 ? Model.RequestResultStealingPsm.Substring(0, Model.RequestResultStealingPsm.IndexOf("#")) : Model.RequestResultStealingPsm) + " (" + stealingPsmMessage + ")";
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status3;
                                }
                                // Status 4 sets fixed text, light gray and the status4 image on
                                // this block's own controls.
                                if (Model.RequestStatusCodeStealingPsm == 4)
                                {
                                    _view.GetControlByName("linkLabel8").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status4;
                                }
                            }
                            catch (Exception e)
                            {
                                // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                            }
                        }));
                    }

                    // Same scheme again for CreatedStealingSvr and RequestResultStealingSvr,
                    // updating linkLabel9 and imageStatus6.
                    if (CreatedStealingSvr.Bool != null)
                    {
                        if (Model.RequestStatusCodeStealingSvr == 1)
                        {
                            SetStealingSvr(CreatedStealingSvr);
                        }
                    }
                    else
                    {
                        ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                long? stealingSvrId = null;
                                string stealingSvrMessage = null;
                                // The values are parsed only when the string is non-null and
                                // contains '#'. Otherwise the id and message stay null.
                                if (Model.RequestResultStealingSvr != null && Model.RequestResultStealingSvr.IndexOf("#") != -1)
                                {
                                    // The id sits between the first '#' and the first '?', as in
                                    // the other stealing blocks. If '?' comes before '#', the
                                    // length is negative and Substring throws.
                                    stealingSvrId = Convert.ToInt64(Model.RequestResultStealingSvr.Substring(Model.RequestResultStealingSvr.IndexOf("#") + 1, Model.RequestResultStealingSvr.IndexOf("?") - Model.RequestResultStealingSvr.IndexOf("#") - 1));
                                    stealingSvrMessage = Model.RequestResultStealingSvr.Substring(Model.RequestResultStealingSvr.IndexOf("?") + 1, Model.RequestResultStealingSvr.Length - Model.RequestResultStealingSvr.IndexOf("?") - 1);
                                }
                                if (Model.RequestStatusCodeStealingSvr == null || Model.RequestStatusCodeStealingSvr == 0)
                                {
                                    _view.GetControlByName("linkLabel9").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Black;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status0;
                                }
                                // Status 2 stores Bool true, so the next call uses the held
                                // branch.
                                if (Model.RequestStatusCodeStealingSvr == 2)
                                {
                                    CreatedStealingSvr = new BoolWithLongWithString() { Bool = true, Long = stealingSvrId, String = stealingSvrMessage };
                                    _view.GetControlByName("linkLabel9").Text = Model.RequestResultStealingSvr.IndexOf("#") != -1 ? Model.RequestResultStealingSvr.Substring(0, Model.RequestResultStealingSvr.IndexOf("#")) : Model.RequestResultStealingSvr;
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Green;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status2;
                                }
                                // Status 3 stores Bool false and appends the message in
                                // parentheses, or " ()" when no message was parsed.
                                if (Model.RequestStatusCodeStealingSvr == 3)
                                {
                                    CreatedStealingSvr = new BoolWithLongWithString() { Bool = false, Long = stealingSvrId, String = stealingSvrMessage };
                                    _view.GetControlByName("linkLabel9").Text = (Model.RequestResultStealingSvr.IndexOf("#") != -1 ? Model.RequestResultStealingSvr.Substring(0, Model.RequestResultStealingSvr.IndexOf("#")) : Model.RequestResultStealingSvr) + " (" + stealingSvrMessage + ")";
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Red;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status3;
                                }
                                // Status 4 sets fixed text, light gray and the status4 image for
                                // this block.
                                if (Model.RequestStatusCodeStealingSvr == 4)
                                {
                                    _view.GetControlByName("linkLabel9").Text = "Не предусмотрен";
                                    ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.LightGray;
                                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status4;
                                }
                            }
                            catch (Exception e)
                            {
                                // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                            }
                        }));
                    }

                    //запрос в ГИС ГМП - поиск начислений
                    if (CreatedGISGMPPayment != null && IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion))
                    {
                        // This branch needs both a held payment list and the version check passing
                        // for GisGmpVersion. At status 1 it passes the held list on with an empty
                        // ResultMessage and does not reload it.
                        if (Model.RequestStatusCodeGISGMP == 1)
                        {
                            SetGISGMPPayment(new ListGISGMPPaymentWithMessage() { List = CreatedGISGMPPayment, ResultMessage = "" });
                        }
                    }
                    else if (CreatedGISGMPPaymentSMEVQuestion != null)
                    {
                        // Reached when no payment list is held or the version check fails,
                        // provided a SMEV question is held. Only status 1 acts.
                        if (Model.RequestStatusCodeGISGMP == 1)
                        {
                            // && binds tighter than ||, so the test passes on any of three things:
                            // document type and number both set, a 12-character PhysicalInn, or a
                            // 10-character JuridicalInn with a 9-character JuridicalKpp. A null
                            // PhysicalInn gives null?.Length, which is not equal to 12.
                            if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                Model.PhysicalInn?.Length == 12 ||
                                (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                            {
                                // This DAO is bound to the local unitOfWork, so the load shares it
                                // with the other direct loads in this call.
                                SMEVQuestionDAO smevQuestionDAO = new SMEVQuestionDAO(unitOfWork);
                                // The id is the text after '#'. "Paid#77" gives 77. Without '#',
                                // IndexOf is -1, the substring starts at 0 with length len + 1 - 1
                                // = len, and the whole string is converted, so "77" also gives 77.
                                var questionId = Convert.ToInt64(Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1));
                                CreatedGISGMPPaymentSMEVQuestion = smevQuestionDAO.GetById(questionId);
                            }
                            else
                            {
                                // Without enough identity data, the question is cleared and null
                                // goes to SetGISGMPPayment. The next call then skips this branch
                                // and reaches the final else.
                                CreatedGISGMPPaymentSMEVQuestion = null;
                            }
                            // SetGISGMPPayment is called here with an SMEVQuestion, which is a
                            // different argument type from the list wrapper used in the branch
                            // above.
                            SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                        }
                    }
                    else
                    {
                        // This keeps the raw text after '#', which is expected to be an
                        // '&'-separated id list for the list format or a single id for the
                        // question format.
                        string resultGISGMPIds = null;
                        if (Model.RequestResultGISGMP != null && Model.RequestResultGISGMP.IndexOf("#") != -1)
                        {
                            resultGISGMPIds = Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1);
                        }
                        // The version check chooses how the result is read. When it passes, the
                        // result is a list of GISGMPPayment ids. When it fails, the result is one
                        // SMEVQuestion id.
                        if (IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion))
                        {
                            var idsstring = new List<string>();
                            if (!string.IsNullOrEmpty(resultGISGMPIds))
                            {
                                // The last character is dropped before splitting on '&', so the
                                // list is expected to end with a separator. "10&11&" becomes
                                // "10&11", then ["10", "11"]. Without the trailing '&', "10&11"
                                // becomes "10&1".
                                idsstring = resultGISGMPIds.Substring(0, resultGISGMPIds.Length - 1).Split('&').ToList();
                            }

                            // Status 1 rebuilds the list synchronously, outside any try. A
                            // non-numeric id therefore throws out of this method.
                            if (Model.RequestStatusCodeGISGMP == 1)
                            {
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                    Model.PhysicalInn?.Length == 12 ||
                                    (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                {
                                    // A new list replaces the held one. Payments are added in the
                                    // order of the ids, and whatever GetById returns is added
                                    // without a check.
                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                    foreach (var id in idsstring)
                                    {
                                        var model = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                        CreatedGISGMPPayment.Add(model);
                                    }
                                }
                                else
                                {
                                    // An empty list, not null, is stored and passed on when
                                    // identity data is missing, so the next call takes the
                                    // held-list branch.
                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                }
                                // The list is wrapped with an empty ResultMessage, the same as in
                                // the held-list branch.
                                SetGISGMPPayment(new ListGISGMPPaymentWithMessage() { List = CreatedGISGMPPayment, ResultMessage = "" });
                            }
                            else
                            {
                                ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                                {
                                    // This lambda updates only linkLabel2. No status image is set
                                    // for GIS GMP.
                                    try
                                    {
                                        // Null or 0 sets "not requested" in black and leaves
                                        // CreatedGISGMPPayment as it was.
                                        if (Model.RequestStatusCodeGISGMP == null || Model.RequestStatusCodeGISGMP == 0)
                                        {
                                            _view.GetControlByName("linkLabel2").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Black;
                                        }
                                        // Status 2 rebuilds the payment list inside the lambda
                                        // from the captured idsstring. It loads through GetDAO,
                                        // because the local unit of work may already be disposed
                                        // by then.
                                        if (Model.RequestStatusCodeGISGMP == 2)
                                        {
                                            if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                                Model.PhysicalInn?.Length == 12 ||
                                                (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                            {
                                                CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                foreach (var id in idsstring)
                                                {
                                                    var model = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                    CreatedGISGMPPayment.Add(model);
                                                }
                                            }
                                            else
                                            {
                                                CreatedGISGMPPayment = new List<GISGMPPayment>();
                                            }
                                            // The label shows the text before '#' in green. The id
                                            // list after it is never displayed.
                                            _view.GetControlByName("linkLabel2").Text = Model.RequestResultGISGMP.IndexOf("#") != -1 ? Model.RequestResultGISGMP.Substring(0, Model.RequestResultGISGMP.IndexOf("#")) : Model.RequestResultGISGMP; ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Green;
                                        }
                                        // Status 3 rebuilds the list in the same way as status 2
                                        // and differs only in the red color. A held list, even an
                                        // empty one, makes the next call take the held-list
                                        // branch.
                                        if (Model.RequestStatusCodeGISGMP == 3)
                                        {
                                            if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                                Model.PhysicalInn?.Length == 12 ||
                                                (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                            {
                                                CreatedGISGMPPayment = new List<GISGMPPayment>();
                                                foreach (var id in idsstring)
                                                {
                                                    var model = GetDAO<GISGMPPaymentDAO>().GetById(Convert.ToInt64(id));
                                                    CreatedGISGMPPayment.Add(model);
                                                }
                                            }
                                            else
                                            {
                                                CreatedGISGMPPayment = new List<GISGMPPayment>();
                                            }
                                            // Unlike the FNS status 3 label, the text here is not
                                            // cut at 60 characters when it has no '#'.
                                            _view.GetControlByName("linkLabel2").Text = Model.RequestResultGISGMP.IndexOf("#") != -1 ? Model.RequestResultGISGMP.Substring(0, Model.RequestResultGISGMP.IndexOf("#")) : Model.RequestResultGISGMP; ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                                        }
                                        // Status 4 sets fixed text in light gray and leaves the
                                        // payment list as it was.
                                        if (Model.RequestStatusCodeGISGMP == 4)
                                        {
                                            _view.GetControlByName("linkLabel2").Text = "Не предусмотрен"; ((LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = Color.LightGray;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                                    }
                                }));
                            }
                        }
                        else
                        {
                            //работа со старым запросом ГМП - через смэвОтвет
                            if (Model.RequestStatusCodeGISGMP == 1)
                            {
                                // The same three-way identity test as above: document type with
                                // number, a 12-character PhysicalInn, or a 10-character
                                // JuridicalInn with a 9-character JuridicalKpp.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                    Model.PhysicalInn?.Length == 12 ||
                                    (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                {
                                    SMEVQuestionDAO smevQuestionDAO = new SMEVQuestionDAO(unitOfWork);
                                    // The whole text after '#' is the question id. A string
                                    // without '#' is converted whole.
                                    var questionId = Convert.ToInt64(Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1));
                                    CreatedGISGMPPaymentSMEVQuestion = smevQuestionDAO.GetById(questionId);
                                }
                                else
                                {
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                }
                                // Statuses other than 1 do nothing in this format, so neither a
                                // label nor a held question is set for them.
                                SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        }
                    }

                    // FNS division registration follows the FNS block, using
                    // CreatedFnsDivisionSMEVQuestion and the GetAddEgrulInfo request type. Only
                    // status 1 reloads and displays the held question.
                    if (CreatedFnsDivisionSMEVQuestion != null)
                    {
                        if (Model.RequestStatusCodeFnsDivisionRegistration == 1)
                        {
                            // The reload replaces the held question even with null, which sends
                            // the next call to the parse branch.
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionSMEVQuestion.Id);
                            CreatedFnsDivisionSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                // The same SetFnsDivision method serves deregistration as well.
                                // The request type argument tells the two cases apart.
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.GetAddEgrulInfo);
                            }
                        }
                    }
                    else
                    {
                        // The id stays null unless the result string contains '#'.
                        long? resultFnsDivisionRegistrationId = null;
                        if (Model.RequestResultFnsDivisionRegistration != null && Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1)
                        {
                            // The id is the text after the first '#'. "Sent#55" gives 55.
                            resultFnsDivisionRegistrationId = Convert.ToInt64(Model.RequestResultFnsDivisionRegistration.Substring(Model.RequestResultFnsDivisionRegistration.IndexOf("#") + 1, Model.RequestResultFnsDivisionRegistration.Length - Model.RequestResultFnsDivisionRegistration.IndexOf("#") - 1));
                        }
                        if (Model.RequestStatusCodeFnsDivisionRegistration == 1)
                        {
                            // Status 1 expects a parsed id, since
                            // resultFnsDivisionRegistrationId.Value is read without a check.
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(resultFnsDivisionRegistrationId.Value);
                            CreatedFnsDivisionSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.GetAddEgrulInfo);
                            }
                        }
                        else
                        {
                            ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {
                                // The queued update sets only the lStatusFnsDivision label. Like
                                // GIS GMP, this block has no status image.
                                try
                                {
                                    // Null or 0 shows "not requested" in black.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == null || Model.RequestStatusCodeFnsDivisionRegistration == 0)
                                    {
                                        _view.GetControlByName("lStatusFnsDivision").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.Black;
                                    }
                                    // Status 2 loads the question by the parsed id and keeps it,
                                    // so the next call takes the held branch. The label shows the
                                    // text before '#' in green.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == 2)
                                    {
                                        CreatedFnsDivisionSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(resultFnsDivisionRegistrationId.Value);
                                        _view.GetControlByName("lStatusFnsDivision").Text = Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionRegistration.Substring(0, Model.RequestResultFnsDivisionRegistration.IndexOf("#")) : Model.RequestResultFnsDivisionRegistration; ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.Green;
                                    }
                                    // Status 3 loads the question only when an id was parsed.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == 3)
                                    {
                                        if (resultFnsDivisionRegistrationId != null)
                                        {
                                            CreatedFnsDivisionSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(resultFnsDivisionRegistrationId.Value);
                                        }
                                        // A message without '#' is cut to 60 characters plus "..."
                                        // when it is longer than 60. A 61-character message shows
                                        // 60 characters followed by "...".
                                        _view.GetControlByName("lStatusFnsDivision").Text = Model.RequestResultFnsDivisionRegistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionRegistration.Substring(0, Model.RequestResultFnsDivisionRegistration.IndexOf("#")) : (Model.RequestResultFnsDivisionRegistration.Length > 60 ? Model.RequestResultFnsDivisionRegistration.Substring(0, 60) + "..." : Model.RequestResultFnsDivisionRegistration);
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.Red;
                                    }
                                    // Status 4 sets fixed text in light gray.
                                    if (Model.RequestStatusCodeFnsDivisionRegistration == 4)
                                    {
                                        _view.GetControlByName("lStatusFnsDivision").Text = "Не предусмотрен"; ((LinkLabel)_view.GetControlByName("lStatusFnsDivision")).LinkColor = Color.LightGray;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                                }
                            }));
                        }
                    }

                    // Deregistration mirrors registration, using
                    // CreatedFnsDivisionDeregistrationSMEVQuestion, RemoveUlFromRegistration and
                    // the lStatusFnsDivisionDeregistration label.
                    if (CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                    {
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == 1)
                        {
                            // The reload by the held Id replaces the field even when it is null.
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionDeregistrationSMEVQuestion.Id);
                            CreatedFnsDivisionDeregistrationSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.RemoveUlFromRegistration);
                            }
                        }
                    }
                    else
                    {
                        // Both the synchronous status 1 path and the queued status 2 path expect
                        // this id to be parsed.
                        long? resultFnsDivisionDeregistrationId = null;
                        if (Model.RequestResultFnsDivisionDeregistration != null && Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1)
                        {
                            // "Sent#55" gives 55. A string without '#' leaves the id null.
                            resultFnsDivisionDeregistrationId = Convert.ToInt64(Model.RequestResultFnsDivisionDeregistration.Substring(Model.RequestResultFnsDivisionDeregistration.IndexOf("#") + 1, Model.RequestResultFnsDivisionDeregistration.Length - Model.RequestResultFnsDivisionDeregistration.IndexOf("#") - 1));
                        }
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == 1)
                        {
                            // Status 1 reads .Value directly, so it expects
                            // RequestResultFnsDivisionDeregistration to carry '#' and an id.
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(resultFnsDivisionDeregistrationId.Value);
                            CreatedFnsDivisionDeregistrationSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.RemoveUlFromRegistration);
                            }
                        }
                        else
                        {
                            ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                            {
                                // The try covers only the control updates and the loads inside the
                                // lambda. The existing catch comment explains why.
                                try
                                {
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == null || Model.RequestStatusCodeFnsDivisionDeregistration == 0)
                                    {
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Данные не запрашивались"; ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = Color.Black;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == 2)
                                    {
                                        // Status 2 keeps the loaded question, which moves the next
                                        // call to the held branch.
                                        CreatedFnsDivisionDeregistrationSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(resultFnsDivisionDeregistrationId.Value);
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionDeregistration.Substring(0, Model.RequestResultFnsDivisionDeregistration.IndexOf("#")) : Model.RequestResultFnsDivisionDeregistration; ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = Color.Green;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == 3)
                                    {
                                        // Status 3 loads the question only when an id was parsed.
                                        // The label is still set either way.
                                        if (resultFnsDivisionDeregistrationId != null)
                                        {
                                            CreatedFnsDivisionDeregistrationSMEVQuestion = GetDAO<SMEVQuestionDAO>().GetById(resultFnsDivisionDeregistrationId.Value);
                                        }
                                        // The same 60-character cut as registration applies when
                                        // the message has no '#'.
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = Model.RequestResultFnsDivisionDeregistration.IndexOf("#") != -1 ? Model.RequestResultFnsDivisionDeregistration.Substring(0, Model.RequestResultFnsDivisionDeregistration.IndexOf("#")) : (Model.RequestResultFnsDivisionDeregistration.Length > 60 ? Model.RequestResultFnsDivisionDeregistration.Substring(0, 60) + "..." : Model.RequestResultFnsDivisionDeregistration);
                                        ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = Color.Red;
                                    }
                                    if (Model.RequestStatusCodeFnsDivisionDeregistration == 4)
                                    {
                                        // Status 4 sets fixed text in light gray.
                                        _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Не предусмотрен"; ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor = Color.LightGray;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // Берем в try, так как если окно закрыто, оно выдаст исключение, так как контролы будут не определены
                                }
                            }));
                        }
                    }
                }
                else
                {
                    //Окно вновь открыто. Должна произойти перезагрузка данных с БД, для подтягивания актуальных статусов запросов
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        // Without a PguId, no result strings are parsed and no labels are queued.
                        // Only the held results are refreshed, and only at status 1.
                        if (Model.RequestStatusCodeFNS == 1)
                        {
                            // The held question is reloaded through the local unitOfWork. A null
                            // result is stored, which clears the held question.
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                            CreatedFNSSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFNS(smevQuestion);
                            }
                        }
                    }
                    // A held stealing result is passed on without a database load, the same as in
                    // the PguId branch.
                    if (CreatedStealing.Bool != null)
                    {
                        if (Model.RequestStatusCodeStealing == 1)
                        {
                            SetStealing(CreatedStealing);
                        }
                    }
                    // The same pass-through for the PSM stealing result.
                    if (CreatedStealingPsm.Bool != null)
                    {
                        if (Model.RequestStatusCodeStealingPsm == 1)
                        {
                            SetStealingPsm(CreatedStealingPsm);
                        }
                    }
                    // The same pass-through for the SVR stealing result.
                    if (CreatedStealingSvr.Bool != null)
                    {
                        if (Model.RequestStatusCodeStealingSvr == 1)
                        {
                            SetStealingSvr(CreatedStealingSvr);
                        }
                    }

                    // Here the version check runs first, while the PguId branch tests the held
                    // list first. A held list is therefore ignored when the check fails.
                    if (IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion))
                    {
                        // A held list, even an empty one, is needed before anything is reloaded.
                        if (CreatedGISGMPPayment != null)
                        {
                            if (Model.RequestStatusCodeGISGMP == 1)
                            {
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                    Model.PhysicalInn?.Length == 12 ||
                                    (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                {
                                    // The local variable shares its name with its type. The DAO is
                                    // bound to the local unitOfWork.
                                    GISGMPPaymentDAO GISGMPPaymentDAO = new GISGMPPaymentDAO(unitOfWork);
                                    // The list is loaded with GetAll by an identity built from
                                    // Model and GisGmpVersion, not from the ids in
                                    // RequestResultGISGMP. Payments saved since the list was held
                                    // are included.
                                    CreatedGISGMPPayment = GISGMPPaymentDAO.GetAll(IS.Core.Data.GISGMPHelper.GetEPGUStatementIdentity(Model, null, 643, GisGmpVersion));

                                }
                                else
                                {
                                    // An empty list is stored when identity data is missing. The
                                    // list stays held, so this branch runs again on the next call.
                                    CreatedGISGMPPayment = new List<GISGMPPayment>();
                                }
                                // The same wrapper with an empty ResultMessage as in the PguId
                                // branch.
                                SetGISGMPPayment(new ListGISGMPPaymentWithMessage() { List = CreatedGISGMPPayment, ResultMessage = "" });
                            }
                        }
                    }
                    else
                    {
                        // The older question format is refreshed only when a question is already
                        // held.
                        if (CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            if (Model.RequestStatusCodeGISGMP == 1)
                            {
                                // The same three-way identity test decides whether the question is
                                // reloaded or cleared.
                                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null ||
                                    Model.PhysicalInn?.Length == 12 ||
                                    (Model.JuridicalInn?.Length == 10 && Model.JuridicalKpp?.Length == 9))
                                {
                                    SMEVQuestionDAO smevQuestionDAO = new SMEVQuestionDAO(unitOfWork);
                                    // The question id is the text after '#'. A string without '#'
                                    // is converted whole.
                                    var questionId = Convert.ToInt64(Model.RequestResultGISGMP.Substring(Model.RequestResultGISGMP.IndexOf("#") + 1, Model.RequestResultGISGMP.Length - Model.RequestResultGISGMP.IndexOf("#") - 1));
                                    CreatedGISGMPPaymentSMEVQuestion = smevQuestionDAO.GetById(questionId);
                                }
                                else
                                {
                                    // Clearing the question stops later calls in this branch from
                                    // reloading it.
                                    CreatedGISGMPPaymentSMEVQuestion = null;
                                }
                                // SetGISGMPPayment receives null when the identity test fails.
                                SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                            }
                        }
                    }

                    // The held registration question is reloaded and shown at status 1, the same
                    // as in the PguId branch.
                    if (CreatedFnsDivisionSMEVQuestion != null)
                    {
                        if (Model.RequestStatusCodeFnsDivisionRegistration == 1)
                        {
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionSMEVQuestion.Id);
                            CreatedFnsDivisionSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.GetAddEgrulInfo);
                            }
                        }
                    }
                    // The held deregistration question is refreshed in the same way, with the
                    // RemoveUlFromRegistration type.
                    if (CreatedFnsDivisionDeregistrationSMEVQuestion != null)
                    {
                        if (Model.RequestStatusCodeFnsDivisionDeregistration == 1)
                        {
                            SMEVQuestion smevQuestion = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFnsDivisionDeregistrationSMEVQuestion.Id);
                            CreatedFnsDivisionDeregistrationSMEVQuestion = smevQuestion;
                            if (smevQuestion != null)
                            {
                                GetDAO<SMEVQuestionDAO>().SetShowedById(smevQuestion.Id);
                                SetFnsDivision(smevQuestion, FnsDivisionRequestTypeEnum.RemoveUlFromRegistration);
                            }
                        }
                    }

                }
            }
        }
    }
}
