/*
 * Turns answers from asynchronous external checks into status on the statement edit form and on
 * the stored statement. The checks are an FNS division lookup (registration or deregistration), a
 * general FNS query, a vehicle theft-register check and a ПСМ theft-register check. Each Callback
 * method runs when its asynchronous delegate completes, collects the result with EndInvoke, keeps
 * it in a Created… property and passes it to the matching Set method. Each Set method queues its
 * work onto the form's UI thread, colours and labels a link control, and records a result string
 * plus a numeric status code. When the statement has a PguId, the record is reloaded through
 * EPGUCarRegistrationStatementDAO and saved on the shared _context; otherwise only the in-memory
 * Model is changed.
 */
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Classifiers;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Types;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.GISGMP.WinForms;
using IS.GTNExpert.UI.NSI.ViewModels;
using IS.GTNExpert.UI.NSI.WinForms.ClassifierLookUp;
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Shows the outcome of an FNS division request on the label chosen by divisionRequestType
        /// and stores it as a "text#id" result plus a status code. The codes are 2 for data found
        /// (green), 3 for not found or error (red) and 1 for accepted but still pending (sandy
        /// brown). A null FNS changes nothing. The registration and deregistration paths mirror
        /// each other, touching their own label and their own pair of Model properties.
        /// </summary>
        public void SetFnsDivision(SMEVQuestion FNS, Core.Data.Consts.SMEV.FnsDivisionRequestTypeEnum divisionRequestType)
        {
            var _form = (EPGUCarRegistrationStatementEditWinForm)_view;
            // The callbacks that call this run on the thread that completed the asynchronous call,
            // so every control access is queued to the form's UI thread; the method returns before
            // that work runs.
            _form.BeginInvoke(new Action(delegate()
            {
                try
                {
                    // Any value other than Registration, including Deregistration, takes the
                    // deregistration label and properties.
                    var isRegistration = divisionRequestType == Core.Data.Consts.SMEV.FnsDivisionRequestTypeEnum.Registration;

                    var buttonName = isRegistration ? @"lStatusFnsDivision" : @"lStatusFnsDivisionDeregistration";

                    // IsGotResult separates answered requests, classified by the text of the
                    // answer, from unanswered ones, which are either errors or still in progress.
                    if (FNS != null && FNS.IsGotResult)
                    {
                        // The found phrases are tested first on the lower-cased short text, so an
                        // answer that contains both a found phrase and "не найдены" counts as
                        // found. An answered request whose text matches neither test leaves colour
                        // and stored result unchanged; only the label text is refreshed below.
                        if ((FNS.ShortResultText.ToLower().Contains("сведения о постановке") || FNS.ShortResultText.ToLower().Contains("наименование обособленного подразделения")))
                        {
                            ((LinkLabel)_view.GetControlByName(buttonName)).LinkColor = Color.Green;
                            // With a PguId the result is written to the database record; without
                            // one it is only set on Model.
                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (isRegistration)
                                {
                                    // The stored pair is compared with the new one first, so
                                    // repeated callbacks with the same answer do not reload and
                                    // save the record again. For example, FNS.Id 42 gives "Данные
                                    // найдены#42", and the write is skipped when Model already
                                    // holds that string with code 2.
                                    if ((Model.RequestResultFnsDivisionRegistration != @"Данные найдены#" + FNS.Id) || Model.RequestStatusCodeFnsDivisionRegistration != 2)
                                    {
                                        // The entity is fetched again by PguId through a DAO bound
                                        // to the shared _context, so the save that follows commits
                                        // this change on that same context.
                                        var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                        resultModel.RequestResultFnsDivisionRegistration = @"Данные найдены#" + FNS.Id;
                                        resultModel.RequestStatusCodeFnsDivisionRegistration = 2;

                                        // The save happens immediately inside the queued UI-thread
                                        // work, so a failure here is caught below and shown as a
                                        // warning.
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    if ((Model.RequestResultFnsDivisionDeregistration != @"Данные найдены#" + FNS.Id) || Model.RequestStatusCodeFnsDivisionDeregistration != 2)
                                    {
                                        var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                        resultModel.RequestResultFnsDivisionDeregistration = @"Данные найдены#" + FNS.Id;
                                        resultModel.RequestStatusCodeFnsDivisionDeregistration = 2;

                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                // For a statement without a PguId the same result is only placed
                                // on Model, whose values are read back below to build the label
                                // text.
                                if (isRegistration)
                                {
                                    Model.RequestResultFnsDivisionRegistration = @"Данные найдены#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 2;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = @"Данные найдены#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 2;
                                }
                            }
                        }
                        else
                        {
                            // Only reached when no found phrase matched; "не найдены" means "not
                            // found" and maps to code 3 with a red link.
                            if (FNS.ShortResultText.ToLower().Contains("не найдены"))
                            {
                                ((LinkLabel)_view.GetControlByName(buttonName)).LinkColor = Color.Red;
                                if (!string.IsNullOrEmpty(Model.PguId))
                                {
                                    if (isRegistration)
                                    {
                                        // Same compare-then-save as the found case, with "Данные
                                        // не найдены#" plus the Id and code 3; for example, Id 7
                                        // gives "Данные не найдены#7".
                                        if ((Model.RequestResultFnsDivisionRegistration != @"Данные не найдены#" + FNS.Id) || Model.RequestStatusCodeFnsDivisionRegistration != 3)
                                        {
                                            var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                            resultModel.RequestResultFnsDivisionRegistration = @"Данные не найдены#" + FNS.Id;
                                            resultModel.RequestStatusCodeFnsDivisionRegistration = 3;

                                            _context.SaveChangesWithoutCheck();
                                        }
                                    }
                                    else
                                    {
                                        if ((Model.RequestResultFnsDivisionDeregistration != @"Данные не найдены#" + FNS.Id) || Model.RequestStatusCodeFnsDivisionDeregistration != 3)
                                        {
                                            var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                            resultModel.RequestResultFnsDivisionDeregistration = @"Данные не найдены#" + FNS.Id;
                                            resultModel.RequestStatusCodeFnsDivisionDeregistration = 3;

                                            _context.SaveChangesWithoutCheck();
                                        }
                                    }
                                }
                                else
                                {
                                    if (isRegistration)
                                    {
                                        Model.RequestResultFnsDivisionRegistration = @"Данные не найдены#" + FNS.Id;
                                        Model.RequestStatusCodeFnsDivisionRegistration = 3;
                                    }
                                    else
                                    {
                                        Model.RequestResultFnsDivisionDeregistration = @"Данные не найдены#" + FNS.Id;
                                        Model.RequestStatusCodeFnsDivisionDeregistration = 3;
                                    }
                                }
                            }
                        }
                    }
                    else if (FNS != null && !FNS.IsGotResult)
                    {
                        // An unanswered request is an error when its short text contains "Ошибка";
                        // anything else is treated as still being processed.
                        if (FNS.ShortResultText.Contains("Ошибка"))
                        {
                            ((LinkLabel)_view.GetControlByName(buttonName)).LinkColor = Color.Red;
                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (isRegistration)
                                {
                                    // The error text depends on FNS.Id. With Id 0 it becomes
                                    // "Ошибка: " followed by what EPGUHelper.SetResultText900
                                    // returns for ResultText; otherwise it is "Ошибка#" plus the
                                    // Id, so Id 17 gives "Ошибка#17". The same expression is built
                                    // for the comparison and for the stored value.
                                    if ((Model.RequestResultFnsDivisionRegistration != @"Ошибка" + (FNS.Id == 0? @": " + EPGUHelper.SetResultText900(FNS.ResultText): @"#" + FNS.Id)) || Model.RequestStatusCodeFnsDivisionRegistration != 3)
                                    {
                                        var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                        resultModel.RequestResultFnsDivisionRegistration = @"Ошибка" + (FNS.Id == 0 ? @": " + EPGUHelper.SetResultText900(FNS.ResultText) : @"#" + FNS.Id);
                                        resultModel.RequestStatusCodeFnsDivisionRegistration = 3;

                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    // Deregistration counterpart of the error case, comparing
                                    // against the stored deregistration result and code 3 before
                                    // reloading and saving.
                                    if ((Model.RequestResultFnsDivisionDeregistration != @"Ошибка" + (FNS.Id == 0 ? (@": " + EPGUHelper.SetResultText900(FNS.ResultText)) : (@"#" + FNS.Id))) || Model.RequestStatusCodeFnsDivisionDeregistration != 3)
                                    {
                                        var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                        resultModel.RequestResultFnsDivisionDeregistration = @"Ошибка" + (FNS.Id == 0 ? (@": " + FNS.ResultText) : (@"#" + FNS.Id));
                                        resultModel.RequestStatusCodeFnsDivisionDeregistration = 3;

                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                // For a statement without a PguId the error is stored as "Ошибка#"
                                // plus the Id, whatever the Id is.
                                if (isRegistration)
                                {
                                    Model.RequestResultFnsDivisionRegistration = @"Ошибка#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 3;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = @"Ошибка#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 3;
                                }
                            }
                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName(buttonName)).LinkColor = Color.SandyBrown;
                            // Pending state uses code 1 with "Запрос принят в обработку" ("request
                            // accepted for processing"). Because the comparison includes the code,
                            // a later found or error answer for the same Id differs from it and is
                            // saved.
                            if (!string.IsNullOrEmpty(Model.PguId))
                            {
                                if (isRegistration)
                                {
                                    if ((Model.RequestResultFnsDivisionRegistration != @"Запрос принят в обработку#" + FNS.Id) || Model.RequestStatusCodeFnsDivisionRegistration != 1)
                                    {
                                        var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                        resultModel.RequestResultFnsDivisionRegistration = @"Запрос принят в обработку#" + FNS.Id;
                                        resultModel.RequestStatusCodeFnsDivisionRegistration = 1;

                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    if ((Model.RequestResultFnsDivisionDeregistration != @"Запрос принят в обработку#" + FNS.Id) || Model.RequestStatusCodeFnsDivisionDeregistration != 1)
                                    {
                                        var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                        resultModel.RequestResultFnsDivisionDeregistration = @"Запрос принят в обработку#" + FNS.Id;
                                        resultModel.RequestStatusCodeFnsDivisionDeregistration = 1;

                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                            }
                            else
                            {
                                if (isRegistration)
                                {
                                    Model.RequestResultFnsDivisionRegistration = @"Запрос принят в обработку#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionRegistration = 1;
                                }
                                else
                                {
                                    Model.RequestResultFnsDivisionDeregistration = @"Запрос принят в обработку#" + FNS.Id;
                                    Model.RequestStatusCodeFnsDivisionDeregistration = 1;
                                }
                            }
                        }
                    }

                    // The label text is rebuilt from Model's stored result rather than from FNS
                    // directly, showing only the part before '#'. This runs for every non-null
                    // FNS, even when none of the branches above changed anything.
                    if (FNS != null)
                    {
                        string statusText = null;
                        if (isRegistration && !string.IsNullOrEmpty(Model.RequestResultFnsDivisionRegistration))
                        {
                            // Split always returns at least one element, so tmp[0] is the text
                            // before the first '#', or the whole string when there is none;
                            // "Данные найдены#42" yields "Данные найдены".
                            var tmp = Model.RequestResultFnsDivisionRegistration.Split('#');
                            if (tmp.Length > 0)
                            {
                                statusText = tmp[0];
                            }
                        }
                        else if (!isRegistration && !string.IsNullOrEmpty(Model.RequestResultFnsDivisionDeregistration))
                        {
                            var tmp = Model.RequestResultFnsDivisionDeregistration.Split('#');
                            if (tmp.Length > 0)
                            {
                                statusText = tmp[0];
                            }
                        }

                        if (statusText != null)
                        {
                            // Long texts, such as an error built from ResultText, are cut to 60
                            // characters plus "..."; a 75-character text becomes 63 characters.
                            if (statusText.Length > 60)
                            {
                                statusText = statusText.Substring(0, 60) + @"...";
                            }
                        }

                        // An empty or null stored result leaves statusText null, and the label
                        // then reads "Неизвестный статус запроса".
                        _view.GetControlByName(buttonName).Text = statusText ?? "Неизвестный статус запроса";
                    }
                }
                catch (Exception e)
                {
                    // Any exception inside the queued work, including a failed save, is reported
                    // to the user as a warning instead of escaping onto the UI thread.
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(e), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }));
        }

        /// <summary>
        /// Completion callback for the FNS division registration request. It does nothing when
        /// _initialized is false. Every exception, including one rethrown by EndInvoke from the
        /// asynchronous call, is swallowed, so a failed request leaves the label as it was.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionFnsDivision(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    // EndInvoke is called on the same delegate field that started the call. Its
                    // result is kept in CreatedFnsDivisionSMEVQuestion before the UI update is
                    // queued.
                    var q = _myAsyncSMEVQuestionDelegateFnsDivision.EndInvoke(result);
                    CreatedFnsDivisionSMEVQuestion = q;
                    SetFnsDivision(q, Core.Data.Consts.SMEV.FnsDivisionRequestTypeEnum.Registration);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Deregistration twin of the callback above, with its own delegate field and Created…
        /// property and the Deregistration request type.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestionFnsDivisionDeregistration(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    var q = _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration.EndInvoke(result);
                    CreatedFnsDivisionDeregistrationSMEVQuestion = q;
                    SetFnsDivision(q, Core.Data.Consts.SMEV.FnsDivisionRequestTypeEnum.Deregistration);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Completion callback for the general FNS request. The result is kept in
        /// CreatedFNSSMEVQuestion and handed to SetFNS under the same _initialized guard and silent
        /// exception handling.
        /// </summary>
        private void CallbackMyAsyncSMEVQuestion(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    var q = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                    CreatedFNSSMEVQuestion = q;
                    SetFNS(q);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Shows the theft-register check on linkLabel7 and imageStatus4 and stores it in
        /// RequestResultStealing, with code 3 when the vehicle is listed and code 2 when it is not.
        /// Exceptions in the queued work are dropped silently, whereas SetFnsDivision shows them.
        /// </summary>
        public void SetStealing(BoolWithLong isClearWithId)
        {
            var _form = (EPGUCarRegistrationStatementEditWinForm)_view;
            _form.BeginInvoke(new Action(delegate()
            {
                try
                {
                    // Bool is tested against null before the cast, so only an explicit false leads
                    // to the "found in the theft register" branch; null and true both take the
                    // "absent" branch.
                    var isClear = isClearWithId.Bool;
                    var id = isClearWithId.Long;

                    if (isClear != null && !((bool)isClear))
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Red;
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).Text = "Машина найдена в реестре угона";

                        ((SimpleButton)_view.GetControlByName("imageStatus4")).Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.status3;

                        // Only null counts as a missing PguId here, whereas the FNS division code
                        // also treats an empty string as missing, so an empty PguId takes the
                        // database path.
                        if (Model.PguId != null)
                        {
                            // The found result carries the Id after '#'; for example, Id 5 gives
                            // "Машина найдена в реестре угона#5". The record is reloaded and saved
                            // only when the stored string or code 3 differs.
                            if ((Model.RequestResultStealing != (@"Машина найдена в реестре угона#" + id)) || Model.RequestStatusCodeStealing != 3)
                            {
                                var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                resultModel.RequestResultStealing = @"Машина найдена в реестре угона#" + id;
                                resultModel.RequestStatusCodeStealing = 3;

                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultStealing = @"Машина найдена в реестре угона#" + id;
                            Model.RequestStatusCodeStealing = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = Color.Green;
                        ((LinkLabel)_view.GetControlByName("linkLabel7")).Text = "Машина отсутствует в реестре угона";

                        ((SimpleButton)_view.GetControlByName("imageStatus4")).Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.status2;

                        if (Model.PguId != null)
                        {
                            // The absent result has no '#id' suffix, so this comparison ignores
                            // the Id, and once it is stored, later absent answers cause no further
                            // save.
                            if ((Model.RequestResultStealing != @"Машина отсутствует в реестре угона") || Model.RequestStatusCodeStealing != 2)
                            {
                                var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                resultModel.RequestResultStealing = @"Машина отсутствует в реестре угона";
                                resultModel.RequestStatusCodeStealing = 2;

                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultStealing = @"Машина отсутствует в реестре угона";
                            Model.RequestStatusCodeStealing = 2;
                        }
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Completion callback for the theft check. It collects the BoolWithLong from
        /// _myAsyncStealing, keeps it in CreatedStealing and passes it to SetStealing, ignoring any
        /// exception.
        /// </summary>
        private void CallbackMyAsyncStealing(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    // If EndInvoke throws because the asynchronous check failed, SetStealing is
                    // never called and linkLabel7 keeps its previous text.
                    var q = _myAsyncStealing.EndInvoke(result);
                    CreatedStealing = q;
                    SetStealing(q);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Same logic as SetStealing for the ПСМ register, using linkLabel8, imageStatus5 and the
        /// RequestResultStealingPsm and RequestStatusCodeStealingPsm fields, with code 3 when
        /// listed and 2 when not.
        /// </summary>
        public void SetStealingPsm(BoolWithLong isClearWithId)
        {
            var _form = (EPGUCarRegistrationStatementEditWinForm)_view;
            _form.BeginInvoke(new Action(delegate()
            {
                try
                {
                    var isClear = isClearWithId.Bool;
                    var id = isClearWithId.Long;

                    // As in SetStealing, a null Bool counts as not listed.
                    if (isClear != null && !((bool)isClear))
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Red;
                        ((LinkLabel)_view.GetControlByName("linkLabel8")).Text = "ПСМ найден в реестре похищенной спецпродукции";
                        ((SimpleButton)_view.GetControlByName("imageStatus5")).Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.status3;

                        if (Model.PguId != null)
                        {
                            // Stored as "ПСМ найден в реестре похищенной спецпродукции#" plus the
                            // Id with code 3; the save is skipped when Model already holds both.
                            if ((Model.RequestResultStealingPsm != @"ПСМ найден в реестре похищенной спецпродукции#" + id) || Model.RequestStatusCodeStealingPsm != 3)
                            {
                                var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                resultModel.RequestResultStealingPsm = @"ПСМ найден в реестре похищенной спецпродукции#" + id;
                                resultModel.RequestStatusCodeStealingPsm = 3;

                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultStealingPsm = @"ПСМ найден в реестре похищенной спецпродукции#" + id;
                            Model.RequestStatusCodeStealingPsm = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = Color.Green;
                        ((LinkLabel)_view.GetControlByName("linkLabel8")).Text = "ПСМ отсутствует в реестре похищенной спецпродукции";
                        ((SimpleButton)_view.GetControlByName("imageStatus5")).Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.status2;

                        if (Model.PguId != null)
                        {
                            // The absent result has no Id suffix, so the comparison depends only
                            // on the fixed text and code 2.
                            if ((Model.RequestResultStealingPsm != @"ПСМ отсутствует в реестре похищенной спецпродукции") || Model.RequestStatusCodeStealingPsm != 2)
                            {
                                var resultModel = (new EPGUCarRegistrationStatementDAO(_context)).GetByPguId(Model.PguId);
                                resultModel.RequestResultStealingPsm = @"ПСМ отсутствует в реестре похищенной спецпродукции";
                                resultModel.RequestStatusCodeStealingPsm = 2;

                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultStealingPsm = @"ПСМ отсутствует в реестре похищенной спецпродукции";
                            Model.RequestStatusCodeStealingPsm = 2;
                        }
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Completion callback for the ПСМ check, mirroring CallbackMyAsyncStealing with
        /// _myAsyncStealingPsm, CreatedStealingPsm and SetStealingPsm.
        /// </summary>
        private void CallbackMyAsyncStealingPsm(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    var q = _myAsyncStealingPsm.EndInvoke(result);
                    CreatedStealingPsm = q;
                    SetStealingPsm(q);
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }
    }
}
