/*
 * Starts the external lookups for the vehicle registration statement being edited. Each request
 * method checks the Model fields it needs and marks its result label in the view as accepted for
 * processing, in sandy brown, with most also swapping a status image. It writes the same text with
 * status code 1 either to the stored statement found by PguId, saved at once through _context, or
 * to the in-memory Model. It then starts an asynchronous delegate with BeginInvoke, whose callback
 * receives the answer. The view, the context and Model are shared by all the methods. The
 * declaration and accreditation requests first ask the user for a certificate number in a dialog.
 */
using System;
using System.Windows.Input;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.Platform.DAL.Common;
using System.Windows.Forms;
using System.Windows;
using System.Security.Cryptography.X509Certificates;
using IS.GTNExpert.Core.Data.Model.EPGU.FNS;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.Certificate;
using System.Data.Entity;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.GISGMP.Enums;
using IS.GTNExpert.DAL.GISGMP.DbModel;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Operation;
using Consts = IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.EPGU.ViewModels {
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView> {

        #region КОМАНДЫ

        /// <summary>
        /// Builds a new RelayCommand on every get; executing it runs AllRequest.
        /// </summary>
        public ICommand AllCommand {
            get {
                return new RelayCommand(() => AllRequest());
            }
        }

        #endregion

        #region РАБОТА С ЗАПРОСАМИ
        /// <summary>
        /// ЗАПРОС В Г
        /// </summary>
        private void OperationsRequest() {
            // Returns at once when no view is attached, so nothing is marked and no request is
            // sent.
            if (_view != null) {
                // The work number is the search key by default; below it may be cleared to null so
                // that the restriction-register part of the lookup is skipped.
                var number = Model.WorkNumber;
                // Services whose code is in RegistrationList search by the work number; every
                // other service code instead requires PSM series, PSM number and plate number.
                if(Consts.EPGUServiceCodeConsts.RegistrationList.Exists(x => x == Model.ServiceCode)) {
                    // When Car.IsNotAggregateNumber flags the work number, the user can cancel the
                    // whole request. Choosing OK sends a null number instead of the flagged one.
                    if(Car.IsNotAggregateNumber(number)) {
                        if (_view.ShowMessage("Не указан заводской номер транспортного средства, поиск по реестру ограничений не будет осуществлен.\r\nПродолжить?", MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel) {
                            return;
                        }
                        number = null;
                    }
                } else {
                    // All three fields must be non-blank; if any is missing, the warning is shown
                    // and nothing is marked or sent.
                    if(string.IsNullOrWhiteSpace(Model.Grz) || string.IsNullOrWhiteSpace(Model.PsmSerie) || string.IsNullOrWhiteSpace(Model.PsmNumber)) {
                        _view.ShowMessage("Для осуществления поиска необходимо указать ПСМ и ГРЗ.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
                // The mortgage, constraint and leasing results share one naming scheme: label "ll"
                // plus the name and button "imageStatus" plus the name. The view must contain
                // controls with exactly these names for the casts below to work.
                foreach(var val in new[] { "Mortgage", "Constraint", "Leasing" }) {
                    _view.GetControlByName("ll" + val).Text = "Запрос принят в обработку";
                    ((LinkLabel)_view.GetControlByName("ll" + val)).LinkColor = System.Drawing.Color.SandyBrown;
                    ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus" + val)).Image = Resources.status1;
                }
                // With a PguId the statement is reloaded through a new DAO on the shared _context
                // and saved immediately, so the three statuses are stored even before the form is
                // saved. Without one, only the in-memory Model is changed.
                if(Model.PguId != null) {
                    var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                    reg.RequestResultLeasing = reg.RequestResultConstraint = reg.RequestResultMortgage = "Запрос принят в обработку";
                    reg.RequestStatusCodeLeasing = reg.RequestStatusCodeConstraint = reg.RequestStatusCodeMortgage = 1;
                    _context.SaveChangesWithoutCheck();
                } else {
                    Model.RequestResultLeasing = Model.RequestResultConstraint = Model.RequestResultMortgage = "Запрос принят в обработку";
                    Model.RequestStatusCodeLeasing = Model.RequestStatusCodeConstraint = Model.RequestStatusCodeMortgage = 1;
                }
                // Passes the same RegistrationList check as above as a flag, so the async side
                // knows which search mode applies. CallbackMyAsyncOperations is called when the
                // delegate finishes.
                myAsyncOperations.BeginInvoke(Model.PsmSerie, Model.PsmNumber, Model.Grz, number, Consts.EPGUServiceCodeConsts.RegistrationList.Exists(x => x == Model.ServiceCode), CallbackMyAsyncOperations, null);
            }
        }

        /// <summary>
        /// ЗАПРОС РЕШЕНИЙ НЕДЕКЛАРАЦИИ
        /// </summary>
        private void DeclarationRequest() {
            // Does nothing without a view.
            if(_view != null) {
                var numberCertificate = string.Empty;
                // The dialog reports the entered number through its GetNumberMethod event. If the
                // event is never raised, numberCertificate stays an empty string and is still
                // sent.
                var form = new WinForms.RosAccreditationQueryWinForm();
                form.GetNumberMethod += delegate {
                    numberCertificate = form.NumberCertificate;
                };
                // Any dialog result other than Cancel, including closing it another way, goes on
                // to send the request.
                if (form.ShowDialog() != DialogResult.Cancel) {

                    // The empty catch swallows any failure while updating the label or saving the
                    // status, and the request below is still started.
                    try {
                        _view.GetControlByName("linkLabel4").Text = "Запрос принят в обработку";
                        ((LinkLabel)_view.GetControlByName("linkLabel4")).LinkColor = System.Drawing.Color.SandyBrown;
                        if (Model.PguId != null) {
                            var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                            reg.RequestResultDeclaration = "Запрос принят в обработку";
                            reg.RequestStatusCodeDeclaration = 1;
                            _context.SaveChangesWithoutCheck();
                        } else {
                            Model.RequestResultDeclaration = "Запрос принят в обработку";
                            Model.RequestStatusCodeDeclaration = 1;
                        }
                    } catch {
                    }
                    // The fourth argument is true here and false in AccreditationRequest. Both
                    // pass the inspector id and the PguId, which may be null for an unsaved
                    // statement.
                    _myAsyncSMEVQuestionDelegateDeclaration.BeginInvoke(numberCertificate, Current.Inspector_Id, null, true, Model.PguId, CallbackMyAsyncSMEVQuestionDeclaration, null);
                }
            }
        }

        /// <summary>
        /// ЗАПРОС ПОДТВЕРЖДЕНИЯ ЗАЯВИТЕЛЯ НА ОГТИС
        /// </summary>
        private void AccreditationRequest() {
            // Same flow as DeclarationRequest, but it marks linkLabel3 and the accreditation
            // status fields and uses the accreditation delegate and callback.
            if(_view != null) {
                var numberCertificate = string.Empty;
                var form = new WinForms.RosAccreditationQueryWinForm();
                form.GetNumberMethod += delegate
                {
                    numberCertificate = form.NumberCertificate;
                };
                if (form.ShowDialog() != DialogResult.Cancel) {

                    try {
                        _view.GetControlByName("linkLabel3").Text = "Запрос принят в обработку";
                        ((LinkLabel)_view.GetControlByName("linkLabel3")).LinkColor = System.Drawing.Color.SandyBrown;
                        if (Model.PguId != null) {
                            var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                            reg.RequestResultAccreditation = "Запрос принят в обработку";
                            reg.RequestStatusCodeAccreditation = 1;
                            _context.SaveChangesWithoutCheck();
                        } else {
                            Model.RequestResultAccreditation = "Запрос принят в обработку";
                            Model.RequestStatusCodeAccreditation = 1;
                        }
                    } catch {
                    }
                    // The false flag separates this query from the declaration query, which passes
                    // true.
                    _myAsyncSMEVQuestionDelegateAccreditation.BeginInvoke(numberCertificate, Current.Inspector_Id, null, false, Model.PguId, CallbackMyAsyncSMEVQuestionAccreditation, null);  
                }
            }
        }

        /// <summary>
        /// ЗАПРОС К ФНС
        /// </summary>
        private void FNSRequest() {
            // Does nothing without a view.
            if(_view != null) {
                // INN and OGRN are taken from the individual or the legal-entity fields according
                // to IsPhysical; the same choice drives the branches below.
                var inn = Model.IsPhysical ? Model.PhysicalInn : Model.JuridicalInn;
                var ogrn = Model.IsPhysical ? Model.PhysicalOgrn : Model.JuridicalOgrn;

                if (Model.IsPhysical) {
                    // An individual is queried only when PhysicalPersonGroup is 2, the INN has
                    // exactly 12 characters and the OGRN exactly 15. For example, a 12-character
                    // INN with a 14-character OGRN falls through to the error message.
                    if (Model.PhysicalPersonGroup == 2 && Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 && Model.PhysicalOgrn != null
                        && Model.PhysicalOgrn.Length == 15) {

                        // As in the other requests, failures while marking the status are
                        // swallowed and the request is still sent.
                        try {
                            _view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status1;
                            if (Model.PguId != null) {
                                var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                reg.RequestResultFNS = "Запрос принят в обработку";
                                reg.RequestStatusCodeFNS = 1;
                                _context.SaveChangesWithoutCheck();
                            } else {
                                Model.RequestResultFNS = "Запрос принят в обработку";
                                Model.RequestStatusCodeFNS = 1;
                            }
                        } catch {
                        }
                        // An individual is sent with false as the first argument and the OGRN in
                        // two positions; the legal-entity call below passes true and an empty
                        // string instead.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(false, Current.Inspector_Id, null, Model.PguId, inn, ogrn, ogrn, CallbackMyAsyncSMEVQuestion, null);
                    } else {
                        // Any person group other than 2 is marked "Не предусмотрен" with status
                        // code 4, a grey link and the status4 image, then returns without a
                        // request. The status is stored on the record or the Model in the same two
                        // ways as an accepted request.
                        if (Model.PhysicalPersonGroup != 2) {
                            _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.LightGray;
                            ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus1")).Image = Resources.status4;

                            _view.ShowMessage("Запрос из ФНС предусмотрен только для ИП", MessageBoxButton.OK, MessageBoxImage.Warning);
                            if (Model.PguId != null) {
                                var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                reg.RequestResultFNS = "Не предусмотрен";
                                reg.RequestStatusCodeFNS = 4;
                                _context.SaveChangesWithoutCheck();
                            } else {
                                Model.RequestResultFNS = "Не предусмотрен";
                                Model.RequestStatusCodeFNS = 4;
                            }
                            
                            return;
                        }
                        // Builds one message listing every failed check. For each field, the null
                        // check and the length check exclude each other. For example, a null INN
                        // and a 14-character OGRN give two lines followed by the closing sentence.
                        var str = "";
                        if (Model.PhysicalInn == null) {
                            str += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12) {
                            str += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn == null) {
                            str += "Не заполнен ОГРН," + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15) {
                            str += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                        }
                        str += "пожалуйста заполните необходимые поля для запроса из ФНС.";
                        _view.ShowMessage(str, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                } else {
                    // A legal entity needs a 10-character INN and a 13-character OGRN; no
                    // person-group check applies here.
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalOgrn != null
                        && Model.JuridicalOgrn.Length == 13) {

                        try {
                            // Unlike the individual branch, this one updates only the label and
                            // leaves the status image unchanged.
                            _view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                            ((LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                            if (Model.PguId != null) {
                                var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                reg.RequestResultFNS = "Запрос принят в обработку";
                                reg.RequestStatusCodeFNS = 1;
                                _context.SaveChangesWithoutCheck();
                            } else {
                                Model.RequestResultFNS = "Запрос принят в обработку";
                                Model.RequestStatusCodeFNS = 1;
                            }
                        } catch {
                        }

                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true, Current.Inspector_Id, null,  Model.PguId, inn, ogrn, "", CallbackMyAsyncSMEVQuestion, null);
                    } else {
                        // Same message building as for individuals, but with the 10 and 13
                        // character lengths.
                        var str = "";
                        if (Model.JuridicalInn == null) {
                            str += "Не заполнен ИНН," + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10) {
                            str += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn == null) {
                            str += "Не заполнен ОГРН," + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13) {
                            str += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                        }
                        str += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(str, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// ЗАПРОС ПО ВУ
        /// </summary>
        private void StealingRequest() {
            // Does nothing without a view.
            if(_view != null) {
                // Collects every identifying number of the vehicle into one CarView so that a
                // single lookup can check them all.
                var car = new CarView();
                
                
                car.EngineNumber = Model.EngineNumber;
                car.MainAxleNumber = Model.MainAxleNumber;
                car.OtherAxleNumbers = Model.OtherAxleNumbers;
                car.WorkNumber = Model.WorkNumber;
                car.TransmissionNumber = Model.TransmissionNumber;

                car.DiscardPsmSerie = Model.PsmSerie;

                int num;
                // The PSM number is set only when it parses as an int, so leading zeros are lost:
                // "000123" becomes 123. Text that does not parse leaves the field unset.
                if(int.TryParse(Model.PsmNumber, out num)) {
                    car.DiscardPsmNumber = num;
                }

                car.DiscardSvrSerie = Model.SvrSerie;

                int nums;
                if(int.TryParse(Model.SvrNumber, out nums)) {
                    car.DiscardSvrNumber = nums;
                }
                car.DiscardSvrNumber = nums;

                // Spaces are removed before the plate is split, so "1234 AB 77" becomes
                // "1234AB77".
                var grz = Model.Grz != null ? Model.Grz.Replace(" ", "") : null;
                if(grz != null && grz.IndexOf(" ") == -1) {
                    // Only plates of 8 or 9 characters are split: four characters for the number,
                    // two for the series, and the rest for the region. For example, "1234AB77"
                    // gives number 1234, series "AB" and region 77, and a 9-character plate gives
                    // a three-digit region. Any other length leaves all plate fields unset.
                    if(grz.Length == 8 || grz.Length == 9) {
                        int k;
                        // A non-numeric number or region part leaves that field unset while the
                        // series is still copied.
                        if(int.TryParse(grz.Substring(0, 4), out k)) {
                            car.GrzNumber = k;
                        }
                        car.GrzSerie = grz.Substring(4, 2);
                        int m;
                        if(int.TryParse(grz.Substring(6), out m)) {
                            car.GrzRegion = m;    
                        }
                    }
                }
                // This lookup reports through linkLabel7 and imageStatus4.
                _view.GetControlByName("linkLabel7").Text = "Запрос принят в обработку";
                ((LinkLabel)_view.GetControlByName("linkLabel7")).LinkColor = System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus4")).Image = Resources.status1;
                if (Model.PguId != null) {
                    var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                    reg.RequestResultStealing = "Запрос принят в обработку";
                    reg.RequestStatusCodeStealing = 1;
                    _context.SaveChangesWithoutCheck();
                } else {
                    Model.RequestResultStealing = "Запрос принят в обработку";
                    Model.RequestStatusCodeStealing = 1;
                }
                // The assembled CarView is handed to the async delegate; CallbackMyAsyncStealing
                // handles the answer.
                _myAsyncStealing.BeginInvoke(car, CallbackMyAsyncStealing, null);

            }
        }

        /// <summary>
        /// ЗАПРОС ПО ВУ ПСМ
        /// </summary>
        private void StealingPsmRequest() {
            // Does nothing without a view.
            if(_view != null) {
                // Sends only the PSM series and number. The number is set only when it parses as
                // an int.
                var car = new CarView();


                int num;
                if(int.TryParse(Model.PsmNumber, out num)) {
                    car.DiscardPsmNumber = num;
                }
                car.DiscardPsmSerie = Model.PsmSerie;
                // This lookup reports through linkLabel8 and imageStatus5.
                _view.GetControlByName("linkLabel8").Text = "Запрос принят в обработку";
                ((LinkLabel)_view.GetControlByName("linkLabel8")).LinkColor = System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus5")).Image = Resources.status1;
                if (Model.PguId != null) {
                    var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                    reg.RequestResultStealingPsm = "Запрос принят в обработку";
                    reg.RequestStatusCodeStealingPsm = 1;
                    _context.SaveChangesWithoutCheck();
                } else {
                    Model.RequestResultStealingPsm = "Запрос принят в обработку";
                    Model.RequestStatusCodeStealingPsm = 1;
                }
                _myAsyncStealingPsm.BeginInvoke(car, CallbackMyAsyncStealingPsm, null);
            }
        }

        /// <summary>
        /// ЗАПРОС ПО ВУ СВР
        /// </summary>
        private void StealingSvrRequest() {
            // Does nothing without a view.
            if(_view != null) {
                // Sends only the SVR series and number; it reports through linkLabel9 and
                // imageStatus6.
                var car = new CarView();


                int num;
                if(int.TryParse(Model.SvrNumber, out num)) {
                    car.DiscardSvrNumber = num;
                }
                car.DiscardSvrNumber = num;
                car.DiscardSvrSerie = Model.SvrSerie;
                _view.GetControlByName("linkLabel9").Text = "Запрос принят в обработку";
                ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status1;
                if(Model.PguId != null) {
                    var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                    reg.RequestResultStealingSvr = "Запрос принят в обработку";
                    reg.RequestStatusCodeStealingSvr = 1;
                    _context.SaveChangesWithoutCheck();
                } else {
                    Model.RequestResultStealingSvr = "Запрос принят в обработку";
                    Model.RequestStatusCodeStealingSvr = 1;
                }
                _myAsyncStealingSvr.BeginInvoke(car, CallbackMyAsyncStealingSvr, null);
            }
        }

        /// <summary>
        /// ЗАПРОС В РЕЕСТР
        /// </summary>
        private void RegistrationRequest() {
            // Marks the registry lookup as accepted through linkLabel6 and imageStatus3 before any
            // data is gathered, so no field is checked first.
            if (_view != null) {
                _view.GetControlByName("linkLabel6").Text = "Запрос принят в обработку";
                ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status1;
                if (Model.PguId != null) {
                    var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                    reg.RequestResultRegistration = "Запрос принят в обработку";
                    reg.RequestStatusCodeRegistration = 1;
                    _context.SaveChangesWithoutCheck();
                } else {
                    Model.RequestResultRegistration = "Запрос принят в обработку";
                    Model.RequestStatusCodeRegistration = 1;
                }
                // Technical-inspection checking is requested only for service codes in
                // RegistrationList.
                var checkTechnicalInspection = false;
                if (Consts.EPGUServiceCodeConsts.RegistrationList.Exists(x => x == Model.ServiceCode)) {
                    checkTechnicalInspection = true;
                }
                // Passes every vehicle identifier as raw Model text, with no parsing or trimming,
                // unlike the CarView used by the stealing lookups.
                _myAsyncRegistration.BeginInvoke(Model.PsmSerie, Model.PsmNumber, Model.VIN, Model.WorkNumber, Model.EngineNumber, Model.TransmissionNumber, Model.MainAxleNumber, Model.OtherAxleNumbers, Model.Grz, checkTechnicalInspection, CallbackMyAsyncRegistration, null);
            }
        }

        /// <summary>
        /// ЗАПРОС В ФГИС УСМТ
        /// </summary>
        private void USMTRequestForCommand() {
            // Entry point with messages turned on. The returned error text is not used because
            // USMTRequest has already shown it.
            string ret;
            USMTRequest(true, out ret);

        }
        /// <summary>
        /// ЗАПРОС В ФГИС УСМТ
        /// </summary>
        private void USMTRequest(bool isShowMessage, out string errorText) {
            // Errors are collected into errorText. An empty result after the checks means the
            // request was sent when a view exists; callers can test the out value for that.
            errorText = "";

            if(string.IsNullOrWhiteSpace(Model.PsmSerie)) {
                errorText += "Не заполнена серия ПСМ" + Environment.NewLine;
            }
            // The series must have 2 or 5 characters. A whitespace-only series such as three
            // spaces fails both the blank check and this length check, giving two lines.
            if(Model.PsmSerie != null && Model.PsmSerie.Length != 5 && Model.PsmSerie.Length != 2) {
                errorText += "Серия ПСМ должна иметь 2 или 5 символов" + Environment.NewLine;
            }
            if(string.IsNullOrWhiteSpace(Model.PsmNumber)) {
                errorText += "Не заполнен номер ПСМ" + Environment.NewLine;
            }
            // The number must have exactly 6 characters; "12345" or "1234567" adds this line.
            if(Model.PsmNumber != null && Model.PsmNumber.Length != 6) {
                errorText += "Номер ПСМ должен иметь 6 символов" + Environment.NewLine;
            }
            // This is the last check, so its line has no trailing newline.
            if(!Model.PsmIssueDate.HasValue) {
                errorText += "Не заполнена дата выдачи ПСМ";
            }

            // The header line is added only when at least one check failed, so a valid form keeps
            // errorText empty.
            if(!string.IsNullOrWhiteSpace(errorText)) {
                errorText = "Пожалуйста заполните необходимые поля для запроса к ФГИС УСМТ:" + Environment.NewLine + errorText;
            }

            // Marking and sending happen only with a view present and no errors. The status goes
            // to the stored record or the Model in the same way as the other requests.
            if(_view != null && string.IsNullOrWhiteSpace(errorText)) {
                _view.GetControlByName("linkLabel5").Text = "Запрос принят в обработку";
                ((LinkLabel)_view.GetControlByName("linkLabel5")).LinkColor = System.Drawing.Color.SandyBrown;
                ((DevExpress.XtraEditors.SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status1;
                if (Model.PguId != null) {
                    var reg = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                    reg.RequestResultUSMT = "Запрос принят в обработку";
                    reg.RequestStatusCodeUSMT = 1;
                    _context.SaveChangesWithoutCheck();
                } else {
                    Model.RequestResultUSMT = "Запрос принят в обработку";
                    Model.RequestStatusCodeUSMT = 1;
                }
                // HasValue was checked above and an empty errorText means it passed, so Value
                // holds the issue date here.
                _myAsyncUSMT.BeginInvoke(Model.PsmSerie, Model.PsmNumber, Model.PsmIssueDate.Value, CallbackMyAsyncUSMT, null);

            } else {
                // On failure the message is shown only when asked, and the error text is returned
                // through the out parameter either way.
                if (isShowMessage) {
                    _view.ShowMessage(errorText, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        #endregion


    }
}
