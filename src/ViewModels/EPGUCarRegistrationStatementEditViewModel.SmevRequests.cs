/*
 * Handles the results of the state-payments (GIS GMP) query and runs the vehicle, registration,
 * tax and accreditation checks for the car registration statement form. Both SetGISGMPPayment
 * overloads post their work to the WinForm's thread with BeginInvoke. There they set the colour
 * and text of the "linkLabel2" link and record a result string and status code (1, 2 or 3). When
 * Model.PguId is set, the result goes to the stored statement, reloaded by PguId and saved through
 * the shared _context; otherwise it goes only to the in-memory Model. CallbackMyAsyncGISGMPPayment
 * completes the asynchronous payment request, keeps its outputs in the CreatedGISGMPPayment fields
 * and chooses which overload reports them. The DoRequest methods build checkers, DAOs or an
 * SMEVAgent per call, and most return null or an all-null BoolWithLong until _initialized is set.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    using IS.Core.Data;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.Data.Consts.SMEV;
    using IS.GTNExpert.Core.Data.SMEVQuestionResult;
    using IS.GTNExpert.DAL.Attraction;
    using IS.GTNExpert.DAL.Certificate;
    using IS.GTNExpert.DAL.Common;
    using IS.GTNExpert.DAL.EPGU;
    using IS.GTNExpert.DAL.EPGU.Helper;
    using IS.GTNExpert.DAL.GISGMP;
    using IS.GTNExpert.DAL.Operation;
    using IS.GTNExpert.DAL.Registration;
    using IS.GTNExpert.DAL.Registration.Helper;
    using IS.GTNExpert.DAL.SMEV;
    using IS.GTNExpert.DAL.SpecialDocument;
    using IS.GTNExpert.DAL.Stealing;
    using IS.GTNExpert.DAL.Stealing.Infrastructure;
    using IS.GTNExpert.Platform.Common;
    using IS.GTNExpert.Platform.Core.Data;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.Common.Views;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.EPGU.WinForms;

    /// <summary>
    /// Представляет модель представления формы EPGUCarRegistrationStatementEditView
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView> {
        #region Методы

        /// <summary>
        /// Shows the state of a single SMEV question on the link label. Green with code 2 means
        /// data was loaded, red with code 3 means no data or an error, and sandy brown with code 1
        /// means the request was only accepted. The label text is then taken from
        /// Model.RequestResultGISGMP. The whole body runs later on the form's thread, and any
        /// exception inside it is caught and dropped.
        /// </summary>
        public void SetGISGMPPayment(IS.GTNExpert.Core.Data.SMEVQuestion GISGMPPaymentSMEVQuestion) {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new System.Action(delegate() {
                try {
                    if (GISGMPPaymentSMEVQuestion != null && GISGMPPaymentSMEVQuestion.IsGotResult) {

                        // Results are told apart only by substrings of ShortResultText, so the
                        // order of these checks decides which branch wins for a text that contains
                        // several markers.
                        if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Загружено")) {

                            // The created-payment details are read only when the configured GIS
                            // GMP version passes this check with the given flags; the label colour
                            // and status below are set either way.
                            if (GISGMPHelper.CheckVersionGisGmpFromVersionSmev(GisGmpVersion, false, true, false)) {
                                SetCreatedGISGMPPaymentSMEV3(GISGMPPaymentSMEVQuestion);
                            }

                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Green;

                            // With a PguId, the statement is fetched again through a new DAO on
                            // the shared _context and saved there without checks; in this branch
                            // Model itself keeps its old RequestResultGISGMP.
                            if (this.Model.PguId != null) {
                                if (this.Model.RequestResultGISGMP != "Платежи загружены#" + GISGMPPaymentSMEVQuestion.Id || this.Model.RequestStatusCodeGISGMP != 2) {
                                    EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                    epguCarRegistrationStatement.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
                                    epguCarRegistrationStatement.RequestStatusCodeGISGMP = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else {
                                // Without a PguId there is no stored statement to update, so only
                                // the Model is changed and persisting it is left to the normal
                                // save of the form.
                                this.Model.RequestResultGISGMP = "Данные найдены#" + GISGMPPaymentSMEVQuestion.Id;
                                this.Model.RequestStatusCodeGISGMP = 2;
                            }

                        }
                        else if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Данные отсутствуют")) {
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Red;

                            // Same pattern for the "no data" result. For a question with Id 57,
                            // the text becomes "Данные отсутствуют#57" with code 3, and the
                            // database write is skipped when Model already holds exactly that text
                            // and code.
                            if (this.Model.PguId != null) {
                                if (this.Model.RequestResultGISGMP != "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id || this.Model.RequestStatusCodeGISGMP != 3) {
                                    EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                    epguCarRegistrationStatement.RequestResultGISGMP = "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id;
                                    epguCarRegistrationStatement.RequestStatusCodeGISGMP = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else {
                                this.Model.RequestResultGISGMP = "Данные отсутствуют#" + GISGMPPaymentSMEVQuestion.Id;
                                this.Model.RequestStatusCodeGISGMP = 3;
                            }

                        }
                    }
                    else if (GISGMPPaymentSMEVQuestion != null && !GISGMPPaymentSMEVQuestion.IsGotResult) {
                        // A question without a result is treated as an error only when its short
                        // text contains "Ошибка"; any other text is shown as "request accepted"
                        // with code 1.
                        if (GISGMPPaymentSMEVQuestion.ShortResultText.Contains("Ошибка")) {
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Red;


                            if (this.Model.PguId != null) {
                                // When the question has Id 0, the text is "Ошибка: " followed by
                                // ResultText passed through EPGUHelper.SetResultText900. Otherwise
                                // it is "Ошибка#" plus the Id, so a question with Id 12 gives
                                // "Ошибка#12".
                                if (this.Model.RequestResultGISGMP != "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id) || this.Model.RequestStatusCodeGISGMP != 3) {
                                    EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                    epguCarRegistrationStatement.RequestResultGISGMP = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id);
                                    epguCarRegistrationStatement.RequestStatusCodeGISGMP = 3;
                                    _context.SaveChangesWithoutCheck();

                                    // Only this branch copies the saved values back into Model, so
                                    // the label text built below shows the new error instead of
                                    // the previous status.
                                    this.Model.RequestResultGISGMP = epguCarRegistrationStatement.RequestResultGISGMP;
                                    this.Model.RequestStatusCodeGISGMP = epguCarRegistrationStatement.RequestStatusCodeGISGMP;
                                }
                            }
                            else {
                                this.Model.RequestResultGISGMP = "Ошибка" + (GISGMPPaymentSMEVQuestion.Id == 0 ? ": " + EPGUHelper.SetResultText900(GISGMPPaymentSMEVQuestion.ResultText) : "#" + GISGMPPaymentSMEVQuestion.Id);
                                this.Model.RequestStatusCodeGISGMP = 3;
                            }

                        }
                        else {
                            ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.SandyBrown;


                            // Pending state: code 1 with "Запрос принят в обработку#" plus the
                            // question Id, written under the same PguId rule as the other
                            // branches.
                            if (this.Model.PguId != null) {
                                if (this.Model.RequestResultGISGMP != "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id || this.Model.RequestStatusCodeGISGMP != 1) {
                                    EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                    epguCarRegistrationStatement.RequestResultGISGMP = "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id;
                                    epguCarRegistrationStatement.RequestStatusCodeGISGMP = 1;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else {
                                this.Model.RequestResultGISGMP = "Запрос принят в обработку#" + GISGMPPaymentSMEVQuestion.Id;
                                this.Model.RequestStatusCodeGISGMP = 1;
                            }

                        }
                    }

                    // The label shows the part of Model.RequestResultGISGMP before the first '#'.
                    // For example, "Данные найдены#42" is shown as "Данные найдены". Where a
                    // branch above wrote only to the database record, this is Model's earlier
                    // value.
                    if (GISGMPPaymentSMEVQuestion != null) {
                        string requestResultGISGMPStatus = null;

                        if (Model.RequestResultGISGMP != null) {
                            // Split always returns at least one element for a non-null string, so
                            // words[0] exists whenever this line runs.
                            string[] words = Model.RequestResultGISGMP.Split('#');

                            if (words.Length > 0) {
                                requestResultGISGMPStatus = words[0];
                            }
                        }

                        // Long texts are cut to 60 characters plus "...". A 75-character status
                        // becomes 63 characters, which keeps the link label short.
                        if (requestResultGISGMPStatus != null && requestResultGISGMPStatus.Length > 60) {
                            requestResultGISGMPStatus = requestResultGISGMPStatus.Substring(0, 60) + "...";
                        }

                        (_view.GetControlByName("linkLabel2")).Text = requestResultGISGMPStatus != null ? requestResultGISGMPStatus : "Неизвестный статус запроса";
                    }
                }
                catch (Exception)
                {
                }
            }));
        }

        /// <summary>
        /// Shows the outcome of a payment list query. The message is checked first for an error,
        /// then an empty list is shown in red with code 3 and a non-empty list in green with code
        /// 2. This runs on the form's thread, and exceptions are caught and dropped.
        /// </summary>
        public void SetGISGMPPayment(ListGISGMPPaymentWithMessage GISGMPPaymentWithMessage) {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new System.Action(delegate() {
                try {
                    var GISGMPPayment = GISGMPPaymentWithMessage.List;
                    // The error test upper-cases the message and looks for "ОШИБКА", so it matches
                    // that word in any letter case anywhere in ResultMessage.
                    if (GISGMPPaymentWithMessage.ResultMessage.ToUpper().IndexOf("ОШИБКА") == -1) {
                        // A null list with a message that is not an error changes nothing, neither
                        // the label nor the status.
                        if (GISGMPPayment != null) {
                            string statusText = "";

                            // Empty list: the stored status is written only when the text or the
                            // code differs from "Платежи отсутствуют" with code 3.
                            if (GISGMPPayment != null && GISGMPPayment.Count == 0) {
                                statusText = "Платежи отсутствуют";
                                ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Red;

                                if (this.Model.PguId != null) {
                                    if (this.Model.RequestResultGISGMP != "Платежи отсутствуют" || this.Model.RequestStatusCodeGISGMP != 3) {
                                        EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                        epguCarRegistrationStatement.RequestResultGISGMP = "Платежи отсутствуют";
                                        epguCarRegistrationStatement.RequestStatusCodeGISGMP = 3;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else {
                                    this.Model.RequestResultGISGMP = "Платежи отсутствуют";
                                    this.Model.RequestStatusCodeGISGMP = 3;
                                }
                            }

                            if (GISGMPPayment != null && GISGMPPayment.Count > 0) {
                                statusText = "Платежи найдены. Количество: " + GISGMPPayment.Count;
                                ((System.Windows.Forms.LinkLabel)(_view.GetControlByName("linkLabel2"))).LinkColor = System.Drawing.Color.Green;

                                // The payment ids are appended after '#', each followed by '&'.
                                // For payments 5 and 9 the stored text is "Платежи найдены.
                                // Количество: 2#5&9&".
                                string ids = "#";
                                foreach (var item in GISGMPPayment) {
                                    ids += item.Id + "&";
                                }



                                if (this.Model.PguId != null) {
                                    // The comparison includes the id suffix, so a different set of
                                    // payments with the same count still causes a new save.
                                    if (this.Model.RequestResultGISGMP != "Платежи найдены. Количество: " + GISGMPPayment.Count + ids || this.Model.RequestStatusCodeGISGMP != 2) {
                                        EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                        epguCarRegistrationStatement.RequestResultGISGMP = "Платежи найдены. Количество: " + GISGMPPayment.Count + ids;
                                        epguCarRegistrationStatement.RequestStatusCodeGISGMP = 2;
                                        _context.SaveChangesWithoutCheck();
                                    }
                                }
                                else {
                                    this.Model.RequestResultGISGMP = "Платежи найдены. Количество: " + GISGMPPayment.Count + ids;
                                    this.Model.RequestStatusCodeGISGMP = 2;
                                }
                            }

                            (_view.GetControlByName("linkLabel2")).Text = statusText;
                        }
                    }
                    else {
                        // In the error branch only the text is compared, so a record that already
                        // has this text but a different code is not corrected. The label colour is
                        // also left as it was.
                        if (this.Model.PguId != null) {
                            if (this.Model.RequestResultGISGMP != "Ошибка при выполнении запроса") {
                                EPGUCarRegistrationStatement epguCarRegistrationStatement = new EPGUCarRegistrationStatementDAO(this._context).GetByPguId(this.Model.PguId);
                                epguCarRegistrationStatement.RequestResultGISGMP = "Ошибка при выполнении запроса";
                                epguCarRegistrationStatement.RequestStatusCodeGISGMP = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else {
                            this.Model.RequestResultGISGMP = "Ошибка при выполнении запроса";
                            this.Model.RequestStatusCodeGISGMP = 3;
                        }

                        (_view.GetControlByName("linkLabel2")).Text = "Ошибка при выполнении запроса";
                    }
                }
                catch (Exception)
                {
                }
            }));
        }

        /// <summary>
        /// Completion callback of the asynchronous payment request. EndInvoke returns the payment
        /// list with its message and gives the SMEV question through its out parameter. Both are
        /// kept in CreatedGISGMPPayment and CreatedGISGMPPaymentSMEVQuestion before either is
        /// displayed.
        /// </summary>
        private void CallbackMyAsyncGISGMPPayment(IAsyncResult result) {
            try {
                IS.GTNExpert.Core.Data.SMEVQuestion smevQuestion;
                ListGISGMPPaymentWithMessage gisgmpPaymentWithMessage = _myAsyncGISGMPPaymentDelegate.EndInvoke(out smevQuestion, result);

                CreatedGISGMPPayment = gisgmpPaymentWithMessage.List;
                CreatedGISGMPPaymentSMEVQuestion = smevQuestion;

                // Found payments take precedence: the list overload is used whenever there is at
                // least one payment. Otherwise the question overload reports the question's state,
                // and when there is no question nothing is shown.
                if (CreatedGISGMPPayment.Count > 0) {
                    SetGISGMPPayment(gisgmpPaymentWithMessage);
                }
                else if (CreatedGISGMPPaymentSMEVQuestion != null) {
                    SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                }
            }
            catch (Exception ex) {
                ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new System.Action(delegate() {
                    // Failures are reported on the form's thread, like the setters above.
                    // ExceptionHandler receives the label name so it can reflect the error there,
                    // and a warning box then shows the full exception message.
                    ExceptionHandler("linkLabel2", ex);
                    _view.ShowMessage(ExceptionHelper.GetFullMessage(ex), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }));
            }
        }

        /// <summary>
        /// Поиск информации о том, числятся ли данные автомобиля в базе краденных
        /// </summary>
        /// <param name="carView"></param>
        /// <returns></returns>
        public BoolWithLong DoRequestStealing(CarView carView) {
            // Until the view model is initialized, the method returns Bool and Long both null, so
            // callers can tell "not checked" apart from a negative result.
            if (_initialized) {
                BoolWithLong result = new BoolWithLong();

                StealingCarChecker carChecker = new StealingCarChecker();
                carChecker.CheckCar(carView);
                // Bool takes the return value of ShowStealingIfFound called with false. Long is
                // filled only from the first stealing entry of the first checked car, and stays
                // unset when nothing was found.
                Boolean showDialog = carChecker.ShowStealingIfFound(false);

                result.Bool = showDialog;
                StealingCarInfo stealingCar = carChecker.resultList.FirstOrDefault();
                Stealing finded = null;
                if (stealingCar != null) {
                    finded = stealingCar.StealingList.FirstOrDefault();
                }
                if (finded != null) {
                    result.Long = finded.Id;
                }

                return result;
            }

            return new BoolWithLong { Bool = null, Long = null };
        }

        /// <summary>
        /// Checks the car's special documents against the stolen-documents list. Bool is the result
        /// of CheckDocuments and Long is the Id of the first document found, if any.
        /// </summary>
        public BoolWithLong DoRequestStealingPsm(CarView carView) {
            if (_initialized) {
                BoolWithLong result = new BoolWithLong();

                StealingSpecialDocumentChecker stealingSpecialDocumentChecker = new StealingSpecialDocumentChecker();
                bool showDialog = stealingSpecialDocumentChecker.CheckDocuments(carView, false);

                result.Bool = showDialog;
                StealingSpecialDocument finded = stealingSpecialDocumentChecker.StealingSpecialDocumentList.FirstOrDefault();
                if (finded != null) {
                    result.Long = finded.Id;
                }

                return result;
            }

            return new BoolWithLong { Bool = null, Long = null };
        }

        /// <summary>
        /// Follows exactly the same steps as DoRequestStealingPsm, using a new
        /// StealingSpecialDocumentChecker for the same carView.
        /// </summary>
        public BoolWithLong DoRequestStealingSvr(CarView carView) {
            if (_initialized) {
                BoolWithLong result = new BoolWithLong();

                StealingSpecialDocumentChecker stealingSpecialDocumentChecker = new StealingSpecialDocumentChecker();
                bool showDialog = stealingSpecialDocumentChecker.CheckDocuments(carView, false);

                result.Bool = showDialog;
                StealingSpecialDocument finded = stealingSpecialDocumentChecker.StealingSpecialDocumentList.FirstOrDefault();
                if (finded != null) {
                    result.Long = finded.Id;
                }

                return result;
            }

            return new BoolWithLong { Bool = null, Long = null };
        }

        /// <summary>
        /// Поиск информации о наличии регистраций
        /// </summary>
        /// <param name="psmSerie"></param>
        /// <param name="psmNumber"></param>
        /// <param name="vIN"></param>
        /// <param name="workNumber"></param>
        /// <param name="engineNumber"></param>
        /// <param name="transmissionNumber"></param>
        /// <param name="mainAxleNumber"></param>
        /// <param name="otherAxlenumbers"></param>
        /// <param name="grz"></param>
        /// <param name="isRegistration"></param>
        /// <returns></returns>
        public BoolWithLong DoRequestRegistration(string psmSerie, string psmNumber, string vIN, string workNumber, string engineNumber,
            string transmissionNumber, string mainAxleNumber, string otherAxlenumbers, string grz, bool isRegistration) {
            // The check runs inside its own UnitOfWork and passes every identifier together with
            // the statement's ServiceCode; isRegistration is not part of the argument.
            if (_initialized) {
                using (new UnitOfWork(false)) {
                    var smevCheckRegistrationResponse = RegistrationHelper.CheckRegistrationWithoutStealing(
                        new Core.Data.Domain.EPGU.Arguments.CheckRegistrationEPGUArgument()
                                {
                                    EngineNumber = engineNumber
                                    ,
                                    GRZ = grz
                                    ,
                                    MainAxleNumber = mainAxleNumber
                                    ,
                                    OtherAxlenumbers = otherAxlenumbers
                                    ,
                                    PSMNumber = psmNumber
                                    ,
                                    PSMSerie = psmSerie
                                    ,
                                    ServiceCode = this.Model.ServiceCode
                                    ,
                                    TransmissionNumber = transmissionNumber
                                    ,
                                    VIN = vIN
                                    ,
                                    WorkNumber = workNumber
                                });

                    var result = new BoolWithLong();
                    // Bool is true exactly when the response carries an Id, and Long is that Id or
                    // null.
                    result.Bool = smevCheckRegistrationResponse.Id.HasValue;
                    result.Long = smevCheckRegistrationResponse.Id;
                    return result;
                }
            }

            return new BoolWithLong { Bool = null, Long = null };
        }

        /// <summary>
        /// Поиск информации об операциях с транспортным средством
        /// </summary>
        /// <param name="psmSerie"></param>
        /// <param name="psmNumber"></param>
        /// <param name="grz"></param>
        /// <param name="workNumber"></param>
        /// <param name="isRegistration"></param>
        /// <returns></returns>
        public EPGUOperationsInformationView DoRequestOperations(string psmSerie, string psmNumber, string grz, string workNumber, bool isRegistration) {
            // Unlike the other requests, this method does not check _initialized. It opens its own
            // UnitOfWork, which hides the _context field inside the using block.
            string vhdCheckResult = "";

            EPGUOperationsInformationView result = null;
            using (UnitOfWork _context = new UnitOfWork(false)) {
                // For registration the lookup uses only workNumber, and an empty workNumber leaves
                // the result null. Otherwise operations are looked up by the series and number
                // joined with a space, for example "AB" and "123456" become "AB 123456", together
                // with grz.
                if (isRegistration) {
                    if (!string.IsNullOrEmpty(workNumber)) {
                        result = new EPGUCarRegistrationStatementDAO(_context).GetConstraintData(workNumber);
                    }
                }
                else {
                    result = new EPGUCarRegistrationStatementDAO(_context).GetOperationsData(psmSerie + " " + psmNumber, grz);
                }
            }

            // The match text is built only when the DAO reported neither an error nor a message,
            // so existing messages are kept as they are.
            if (result != null && string.IsNullOrWhiteSpace(result.Error) && string.IsNullOrWhiteSpace(result.Message)) {
                // Matches ignore case under the current culture, and the PSM is compared in the
                // same "series number" form used for the lookup.
                if (String.Equals(psmSerie + " " + psmNumber, result.CurrentPsm, StringComparison.CurrentCultureIgnoreCase)) {
                    vhdCheckResult = "Транспортное средство найдено по ПСМ";
                }

                if (String.Equals(grz, result.IssuedGrz, StringComparison.CurrentCultureIgnoreCase)) {
                    // When both match, the message reads "Транспортное средство найдено по ПСМ и
                    // ГРЗ". When only grz matches, it starts with "по ГРЗ".
                    vhdCheckResult = String.IsNullOrWhiteSpace(vhdCheckResult) ? "Транспортное средство найдено по ГРЗ" : vhdCheckResult + " и ГРЗ";
                }

                // Message is replaced by the match text, which is an empty string when neither the
                // PSM nor grz matched.
                result.Message = vhdCheckResult;
            }

            return result;
        }

        /// <summary>
        /// Запрос на ТС с ПСМ
        /// </summary>
        /// <param name="psmSerie"></param>
        /// <param name="psmNumber"></param>
        /// <param name="psmIssueDate"></param>
        public USMTInformationMessage DoRequestUSMT(string psmSerie, string psmNumber, DateTime psmIssueDate) {
            // Returns null until initialized. Otherwise it creates a PSM query tied to the
            // statement's PguId and returns its result.
            if (_initialized) {
                using (var _context = new UnitOfWork(false)) {
                    string psmSerieRaw = string.Empty;
                    string psmSerieExtra = null;
                    // A five-character series is split into two pairs and its middle character is
                    // dropped. For example, "12 AB" gives raw "AB" and extra "12". Any other
                    // length is passed whole with a null extra part.
                    if (psmSerie.Length == 5) {
                        psmSerieRaw = psmSerie.Substring(3, 2);
                        psmSerieExtra = psmSerie.Substring(0, 2);
                    }
                    else {
                        psmSerieRaw = psmSerie;
                    }
                    // The DAO receives the parts in the order raw series, number, extra series;
                    // the extra part is null when the series was not split.
                    var identityDocument = new List<string> {
                       psmSerieRaw,
                       psmNumber,
                       psmSerieExtra
                    };
                    return new USMTInformationMessageDAO(_context).CreateQueryPSM(identityDocument, psmIssueDate, null, this.Model.PguId);
                }
            }

            return null;
        }

        /// <summary>
        /// Выполняем запрос по гувд
        /// </summary>
        /// <param name="divisionRequestType">Тип: 1 - По регистрации, 100 - По аккредитации</param>
        /// <param name="inspector_Id"></param>
        /// <param name="inspectorateId"></param>
        /// <param name="person_Id"></param>
        /// <param name="epguId"></param>
        /// <returns></returns>
        public SMEVQuestion DoSmevRequestFnsDivision(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorateId, long? person_Id, string epguId) {
            // Returns null until initialized. Note that the agent takes person_Id before
            // inspector_Id, unlike this method's own parameter order.
            if (_initialized) {
                return new SMEVAgent().FnsDivisionSendMessage(divisionRequestType, person_Id, inspector_Id, inspectorateId, epguId);
            }
            
            return null;
        }

        /// <summary>
        /// Выполняем запрос в ФНС
        /// </summary>
        /// <param name="isUL"></param>
        /// <param name="inspector_Id"></param>
        /// <param name="person_Id"></param>
        /// <param name="epguId"></param>
        /// <param name="INN"></param>
        /// <param name="OGRN"></param>
        /// <param name="OGRIN"></param>
        /// <returns></returns>
        public SMEVQuestion DoSmevRequestFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN) {
            if (_initialized) {
                // A region option with key 161 whose value is "1" selects the full FNS request
                // (with its final flag set to true). Any other value uses the plain request with
                // the same identifiers.
                if (new RegionOptionDAO(this._context).Get(161).ValueData == "1") {
                    return new SMEVAgent().FNSRequestFull(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN, true);
                }
                else {
                    return new SMEVAgent().FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
                }
            }

            return null;
        }

        /// <summary>
        /// Выполняем поиск аккредитационного документа
        /// </summary>
        /// <param name="number"></param>
        /// <param name="inspector_Id"></param>
        /// <param name="person_Id"></param>
        /// <param name="IsDeclaration"></param>
        /// <param name="pguId"></param>
        /// <returns></returns>
        public SMEVQuestion DoSmevRequestAccreditation(string number, long inspector_Id, long? person_Id, bool IsDeclaration, string pguId) {
            if (_initialized) {
                // The last argument is true when the region option with key 163 has the value "1";
                // that option is read through GetDAO instead of a DAO built on _context.
                return new SMEVAgent().AccreditationeRequest(number, inspector_Id, person_Id, IsDeclaration, pguId, GetDAO<RegionOptionDAO>().Get(163).ValueData == "1");
            }

            return null;
        }

        /// <summary>
        /// Выполняем поиск и ПСД в ФСАР
        /// </summary>
        /// <param name="number"></param>
        /// <param name="inspector_Id"></param>
        /// <param name="person_Id"></param>
        /// <param name="IsDeclaration"></param>
        /// <param name="pguId"></param>
        /// <returns></returns>
        public SMEVQuestion DoSmevRequestDeclaration(string number, long inspector_Id, long? person_Id, bool IsDeclaration, string pguId) {
            // Makes the same agent call as DoSmevRequestAccreditation. What differs is the
            // IsDeclaration value the caller passes through, together with the same option 163
            // flag.
            if (_initialized) {
                return new SMEVAgent().AccreditationeRequest(number, inspector_Id, person_Id, IsDeclaration, pguId, GetDAO<RegionOptionDAO>().Get(163).ValueData == "1");
            }

            return null;
        }

        #endregion


    }
}
