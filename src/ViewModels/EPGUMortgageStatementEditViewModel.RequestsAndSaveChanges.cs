/*
 * Maps the mortgage statement's flat address and birthplace fields to and from bindable values,
 * checks identifiers before starting asynchronous FNS and GIS GMP requests, reloads stored SMEV
 * results into the view, and saves the statement with its cars, images and photocopies. UI
 * bindings write into Model through the property setters. FNSRequest and GISGMPPaymentRequest hand
 * Model values to delegates, and the result arrives in their callbacks. LoadResultQueries reads
 * results back through SMEVQuestionDAO and pushes them to the view with SetFNSPL, SetFNSUL and
 * SetGISGMPPayment. SaveChanges runs base.SaveChanges first and only afterwards reads Model.Id for
 * mortgaged cars and image controls.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Platform.Encryption;
using System.Windows.Media;
using IS.GTNExpert.UI.Common.Views.Controls;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
	/// Модель для представления редактирования заявления о прекращении ипотеки.
	/// </summary>
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, IEPGUMortgageStatementEditView>
    {
		#region Properties

		// === Для привязки к полям интерфейса === //

		/// <summary>
		/// Адрес регистрации юр.лица
		/// </summary>
        public Address JuridicalAddress
        {
            // Builds a fresh Address on every read from the nine Juridical* model fields. Changing
            // a property of the returned object does not reach Model; the whole address must be
            // assigned back through the setter.
            get
            {
                return new Address
                {
                    ZipCode = Model.JuridicalIndex,
                    RegionDistrict = Model.JuridicalRegionDistrict,
                    City = Model.JuridicalCity,
                    Village = Model.JuridicalVillage,
                    Street = Model.JuridicalStreet,
                    HouseNumber = Model.JuridicalHouseNumber,
                    Building = Model.JuridicalBuilding,
                    ApartmentNumber = Model.JuridicalApartmentNumber,
                    RegionName = Model.JuridicalRegion
                };
            }
            set
            {
                // A null address clears all nine registration fields, so unbinding the address
                // control empties the stored registration address rather than leaving old values.
                if (value != null)
                {
                    Model.JuridicalIndex = value.ZipCode;
                    Model.JuridicalRegionDistrict = value.RegionDistrict;
                    Model.JuridicalCity = value.City;
                    Model.JuridicalVillage = value.Village;
                    Model.JuridicalStreet = value.Street;
                    Model.JuridicalHouseNumber = value.HouseNumber;
                    Model.JuridicalBuilding = value.Building;
                    Model.JuridicalApartmentNumber = value.ApartmentNumber;
                    Model.JuridicalRegion = value.RegionName;
                }
                else
                {
                    Model.JuridicalIndex = null;
                    Model.JuridicalRegionDistrict = null;
                    Model.JuridicalCity = null;
                    Model.JuridicalVillage = null;
                    Model.JuridicalStreet = null;
                    Model.JuridicalHouseNumber = null;
                    Model.JuridicalBuilding = null;
                    Model.JuridicalApartmentNumber = null;
					Model.JuridicalRegion = null;
                }
            }
        }

		/// <summary>
		/// Адрес фактического местонахождения юр.лица
		/// </summary>
        public Address JuridicalFactAddress
        {
            // Same mapping as JuridicalAddress, but over the *Fact fields. Each read returns a new
            // Address detached from Model.
            get
            {
                return new Address
                {
                    ZipCode = Model.JuridicalIndexFact,
                    RegionDistrict = Model.JuridicalRegionDistrictFact,
                    City = Model.JuridicalCityFact,
                    Village = Model.JuridicalVillageFact,
                    Street = Model.JuridicalStreetFact,
                    HouseNumber = Model.JuridicalHouseNumberFact,
                    Building = Model.JuridicalBuildingFact,
                    ApartmentNumber = Model.JuridicalApartmentNumberFact,
                    RegionName = Model.JuridicalRegionFact
                };
            }
            set
            {
                // Null clears every actual-location field; otherwise each Address part overwrites
                // its *Fact counterpart, including with null parts.
                if (value != null)
                {
                    Model.JuridicalIndexFact = value.ZipCode;
                    Model.JuridicalRegionDistrictFact = value.RegionDistrict;
                    Model.JuridicalCityFact = value.City;
                    Model.JuridicalVillageFact = value.Village;
                    Model.JuridicalStreetFact = value.Street;
                    Model.JuridicalHouseNumberFact = value.HouseNumber;
                    Model.JuridicalBuildingFact = value.Building;
                    Model.JuridicalApartmentNumberFact = value.ApartmentNumber;
                    Model.JuridicalRegionFact = value.RegionName;
                }
                else
                {
                    Model.JuridicalIndexFact = null;
                    Model.JuridicalRegionDistrictFact = null;
                    Model.JuridicalCityFact = null;
                    Model.JuridicalVillageFact = null;
                    Model.JuridicalStreetFact = null;
                    Model.JuridicalHouseNumberFact = null;
                    Model.JuridicalBuildingFact = null;
                    Model.JuridicalApartmentNumberFact = null;
					Model.JuridicalRegionFact = null;
                }
            }
        }

		/// <summary>
		/// Адрес юр.лица - залогодержателя
		/// </summary>
        public Address MortgageeAddress
        {
            // Same pattern over the Mortgagee* fields. The object returned here is a snapshot;
            // edits to it only count once the setter is called with it.
            get
            {
                return new Address
                {
                    ZipCode = Model.MortgageeIndex,
                    RegionDistrict = Model.MortgageeRegionDistrict,
                    City = Model.MortgageeCity,
                    Village = Model.MortgageeVillage,
                    Street = Model.MortgageeStreet,
                    HouseNumber = Model.MortgageeHouseNumber,
                    Building = Model.MortgageeBuilding,
                    ApartmentNumber = Model.MortgageeApartmentNumber,
                    RegionName = Model.MortgageeRegion
                };
            }
            set
            {
                // Null wipes all nine mortgagee address fields; a non-null Address copies each of
                // its parts, so an Address with only City set nulls the other eight fields.
                if (value != null)
                {
                    Model.MortgageeIndex = value.ZipCode;
                    Model.MortgageeRegionDistrict = value.RegionDistrict;
                    Model.MortgageeCity = value.City;
                    Model.MortgageeVillage = value.Village;
                    Model.MortgageeStreet = value.Street;
                    Model.MortgageeHouseNumber = value.HouseNumber;
                    Model.MortgageeBuilding = value.Building;
                    Model.MortgageeApartmentNumber = value.ApartmentNumber;
					Model.MortgageeRegion = value.RegionName;
                }
                else
                {
                    Model.MortgageeIndex = null;
                    Model.MortgageeRegionDistrict = null;
                    Model.MortgageeCity = null;
                    Model.MortgageeVillage = null;
                    Model.MortgageeStreet = null;
                    Model.MortgageeHouseNumber = null;
                    Model.MortgageeBuilding = null;
                    Model.MortgageeApartmentNumber = null;
					Model.MortgageeRegion = null;
                }
            }
        }

		/// <summary>
		/// Место рождения физ.лица
		/// </summary>
        public string PhysicalBirthplace
        {
            get
            {
                // string.Format renders null parts as empty, so the result always holds four
                // commas. For example, with only the country "Russia" set, the result is
                // "Russia,,,,".
                return string.Format("{0},{1},{2},{3},{4}", Model.PhysicalBirthCountry, Model.PhysicalBirthRegion, Model.PhysicalBirthRegionDistrict, Model.PhysicalBirthCity, Model.PhysicalBirthVillage);
            }
            set
            {
                // A null value clears all five birthplace fields. A non-null value is split on
                // commas, and the number of pieces decides how many fields are written.
                if (value != null)
                {
                    // Fields beyond the piece count keep their previous values. For example, "A,B"
                    // sets country A and region B but leaves district, city and village untouched.
                    // A string read from the getter always has five pieces, so writing it back
                    // sets all five.
                    if (value.Split(',').Count() == 1)
                    {
                        var splitText = value.Split(new char[] { ',' }, 1);
                        Model.PhysicalBirthCountry = splitText[0];
                    }
                    else if (value.Split(',').Count() == 2)
                    {
                        var splitText = value.Split(new char[] { ',' }, 2);
                        Model.PhysicalBirthCountry = splitText[0];
                        Model.PhysicalBirthRegion = splitText[1];
                    }
                    else if (value.Split(',').Count() == 3)
                    {
                        var splitText = value.Split(new char[] { ',' }, 3);
                        Model.PhysicalBirthCountry = splitText[0];
                        Model.PhysicalBirthRegion = splitText[1];
                        Model.PhysicalBirthRegionDistrict = splitText[2];
                    }
                    else if (value.Split(',').Count() == 4)
                    {
                        var splitText = value.Split(new char[] { ',' }, 4);
                        Model.PhysicalBirthCountry = splitText[0];
                        Model.PhysicalBirthRegion = splitText[1];
                        Model.PhysicalBirthRegionDistrict = splitText[2];
                        Model.PhysicalBirthCity = splitText[3];
                    }
                    else if (value.Split(',').Count() >= 5)
                    {
                        // Split with a limit of 5 leaves any further commas inside the last piece.
                        // "A,B,C,D,E,F" stores "E,F" as the village, so a part that itself
                        // contains a comma shifts later parts left on the next write.
                        var splitText = value.Split(new char[] { ',' }, 5);
                        Model.PhysicalBirthCountry = splitText[0];
                        Model.PhysicalBirthRegion = splitText[1];
                        Model.PhysicalBirthRegionDistrict = splitText[2];
                        Model.PhysicalBirthCity = splitText[3];
                        Model.PhysicalBirthVillage = splitText[4];
                    }
                }
                else
                {
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// Идентификатор услуги ПГУ ТО
        /// </summary>
        public string PguId
        {
            get
            {
                return Model.PguId;
            }
            set
            {
                // Outside region 76, a value shorter than three characters, or whose first three
                // characters differ from EPGUConsts.PguIdLiteralMortgage, gets that constant
                // prepended. In region 76 the value is stored as given. Outside 76 the value is
                // dereferenced here, so it must be non-null.
                if (Platform.DAL.Common.Current.RegionCode != 76)
                {
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralMortgage)
                    {
                        value = EPGUConsts.PguIdLiteralMortgage + value;
                    }
                }
                Model.PguId = value;
                // Notifies bindings and then pushes Model.PguId rather than the raw input to the
                // view, so the view shows the prefixed form that was actually stored.
                OnPropertyChanged(() => PguId);
                if (_view != null)
                {
                    _view.SetPguId(Model.PguId);
                }
            }
        }

        /// <summary>
        /// Команда запроса в ФНС
        /// </summary>
        public ICommand FNSCommand
        {
            get
            {
                // Each read creates a new RelayCommand bound to FNSRequest; the command keeps no
                // state between reads.
                return new RelayCommand(FNSRequest);
            }
        }
		
        /// <summary>
        /// Команда запроса платежей в ГИС ГМП
        /// </summary>
        public ICommand PaymentCommand
        {
            get
            {
                // Each read wraps GISGMPPaymentRequest in a new RelayCommand.
                return new RelayCommand(GISGMPPaymentRequest);
            }
        }

        /// <summary>
        /// Результат запроса платежей из ГИС ГМП
        /// </summary>
        public List<GISGMPPayment> GISGMPPayment 
        {
            get
            {
                // Holds the payment list that LoadResultQueries pushes to the view through
                // SetGISGMPPayment on the first load.
                return _GISGMPPayment;
            }

            set 
            {
                _GISGMPPayment = value;
            }
        }

        /// <summary>
        /// Результат запроса в ФНС ЮЛ
        /// </summary>
        public SMEVQuestion FNSUL 
        {
            get
            {
                // Holds the last legal-entity FNS result shown. LoadResultQueries compares its
                // ResultText with a freshly read question to decide whether to refresh the view.
                return _FNSUL;
            }

            set
            {
                _FNSUL = value;
            }
        }

        /// <summary>
        /// Результат запроса в ФНС ФЛ
        /// </summary>
        public SMEVQuestion FNSPL
        {
            get
            {
                // Holds the last individual FNS result shown; it is replaced only when a reloaded
                // question's ResultText differs.
                return _FNSPL;
            }

            set
            {
                _FNSPL = value;
            }
        }
		#endregion

		#region Methods
        /// <summary>
        /// Метод для запроса ФНС
        /// </summary>
        private void FNSRequest()
        {
            // Without an attached view, no request is started and no message is shown.
            if (_view != null)
            {
                // Picks INN and OGRN by applicant kind. The branches below still re-check the same
                // kind-specific fields directly.
                var inn = Model.IsPhysical ? Model.PhysicalInn : Model.JuridicalInn;
                var ogrn = Model.IsPhysical ? Model.PhysicalOgrn : Model.JuridicalOgrn;
                if (Model.IsPhysical)
                {
                    // For an individual, the INN must be exactly 12 characters and the OGRN
                    // exactly 15. Only length is checked, not that the characters are digits.
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 &&
                        Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length == 15)
                    {
                        // Failures while updating the status label and tooltip are swallowed. A
                        // missing control, or one that is not a LinkLabel, never prevents the
                        // request from being sent.
                        try
                        {
							_view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSPLSMEV"), "Производится запрос СМЭВ из ФНС");
                        }
                        catch
                        {
                            
                        }
                        // Starts the request asynchronously and returns at once. The first
                        // argument is false here and true in the legal-entity branch, OGRN is
                        // passed in two positions, and the result is handled by
                        // CallbackMyAsyncSMEVQuestionPL.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(false, Platform.DAL.Common.Current.Inspector_Id, null, Model.PguId, inn, ogrn, ogrn, CallbackMyAsyncSMEVQuestionPL, null);
                    }
                    else
                    {
                        // Collects one line per failed check, each ending in a comma and a
                        // newline, then a closing request. For example, INN "123" with a null OGRN
                        // yields the 12-digit INN line and the missing-OGRN line.
                        var message = "";
                        if (Model.PhysicalInn == null)
                        {
                            message += string.Format("Не заполнен ИНН,") + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        {
                            message += string.Format("ИНН должен иметь длину 12 цифр,") + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn == null)
                        {
                            message += string.Format("Не заполнен ОГРН,") + Environment.NewLine;
                        }
                        if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15)
                        {
                            message += string.Format("ОГРН должен иметь длину 15 цифр,") + Environment.NewLine;
                        }
                        message += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    // For a legal entity, the INN must be 10 characters and the OGRN 13. These are
                    // different lengths from the individual branch, and the message below reports
                    // them to match.
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                        Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13)
                    {
                        // As in the individual branch, any exception from label or tooltip updates
                        // is ignored so the request still goes out.
                        try
                        {
                            _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.SandyBrown;
                            _view.SetVisibleToolTip(_view.GetControlByName("btnFNSULSMEV"), "Производится запрос СМЭВ из ФНС");
                        }
                        catch
                        {
                        }
                        // Sends with true as the first argument and an empty string where the
                        // individual branch repeats the OGRN. CallbackMyAsyncSMEVQuestionUL
                        // receives the result.
                        _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true, Platform.DAL.Common.Current.Inspector_Id, null, Model.PguId, inn, ogrn, "", CallbackMyAsyncSMEVQuestionUL, null);
                    }
                    else
                    {
                        // Builds the warning in the same format as the individual branch, but with
                        // the 10- and 13-digit rules.
                        var message = "";
                        if (Model.JuridicalInn == null)
                        {
                            message += string.Format("Не заполнен ИНН,") + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        {
                            message += string.Format("ИНН должен иметь длину 10 цифр,") + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn == null)
                        {
                            message += string.Format("Не заполнен ОГРН,") + Environment.NewLine;
                        }
                        if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                        {
                            message += string.Format("ОГРН должен иметь длину 13 цифр,") + Environment.NewLine;
                        }
                        message += "пожалуйста заполните необходимые поля для запроса.";
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Метод для запроса платежей из ГИС ГМП
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            // With no view attached, the method does nothing.
            if (_view != null)
            {
                // && binds tighter than ||, so any one of three sets is enough: document type and
                // number, a 12-character individual INN, or a 10-character legal INN together with
                // a 9-character KPP. The check ignores IsPhysical, so a legal-entity statement
                // with filled personal document fields also passes.
                if (Model.PhysicalIdentityDocumentType.HasValue && Model.PhysicalIdentityDocumentNumber != null ||
                    Model.PhysicalInn != null && Model.PhysicalInn.Length == 12 ||
                    Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9)
                {
                    // Label and tooltip updates are best-effort; an exception there is caught and
                    // the payment request proceeds.
                    try
                    {
                        _view.GetControlByName("linkLabel2").Text = "Данные запрашиваются";
                        ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnPayment"), "Производится запрос платежей из ГИС ГМП");
                    }
                    catch
                    {
                    }
                    // Passes the whole Model to the asynchronous delegate rather than selected
                    // fields. CallbackMyAsyncGISGMPPayment handles the outcome after this method
                    // has returned.
                    _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, CallbackMyAsyncGISGMPPayment, null);
                }
                else
                {
                    var message = "";
                    // Reached only when all three sets failed. The message lists only the fields
                    // of the applicant kind chosen by IsPhysical, even though the check above
                    // would accept either kind.
                    if (Model.IsPhysical)
                    {
                        // For an individual, both document problems and INN problems are listed,
                        // since fixing either the document pair or the INN would allow the
                        // request.
                        if (!Model.PhysicalIdentityDocumentType.HasValue)
                        {
                            message += string.Format("Не заполнен тип удостоверения личности,") + Environment.NewLine;
                        }
                        if (Model.PhysicalIdentityDocumentNumber == null)
                        {
                            message += string.Format("Не заполнен номер удостоверения личности,") + Environment.NewLine;
                        }
                        if (Model.PhysicalInn == null)
                        {
                            message += string.Format("Не заполнен ИНН,") + Environment.NewLine;
                        }
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        {
                            message += string.Format("ИНН должен иметь длину 12 цифр,") + Environment.NewLine;
                        }
                    }
                    else
                    {
                        // For a legal entity, INN and KPP problems are listed, since both must be
                        // valid together to satisfy the third set.
                        if (Model.JuridicalInn == null)
                        {
                            message += string.Format("Не заполнен ИНН,") + Environment.NewLine;
                        }
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        {
                            message += string.Format("ИНН должен иметь длину 10 цифр,") + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp == null)
                        {
                            message += string.Format("Не заполнен КПП,") + Environment.NewLine;
                        }
                        if (Model.JuridicalKpp != null && Model.JuridicalKpp.Length != 9)
                        {
                            message += string.Format("КПП должен иметь длину 9 цифр,") + Environment.NewLine;
                        }
                    }
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Метод для отображения результата запросов
        /// </summary>
        public void LoadResultQueries(bool isFirstLoad)
        {
            // One UnitOfWork serves the reads in this call. Marking a question as shown goes
            // through the separate GetDAO<SMEVQuestionDAO>() instance.
            using (var unitOfWork = new UnitOfWork(false))
            {
                // A statement with a PguId may have results from earlier sessions, found by type
                // and PguId. Without a PguId, only a question created in this session can be
                // reloaded.
                if (Model != null && !string.IsNullOrEmpty(Model.PguId))
                {
                    // A question created in this session is re-read by its Id, which takes
                    // precedence over looking up the latest question by type.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            var question = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                            // Refreshes only when nothing is shown yet or the stored ResultText
                            // has changed. Repeated calls therefore neither re-mark the question
                            // as shown nor redraw the same result.
                            if (question != null && (FNSPL == null || FNSPL.ResultText != question.ResultText))
                            {
                                FNSPL = question;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(question.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            var question = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                            if (question != null && (FNSUL == null || FNSUL.ResultText != question.ResultText))
                            {
                                FNSUL = question;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(question.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                    else if (Model.IsPhysical)
                    {
                        // Looks up the latest question of type ReqTasksFLFNS for this PguId with
                        // false as the second argument; the legal-entity branch uses the same type
                        // with true.
                        var question = (new SMEVQuestionDAO(unitOfWork))
                            .GetLastOnType(SMEVQuestionTypeEnum.ReqTasksFLFNS, false, null, null, Model.PguId, true, false);
                        if (question != null && (FNSPL == null || FNSPL.ResultText != question.ResultText))
                        {
                            FNSPL = question;
                            GetDAO<SMEVQuestionDAO>().SetShowedById(question.Id);
                            SetFNSPL(FNSPL);
                        }
                    }
                    else
                    {
                        var question = (new SMEVQuestionDAO(unitOfWork))
                            .GetLastOnType(SMEVQuestionTypeEnum.ReqTasksFLFNS, true, null, null, Model.PguId, true, false);
                        // Same refresh rule as the other branches, written as two nested checks: a
                        // found question replaces FNSUL only when its result text differs.
                        if (question != null)
                        {
                            if (FNSUL == null || FNSUL.ResultText != question.ResultText)
                            {
                                FNSUL = question;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(question.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                    // Payments from CreatedGISGMPPayment are pushed to the view once, then the
                    // _isFirstLoad field is cleared so later calls skip this step. The test reads
                    // the field, not the isFirstLoad parameter.
                    if (_isFirstLoad)
                    {
                        GISGMPPayment = CreatedGISGMPPayment;
                        SetGISGMPPayment(GISGMPPayment);
                        _isFirstLoad = false;
                    }
                }
                else
                {
                    // Without a PguId there is no lookup by type and no payment load. Only a
                    // question created in this session is re-read by Id and shown, using the same
                    // changed-text rule.
                    if (CreatedFNSSMEVQuestion != null)
                    {
                        if (Model.IsPhysical)
                        {
                            var question = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                            if (question != null && (FNSPL == null || FNSPL.ResultText != question.ResultText))
                            {
                                FNSPL = question;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(question.Id);
                                SetFNSPL(FNSPL);
                            }
                        }
                        else
                        {
                            var question = new SMEVQuestionDAO(unitOfWork).GetById(CreatedFNSSMEVQuestion.Id);
                            if (question != null && (FNSUL == null || FNSUL.ResultText != question.ResultText))
                            {
                                FNSUL = question;
                                GetDAO<SMEVQuestionDAO>().SetShowedById(question.Id);
                                SetFNSUL(FNSUL);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Сохранение изменений.
        /// </summary>
        protected override void SaveChanges()
        {
            // A payment type of 0 is stored as null, so "not chosen" is saved as no value.
            if (Model.PaymentType == 0)
            {
                Model.PaymentType = null;
            }
            // A missing identifier is generated before the base save. Region 76 asks Client using
            // the statement's inspectorate or the current one, UnitNumber, and the theme code of
            // the service type found by service code and region. Other regions convert the value
            // from GetEPGUMortgageStatementPguId to a string.
            if (PguId == string.Empty || PguId == null)
            {
                var pguId = "";
                if (Platform.DAL.Common.Current.RegionCode == 76)
                {
                    pguId = Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Platform.DAL.Common.Current.InspectorateCode, UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Platform.DAL.Common.Current.RegionCode).ThemeCode);
                }
                else
                {
                    var pguidValue = Client.GetEPGUMortgageStatementPguId();
                    pguId = pguidValue.ToString();
                }
                // Assigning through the property rather than Model applies the prefix rule outside
                // region 76 and pushes the final identifier to the view.
                PguId = pguId;
            }
            // Saves the statement itself. Every step below reads Model.Id, so this must run first.
            base.SaveChanges();

			// Each removed car is deleted with its own commit before new cars are added in the
			// unit of work below.
			foreach (var mortgagedCar in DeletedMortgagedCars)
			{
                GetDAO<EPGUMortgagedCarDAO>().DeleteAndCommit(mortgagedCar.Id);
			}
			using (var unitOfWork = new UnitOfWork(false))
			{
				foreach (var mortgagedCar in EPGUMortgagedCarCollection)
				{
					// Only cars with no statement id are treated as new: they get Model.Id and are
					// added. Cars that already have an id are not re-added in this unit of work.
					if (!mortgagedCar.EPGUMortgageStatement_Id.HasValue)
					{
                        mortgagedCar.EPGUMortgageStatement_Id = Model.Id;
                        unitOfWork.DbSet<EPGUMortgagedCar>().Add(mortgagedCar);
					}
				}
				// All new cars are committed together by this single SaveChanges; if it throws,
				// none of them are stored, but the statement saved above stays.
				unitOfWork.SaveChanges();
			}

			// Each image control receives the statement id before SaveImages so its images are
			// saved against this statement. The same pairing repeats for every document type
			// below.
			ImageControlModelEmpoweredPowerDocument.CurrentObjectId = Model.Id;
			ImageControlModelEmpoweredPowerDocument.SaveImages();

            ImageControlModelEmpoweredIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredIdentityDocument.SaveImages();

            ImageControlModelEmpoweredWithoutPowerDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredWithoutPowerDocument.SaveImages();

            ImageControlModelMortgageeEmpoweredPower.CurrentObjectId = Model.Id;
			ImageControlModelMortgageeEmpoweredPower.SaveImages();

			ImageControlModelMortgageeEmpoweredIdentityDocument.CurrentObjectId = Model.Id;
			ImageControlModelMortgageeEmpoweredIdentityDocument.SaveImages();

			ImageControlModelPersonalData.CurrentObjectId = Model.Id;
			ImageControlModelPersonalData.SaveImages();

			ImageControlModelIdentityDocument.CurrentObjectId = Model.Id;
			ImageControlModelIdentityDocument.SaveImages();

			ImageControlModelMortgageAgreement.CurrentObjectId = Model.Id;
			ImageControlModelMortgageAgreement.SaveImages();

			ImageControlModelMortgageAcceptance.CurrentObjectId = Model.Id;
			ImageControlModelMortgageAcceptance.SaveImages();

			//Данные о документах
			ImageControlModelPayment.CurrentObjectId = Model.Id;
			ImageControlModelPayment.SaveImages();

			ImageControlModelWriteOffEGRUL.CurrentObjectId = Model.Id;
			ImageControlModelWriteOffEGRUL.SaveImages();

			ImageControlModelWriteOffEGRIP.CurrentObjectId = Model.Id;
			ImageControlModelWriteOffEGRIP.SaveImages();

			ImageControlModelConstraintRemovalResolution.CurrentObjectId = Model.Id;
			ImageControlModelConstraintRemovalResolution.SaveImages();

			ImageControlModelMortgageCertificate.CurrentObjectId = Model.Id;
			ImageControlModelMortgageCertificate.SaveImages();

			ImageControlModelFSSPConstraint.CurrentObjectId = Model.Id;
			ImageControlModelFSSPConstraint.SaveImages();

            //сохраняем данные о фото
            OutputImages.AddRange(EPGUMortgageStopDocumentCollection.TotalGetImagesEPGU());
            OutputImages.AddRange(TotalGetImagesEPGU());
            // Each image present when editing began but not in the collected output gets its
            // photocopy row deleted and committed individually.
            foreach (var inputImage in InputImages)
            {
                if (!OutputImages.Contains(inputImage))
                {
                    GetDAO<EPGUPhotocopyDAO>().DeleteAndCommit(inputImage.Id);
                }
            }
            // The stop-document collection is saved before this model's own TotalSave, after stale
            // photocopies have been removed.
            EPGUMortgageStopDocumentCollection.TotalSave();
            TotalSave();
        }

		/// <summary>
		/// Открытие окна с компаниями-ипотекодержателями
		/// </summary>
		public void SelectMortgageCompany()
		{
			if (_view != null)
			{
				// Opens the company picker modally. The callback copies only the chosen company's
				// Name into MortgageeName; the mortgagee address is not filled from the selection.
				_view.SelectMortgageCompanyDataForm.Execute(DataFormExecuteType.Modal, (item) =>
				{
					Model.MortgageeName = item.Name;
				}, null);
			}
		}

        /// <summary>
        /// Команда отмены внесенных изменений
        /// </summary>
        public override ICommand CancelCommand
        {
            get
            {
                // Runs on every read of the property, not only when the command executes. It calls
                // TotalClearListImagesForDeleteEPGU on this model and on
                // EPGUMortgageStopDocumentCollection before returning the base command.
                TotalClearListImagesForDeleteEPGU();
                EPGUMortgageStopDocumentCollection.TotalClearListImagesForDeleteEPGU();

                return base.CancelCommand;
            }
        }

        #endregion

		#region Fields
		/// <summary>
		/// Cars shown for the statement. SaveChanges iterates it, so it must be non-null when
		/// saving, and it stores only entries whose EPGUMortgageStatement_Id is empty.
		/// </summary>
		public List<EPGUMortgagedCar> EPGUMortgagedCarCollection
		{
			get;
			set;
		}

		public List<ImageControlViewModel> ImageControlViewModelCollection
		{
			get;
			set;
		}

        #endregion
    }
}
