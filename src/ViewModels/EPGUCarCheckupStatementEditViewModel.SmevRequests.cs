/*
 * Turns the results of background checks into label colours, label text and stored request-status
 * fields on the car checkup statement. The checks covered are stolen-item registries, GIS GMP
 * payment lookups and FNS SMEV requests. The DoRequest* and DoSmevRequestFNS methods run the
 * checks and return plain results. The CallbackMyAsync* methods run when an asynchronous delegate
 * finishes: they call EndInvoke, keep the result in a Created* property and hand it to a Set*
 * method. Each Set* method queues its work onto the form's thread with BeginInvoke, recolours a
 * LinkLabel and writes a result string plus a status code (1, 2 or 3 here). With a PguId the
 * status goes to the statement reloaded through EPGUCarCheckupStatementDAO and is saved at once;
 * otherwise only the in-memory Model changes.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.Core.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.UI.GISGMP.WinForms;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.BLL.NSI;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        #region Методы


        #region Стилеобразование

        /// <summary>
        /// Shows the result of DoRequestStealingSvr. Bool false means at least one car's document
        /// matched the registry, and String lists the matched series and numbers. It may be called
        /// from a worker thread, so all control access is queued onto the form's thread with
        /// BeginInvoke and runs after this method has returned. Exceptions inside the queued work
        /// are caught and discarded.
        /// </summary>
        public void SetStealingSvr(BoolWithLongWithString isClearWithId)
        {
            ((EPGUCarCheckupStatementEditWinForm) _view).BeginInvoke((Action) (() =>
            {
                try
                {
                    BoolWithLongWithString tmp = isClearWithId;
                    // Bool carries the registry verdict and Long the Id of the last matched
                    // registry record; both are nullable.
                    bool? isClear = tmp.Bool;
                    long? tempId = tmp.Long;
                    // Only an explicit false takes the "found" branch; true and null both go to
                    // the second branch.
                    if (isClear == false)
                    {
                        ((LinkLabel) _view.GetControlByName("linkLabel9")).LinkColor = Color.Red;
                        ((LinkLabel) _view.GetControlByName("linkLabel9")).Text = "СВР найден в реестре похищенной спецпродукции (" +
                                                                         isClearWithId.String + ")";
                        ((SimpleButton) _view.GetControlByName("imageStatus6")).Image = Properties.Resources.status3;

                        // With a PguId the statement already exists in storage, so the result is
                        // written to the stored record; without one only the in-memory Model is
                        // updated.
                        if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                        {
                            // The stored value is encoded as text#Id?matched-list, so Id 15 and
                            // list "AB 123" give "...спецпродукции#15?AB 123". The write and save
                            // are skipped when the Model already holds this exact text and code 3,
                            // so repeated callbacks do not re-save.
                            if (Model.RequestResultStealingSvr !=
                                "СВР найден в реестре похищенной спецпродукции#" + tempId + "?" + isClearWithId.String ||
                                Model.RequestStatusCodeStealingSvr != 3)
                            {
                                // Reloads the statement by PguId through the shared _context, so
                                // the change is tracked by the context that
                                // SaveChangesWithoutCheck then saves.
                                var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                eKTDoc.RequestResultStealingSvr = "СВР найден в реестре похищенной спецпродукции#" + tempId + "?" + isClearWithId.String;
                                eKTDoc.RequestStatusCodeStealingSvr = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            // Without a PguId the same encoded text and code 3 are set directly on
                            // the Model.
                            Model.RequestResultStealingSvr = "СВР найден в реестре похищенной спецпродукции#" + tempId + "?" + isClearWithId.String;
                            Model.RequestStatusCodeStealingSvr = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel) _view.GetControlByName("linkLabel9")).LinkColor = Color.Green;
                        ((LinkLabel) _view.GetControlByName("linkLabel9")).Text = "СВР машин отсутствует в реестре похищенной спецпродукции";
                        ((SimpleButton) _view.GetControlByName("imageStatus6")).Image = Properties.Resources.status2;

                        if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                        {
                            // Code 2 goes with the fixed "not found" text; no Id or list is stored
                            // in this case, so the comparison is against the plain text.
                            if (Model.RequestResultStealingSvr != "СВР машин отсутствует в реестре похищенной спецпродукции" ||
                                Model.RequestStatusCodeStealingSvr != 2)
                            {
                                var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                eKTDoc.RequestResultStealingSvr = "СВР машин отсутствует в реестре похищенной спецпродукции";
                                eKTDoc.RequestStatusCodeStealingSvr = 2;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultStealingSvr = "СВР машин отсутствует в реестре похищенной спецпродукции";
                            Model.RequestStatusCodeStealingSvr = 2;
                        }
                    }
                }
                catch
                {

                }
            }));
        }

        /// <summary>
        /// Completion callback for the asynchronous SVR check started through _myAsyncStealingSvr.
        /// EndInvoke on the same delegate fetches the return value or rethrows the worker's
        /// exception, which is then caught and discarded. Once _initialized is false, the result is
        /// neither fetched nor shown.
        /// </summary>
        void CallbackMyAsyncStealingSvr(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    var isClearWithId = _myAsyncStealingSvr.EndInvoke(result);
                    // Caches the result before the UI update, so it is available right away even
                    // though SetStealingSvr only queues its work.
                    CreatedStealingSvr = isClearWithId;
                    SetStealingSvr(isClearWithId);
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Запросы СМЭВ

        /// <summary>
        /// Completion callback for the FNS division SMEV request. It fetches the SMEVQuestion,
        /// caches it in CreatedFnsDivisionSMEVQuestion and passes it to SetFnsDivision tagged
        /// FnsDivision, so the shared handler knows which request it is showing.
        /// </summary>
        void CallbackMyAsyncSMEVQuestionFnsDivision(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    var SMEVQuestion = _myAsyncSMEVQuestionDelegateFnsDivision.EndInvoke(result);
                    CreatedFnsDivisionSMEVQuestion = SMEVQuestion;
                    SetFnsDivision(SMEVQuestion, IS.GTNExpert.Core.Data.Consts.SMEV.FnsDivisionRequestTypeEnum.FnsDivision);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same flow as the FNS division callback, but with its own delegate, its own cache
        /// property and the FnsDivisionDeregistration request type.
        /// </summary>
        void CallbackMyAsyncSMEVQuestionFnsDivisionDeregistration(IAsyncResult result)
        {
            try
            {
                if (_initialized)
                {
                    var SMEVQuestion = _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration.EndInvoke(result);
                    CreatedFnsDivisionDeregistrationSMEVQuestion = SMEVQuestion;
                    SetFnsDivision(SMEVQuestion, IS.GTNExpert.Core.Data.Consts.SMEV.FnsDivisionRequestTypeEnum.FnsDivisionDeregistration);
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Платежи

        /// <summary>
        /// GIS GMP version string read by the list overload of SetGISGMPPayment. An empty payment
        /// list is reported as "no payments" only when
        /// GISGMPHelper.CheckVersionGisGmpFromVersionSmev accepts this version.
        /// </summary>
        private string GisGmpVersion { get; set; }

        /// <summary>
        /// Shows the state of a GIS GMP SMEV question. A question with IsGotResult is read as found
        /// ("Загружено", code 2, green) or absent ("Данные отсутствуют", code 3, red). One without
        /// a result is either an error (code 3, red) or still pending (code 1, sandy brown). A
        /// finished question whose text matches neither phrase leaves the stored status and colour
        /// unchanged.
        /// </summary>
        public void SetGISGMPPayment(SMEVQuestion GISGMPPaymentSMEVQuestion)
        {
            ((EPGUCarCheckupStatementEditWinForm) _view).BeginInvoke((Action) (() =>
            {
                try
                {
                    if (GISGMPPaymentSMEVQuestion != null && GISGMPPaymentSMEVQuestion.IsGotResult)
                    {
                        if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Загружено"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Green;
                            if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                            {
                                // The stored form is text#question Id, e.g. "Данные найдены#42";
                                // nothing is saved when the Model already has that text and code
                                // 2.
                                if (Model.RequestResultGISGMP != "Данные найдены#" +
                                    GISGMPPaymentSMEVQuestion.Id || Model.RequestStatusCodeGISGMP != 2)
                                {
                                    var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                    eKTDoc.RequestResultGISGMP = "Данные найдены#" +
                                                                 GISGMPPaymentSMEVQuestion.Id;
                                    eKTDoc.RequestStatusCodeGISGMP = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // Without a PguId the encoded text and code are set only on the
                                // Model.
                                Model.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
                                Model.RequestStatusCodeGISGMP = 2;
                            }
                        }
                        else if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Данные отсутствуют"))
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                            if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                            {
                                if (Model.RequestResultGISGMP != "Данные отсутствуют#" +
                                    GISGMPPaymentSMEVQuestion.Id || Model.RequestStatusCodeGISGMP != 3)
                                {
                                    var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                    eKTDoc.RequestResultGISGMP = "Данные отсутствуют#" +
                                                                 GISGMPPaymentSMEVQuestion.Id;
                                    eKTDoc.RequestStatusCodeGISGMP = 3;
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
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Red;
                            // When the question Id is 0, the message is ": " followed by the
                            // result text passed through EPGUHelper.SetResultText900. Otherwise it
                            // is "#" and the Id, e.g. "Ошибка#42".
                            string errorResult = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0
                                ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText)
                                : "#" + GISGMPPaymentSMEVQuestion.Id);
                            if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                            {
                                if (Model.RequestResultGISGMP != errorResult || Model.RequestStatusCodeGISGMP != 3)
                                {
                                    var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                    eKTDoc.RequestResultGISGMP = errorResult;
                                    eKTDoc.RequestStatusCodeGISGMP = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                Model.RequestResultGISGMP = errorResult;
                                Model.RequestStatusCodeGISGMP = 3;
                            }
                        }
                        else
                        {
                            ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.SandyBrown;
                            if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                            {
                                // Any unfinished question without "Ошибка" in its short text
                                // counts as accepted for processing, stored with code 1.
                                if (Model.RequestResultGISGMP != "Запрос принят в обработку#" +
                                    GISGMPPaymentSMEVQuestion.Id || Model.RequestStatusCodeGISGMP != 1)
                                {
                                    var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                    eKTDoc.RequestResultGISGMP = "Запрос принят в обработку#" +
                                                                 GISGMPPaymentSMEVQuestion.Id;
                                    eKTDoc.RequestStatusCodeGISGMP = 1;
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
                    // The label text is rebuilt from Model.RequestResultGISGMP rather than from
                    // the question, so it shows whatever the Model holds after the branches above.
                    if (GISGMPPaymentSMEVQuestion != null)
                    {
                        string tmp = null;
                        if (Model.RequestResultGISGMP != null)
                        {
                            // Keeps only the part before the first '#', which drops the Id; a
                            // string without '#' is kept whole.
                            string[] arr = Model.RequestResultGISGMP.Split('#');
                            if (arr.Length > 0)
                                tmp = arr[0];
                        }
                        // Caps the label at 60 characters plus "...", so a long "Ошибка: ..." text
                        // from the Id 0 case is shortened.
                        if (tmp != null && tmp.Length > 60)
                            tmp = tmp.Substring(0, 60) + "...";
                        // A null result string shows "Неизвестный статус запроса" instead.
                        _view.GetControlByName("linkLabel2").Text = tmp ?? "Неизвестный статус запроса";
                    }
                }
                catch
                {

                }
            }));
        }

        /// <summary>
        /// Shows the outcome of a GIS GMP payment search returned as a list with a message. A
        /// ResultMessage containing "ОШИБКА" in any letter case marks the request as failed.
        /// Otherwise a non-empty list means payments were found, and an empty one means none,
        /// subject to the version check.
        /// </summary>
        public void SetGISGMPPayment(ListGISGMPPaymentWithMessage GISGMPPaymentWithMessage)
        {
            ((EPGUCarCheckupStatementEditWinForm) _view).BeginInvoke((Action) (() =>
            {
                try
                {
                    var carGISGMPPayments = GISGMPPaymentWithMessage.List;

                    // ToUpper makes the search case-insensitive, so "Ошибка" and "ошибка" both
                    // mark a failure.
                    if (GISGMPPaymentWithMessage.ResultMessage.ToUpper().IndexOf("ОШИБКА") == -1)
                    {
                        if (carGISGMPPayments != null)
                        {
                            string str = "";

                            // An empty list counts as "Платежи отсутствуют" only if the version
                            // check passes. If it fails, str stays empty, the label is blanked and
                            // the stored status is not touched.
                            if (carGISGMPPayments != null && carGISGMPPayments.Count == 0 && GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion, true, false, false))
                            {
                                str = "Платежи отсутствуют";
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Red;

                                if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                                {
                                    if (Model.RequestResultGISGMP != "Платежи отсутствуют" ||
                                        Model.RequestStatusCodeGISGMP != 3)
                                    {
                                        var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                        eKTDoc.RequestResultGISGMP = "Платежи отсутствуют";
                                        eKTDoc.RequestStatusCodeGISGMP = 3;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    Model.RequestResultGISGMP = "Платежи отсутствуют";
                                    Model.RequestStatusCodeGISGMP = 3;
                                }
                            }
                            if (carGISGMPPayments != null && carGISGMPPayments.Count > 0)
                            {
                                str = "Платежи найдены. Количество: " + carGISGMPPayments.Count;
                                ((LinkLabel) _view.GetControlByName("linkLabel2")).LinkColor = Color.Green;
                                // Builds "#" followed by each payment Id and "&". Ids 5 and 9 give
                                // "#5&9&", so the stored value becomes "Платежи найдены.
                                // Количество: 2#5&9&".
                                string tmp = "#";
                                foreach (GISGMPPayment gISGMPPayment in carGISGMPPayments)
                                {
                                    tmp = tmp + gISGMPPayment.Id.ToString() + "&";
                                }

                                
                                if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                                {
                                    // Saved only when the stored text or code 2 differs; the Id
                                    // list is part of the text, so a different set of payments
                                    // causes a save.
                                    if (Model.RequestResultGISGMP != "Платежи найдены. Количество: " + carGISGMPPayments.Count + tmp ||
                                        Model.RequestStatusCodeGISGMP != 2)
                                    {
                                        var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                        eKTDoc.RequestResultGISGMP = "Платежи найдены. Количество: " + carGISGMPPayments.Count + tmp;
                                        eKTDoc.RequestStatusCodeGISGMP = 2;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else
                                {
                                    Model.RequestResultGISGMP = "Платежи найдены. Количество: " + carGISGMPPayments.Count + tmp;
                                    Model.RequestStatusCodeGISGMP = 2;
                                }
                            }
                            // The label shows str, which never includes the Id suffix kept in the
                            // stored text.
                            _view.GetControlByName("linkLabel2").Text = str;
                        }
                    }
                    else
                    {
                        // A failed search stores the fixed error text with code 3 and shows the
                        // same text on the label.
                        if (!string.IsNullOrEmpty(Model.PguId)) // Если копию не создавали
                        {
                            // Only the text is compared here, so a record that already has this
                            // text is not re-saved, even if its status code differs.
                            if (Model.RequestResultGISGMP != "Ошибка при выполнении запроса")
                            {
                                var eKTDoc = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                eKTDoc.RequestResultGISGMP = "Ошибка при выполнении запроса";
                                eKTDoc.RequestStatusCodeGISGMP = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultGISGMP = "Ошибка при выполнении запроса";
                            Model.RequestStatusCodeGISGMP = 3;
                        }
                        _view.GetControlByName("linkLabel2").Text = "Ошибка при выполнении запроса";
                    }
                }
                catch
                {

                }
            }));
        }

        /// <summary>
        /// Completion callback for the GIS GMP payment delegate. The delegate returns the payment
        /// list and, through an out parameter, the SMEVQuestion it created. Both are cached in
        /// CreatedGISGMPPayment and CreatedGISGMPPaymentSMEVQuestion, and exceptions, including
        /// those rethrown by EndInvoke, are discarded.
        /// </summary>
        void CallbackMyAsyncGISGMPPayment(IAsyncResult result)
        {
            try
            {
                SMEVQuestion createdSMEVQuestion;
                var isClearWithId = _myAsyncGISGMPPaymentDelegate.EndInvoke(out createdSMEVQuestion, result);
                CreatedGISGMPPayment = isClearWithId.List;
                CreatedGISGMPPaymentSMEVQuestion = createdSMEVQuestion;
                // Found payments take precedence. With an empty list the question's status is
                // shown instead, and with no question nothing is shown.
                if (CreatedGISGMPPayment.Count > 0)
                {
                    SetGISGMPPayment(isClearWithId);
                }
                else if (CreatedGISGMPPaymentSMEVQuestion != null)
                {
                    SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                }
            }
            catch (Exception)
            {}
        }

        #endregion

        #region Проверка на хищения

        /// <summary>
        /// Проверка всех машин в реестре хищений
        /// Именно этот метод использовать в формочке
        /// </summary>
        public BoolWithLongWithString DoRequestStealing(List<CarView> carViews)
        {
            // Without initialization, all three fields of the result are null.
            if (_initialized)
            {
                var returnStruct = new BoolWithLongWithString();
                returnStruct.String = "";
                bool answer = true;
                // Runs a fresh StealingCarChecker for each car. Bool ends false if any checker
                // reports a match, and stays true for an empty list. Long holds the first stealing
                // record Id of the last car that had one, and String collects "Type Number, " for
                // each such car.
                foreach (var carView in carViews)
                {
                    var stealingChecker = new StealingCarChecker();
                    stealingChecker.CheckCar(carView);

                    // A false return from ShowStealingIfFound marks the whole result as not clear,
                    // whatever the other cars return.
                    if (!stealingChecker.ShowStealingIfFound(false))
                                    answer = false;
                    // Only the checker's first result and the first stealing record inside it are
                    // used for the Id and the text.
                    var s = stealingChecker.resultList.FirstOrDefault();
                    IS.GTNExpert.Core.Data.Stealing stealing = null;
                    if (s != null)
                    {
                        stealing = s.StealingList.FirstOrDefault();
                        if (stealing != null)
                        {
                            returnStruct.Long = stealing.Id;
                            returnStruct.String += s.Type + " " + s.Number + ", ";
                        }
                    }
                }
                returnStruct.Bool = answer;
                // Trims the trailing ", ", so two matched cars give e.g. "Type1 A1, Type2 B2"; no
                // matches give null rather than an empty string.
                if (returnStruct.String == "")
                    returnStruct.String = null;
                else
                    returnStruct.String = returnStruct.String.Substring(0, returnStruct.String.Length - 2);
                return returnStruct;
            }
            return new BoolWithLongWithString()
            {
                Bool = null,
                Long = null,
                String = null
            };
        }

        /// <summary>
        /// Проверка всех машин в реестре похищенной спецпродукции
        /// Именно этот метод использовать в формочке
        /// </summary>
        public BoolWithLongWithString DoRequestStealingPsm(List<CarView> carViews)
        {
            if (_initialized)
            {
                var returnStruct = new BoolWithLongWithString();
                returnStruct.String = "";
                bool answer = true;
                // Same aggregation as DoRequestStealing, but through
                // StealingSpecialDocumentChecker.CheckDocuments. The text holds the car's
                // discarded PSM series and number, and Long holds the first matched document's Id.
                foreach (var carView in carViews)
                {
                    var stealingChecker = new StealingSpecialDocumentChecker();

                    if (!stealingChecker.CheckDocuments(carView, false))
                        answer = false;

                    var s = stealingChecker.StealingSpecialDocumentList.FirstOrDefault();
                    if (s != null)
                    {
                        returnStruct.Long = s.Id;
                        returnStruct.String += carView.DiscardPsmSerie + " " + carView.DiscardPsmNumber + ", ";
                    }
                }
                returnStruct.Bool = answer;
                // As above, an empty text becomes null and a non-empty one loses its final ", ".
                if (returnStruct.String == "")
                    returnStruct.String = null;
                else
                    returnStruct.String = returnStruct.String.Substring(0, returnStruct.String.Length - 2);
                return returnStruct;
            }
            return new BoolWithLongWithString()
            {
                Bool = null,
                Long = null,
                String = null
            };
        }

        /// <summary>
        /// Проверка всех машин в реестре похищенной спецпродукции
        /// Именно этот метод использовать в формочке
        /// </summary>
        public BoolWithLongWithString DoRequestStealingSvr(List<CarView> carViews)
        {
            if (_initialized)
            {
                var returnStruct = new BoolWithLongWithString();
                returnStruct.String = "";
                bool answer = true;
                // Makes the same CheckDocuments call as DoRequestStealingPsm; the only difference
                // is that the text lists the discarded SVR series and number.
                foreach (var carView in carViews)
                {
                    var stealingChecker = new StealingSpecialDocumentChecker();

                    if (!stealingChecker.CheckDocuments(carView, false))
                        answer = false;

                    var s = stealingChecker.StealingSpecialDocumentList.FirstOrDefault();
                    if (s != null)
                    {
                        returnStruct.Long = s.Id;
                        returnStruct.String += carView.DiscardSvrSerie + " " + carView.DiscardSvrNumber + ", ";
                    }
                }
                // Bool stays true only if CheckDocuments returned true for every car;
                // SetStealingSvr turns false into the red "found" state.
                returnStruct.Bool = answer;
                if (returnStruct.String == "")
                    returnStruct.String = null;
                else
                    returnStruct.String = returnStruct.String.Substring(0, returnStruct.String.Length - 2);
                return returnStruct;
            }
            return new BoolWithLongWithString()
            {
                Bool = null,
                Long = null,
                String = null
            };
        }

        #endregion

        #region Запросы СМЭВ

        /// <summary>
        /// Sends an FNS request through SMEVAgent. The region option with Id 161 picks the call:
        /// ValueData "1" selects FNSRequestFull with its last argument true, and any other value
        /// selects FNSRequest. Returns null when the view model is not initialized.
        /// </summary>
        public SMEVQuestion DoSmevRequestFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN)
        {
            if (_initialized)
            {
                var smevAgent = new SMEVAgent();
                var regionOptionDAO = new RegionOptionDAO(_context);
                if (regionOptionDAO.Get(161L).ValueData == "1")
                    return smevAgent.FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);

                return smevAgent.FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
            }
            return null;
        }

        #endregion

        #endregion
    }
}
