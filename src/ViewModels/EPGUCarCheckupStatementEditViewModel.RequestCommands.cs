/*
 * Maps flat fields of the statement Model to and from the composite values the edit view binds to:
 * three addresses, a comma-joined birthplace and a prefixed PguId. It also starts the external
 * requests that the view triggers through ICommand properties. The request methods share a common
 * sequence: check that _view exists, validate or gather input from Model or
 * EPGUCheckupCarCollection, mark the matching link label as accepted, and record a status code
 * with its text. They then hand the work to an asynchronous delegate whose callback reports the
 * outcome, or, for payments in region 50, call synchronously. When PguId is set, the status is
 * written to the stored statement reloaded by PguId and saved through the shared _context;
 * otherwise it is only set on the in-memory Model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Stealing;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// ViewModel для просмотра и редактирования заявки ОТО
    /// </summary>
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        /// <summary>
        /// Адрес места регистрации законного представителя (заполняется вручную)
        /// </summary>
        public Address EmpoweredAddress
        {
            // Builds a fresh Address from the nine flat Model fields on every read. Changing a
            // property of the returned object therefore does not reach Model; a whole Address must
            // be assigned back through the setter.
            get
            {
                return new Address
                {
                    ZipCode = Model.EmpoweredIndex,
                    RegionDistrict = Model.EmpoweredRegionDistrict,
                    City = Model.EmpoweredCity,
                    Village = Model.EmpoweredVillage,
                    Street = Model.EmpoweredStreet,
                    HouseNumber = Model.EmpoweredHouseNumber,
                    Building = Model.EmpoweredBuilding,
                    ApartmentNumber = Model.EmpoweredApartmentNumber,
                    RegionName = Model.EmpoweredRegion,
                };
            }
            // Copies each Address part onto its flat Model field. Assigning null clears all nine
            // fields rather than leaving old parts in place.
            set
            {
                if (value != null)
                {
                    Model.EmpoweredIndex = value.ZipCode;
                    Model.EmpoweredRegionDistrict = value.RegionDistrict;
                    Model.EmpoweredCity = value.City;
                    Model.EmpoweredVillage = value.Village;
                    Model.EmpoweredStreet = value.Street;
                    Model.EmpoweredHouseNumber = value.HouseNumber;
                    Model.EmpoweredBuilding = value.Building;
                    Model.EmpoweredApartmentNumber = value.ApartmentNumber;
                    Model.EmpoweredRegion = value.RegionName;
                }
                else
                {
                    Model.EmpoweredIndex = null;
                    Model.EmpoweredRegionDistrict = null;
                    Model.EmpoweredCity = null;
                    Model.EmpoweredVillage = null;
                    Model.EmpoweredStreet = null;
                    Model.EmpoweredHouseNumber = null;
                    Model.EmpoweredBuilding = null;
                    Model.EmpoweredApartmentNumber = null;
                    Model.EmpoweredRegion = null;
                }
            }
        }

        /// <summary>
        /// Юридический адрес места регистрации законного представителя (заполняется вручную)
        /// </summary>
        public Address EmpoweredJuridicalAddress
        {
            // Same mapping as EmpoweredAddress, over the EmpoweredJuridical fields; each read
            // returns a new detached Address.
            get
            {
                return new Address
                {
                    ZipCode = Model.EmpoweredJuridicalIndex,
                    RegionDistrict = Model.EmpoweredJuridicalRegionDistrict,
                    City = Model.EmpoweredJuridicalCity,
                    Village = Model.EmpoweredJuridicalVillage,
                    Street = Model.EmpoweredJuridicalStreet,
                    HouseNumber = Model.EmpoweredJuridicalHouseNumber,
                    Building = Model.EmpoweredJuridicalBuilding,
                    ApartmentNumber = Model.EmpoweredJuridicalApartmentNumber,
                    RegionName = Model.EmpoweredJuridicalRegion,
                };
            }
            // A non-null value overwrites all nine EmpoweredJuridical fields, including with nulls
            // it carries, and null clears them all.
            set
            {
                if (value != null)
                {
                    Model.EmpoweredJuridicalIndex = value.ZipCode;
                    Model.EmpoweredJuridicalRegionDistrict = value.RegionDistrict;
                    Model.EmpoweredJuridicalCity = value.City;
                    Model.EmpoweredJuridicalVillage = value.Village;
                    Model.EmpoweredJuridicalStreet = value.Street;
                    Model.EmpoweredJuridicalHouseNumber = value.HouseNumber;
                    Model.EmpoweredJuridicalBuilding = value.Building;
                    Model.EmpoweredJuridicalApartmentNumber = value.ApartmentNumber;
                    Model.EmpoweredJuridicalRegion = value.RegionName;
                }
                else
                {
                    Model.EmpoweredJuridicalIndex = null;
                    Model.EmpoweredJuridicalRegionDistrict = null;
                    Model.EmpoweredJuridicalCity = null;
                    Model.EmpoweredJuridicalVillage = null;
                    Model.EmpoweredJuridicalStreet = null;
                    Model.EmpoweredJuridicalHouseNumber = null;
                    Model.EmpoweredJuridicalBuilding = null;
                    Model.EmpoweredJuridicalApartmentNumber = null;
                    Model.EmpoweredJuridicalRegion = null;
                }
            }
        }

        /// <summary>
        /// Юридический адрес места регистрации законного представителя юридического лица (заполняется вручную)
        /// </summary>
        public Address EmpoweredJuridicalEmpoweredAddress
        {
            // Same mapping again, over the EmpoweredJuridicalEmpowered fields; each read returns a
            // new detached Address.
            get
            {
                return new Address
                {
                    ZipCode = Model.EmpoweredJuridicalEmpoweredIndex,
                    RegionDistrict = Model.EmpoweredJuridicalEmpoweredRegionDistrict,
                    City = Model.EmpoweredJuridicalEmpoweredCity,
                    Village = Model.EmpoweredJuridicalEmpoweredVillage,
                    Street = Model.EmpoweredJuridicalEmpoweredStreet,
                    HouseNumber = Model.EmpoweredJuridicalEmpoweredHouseNumber,
                    Building = Model.EmpoweredJuridicalEmpoweredBuilding,
                    ApartmentNumber = Model.EmpoweredJuridicalEmpoweredApartmentNumber,
                    RegionName = Model.EmpoweredJuridicalEmpoweredRegion,
                };
            }
            // Writes or clears all nine EmpoweredJuridicalEmpowered fields as a unit, exactly as
            // the other two address setters do.
            set
            {
                if (value != null)
                {
                    Model.EmpoweredJuridicalEmpoweredIndex = value.ZipCode;
                    Model.EmpoweredJuridicalEmpoweredRegionDistrict = value.RegionDistrict;
                    Model.EmpoweredJuridicalEmpoweredCity = value.City;
                    Model.EmpoweredJuridicalEmpoweredVillage = value.Village;
                    Model.EmpoweredJuridicalEmpoweredStreet = value.Street;
                    Model.EmpoweredJuridicalEmpoweredHouseNumber = value.HouseNumber;
                    Model.EmpoweredJuridicalEmpoweredBuilding = value.Building;
                    Model.EmpoweredJuridicalEmpoweredApartmentNumber = value.ApartmentNumber;
                    Model.EmpoweredJuridicalEmpoweredRegion = value.RegionName;
                }
                else
                {
                    Model.EmpoweredJuridicalEmpoweredIndex = null;
                    Model.EmpoweredJuridicalEmpoweredRegionDistrict = null;
                    Model.EmpoweredJuridicalEmpoweredCity = null;
                    Model.EmpoweredJuridicalEmpoweredVillage = null;
                    Model.EmpoweredJuridicalEmpoweredStreet = null;
                    Model.EmpoweredJuridicalEmpoweredHouseNumber = null;
                    Model.EmpoweredJuridicalEmpoweredBuilding = null;
                    Model.EmpoweredJuridicalEmpoweredApartmentNumber = null;
                    Model.EmpoweredJuridicalEmpoweredRegion = null;
                }
            }
        }

        /// <summary>
        /// Место рождения заявителя физ. лица, пример "Россия,Курская область,Курчатовский район,г.Курчатов,д.Глушково"
        /// </summary>
        public String PhysicalBirthplace
        {
            // Joins the five parts with commas in fixed order, and a null part becomes empty text.
            // A record with only a country therefore reads as "Россия,,,,", and a fully empty
            // record as ",,,,".
            get
            {
                return string.Format("{0},{1},{2},{3},{4}",
                                     Model.PhysicalBirthCountry,
                                     Model.PhysicalBirthRegion,
                                     Model.PhysicalBirthRegionDistrict,
                                     Model.PhysicalBirthCity,
                                     Model.PhysicalBirthVillage);
            }
            set
            {
                if (value != null)
                {
                    // The number of comma-separated parts decides how many fields are filled,
                    // starting from the country. Fields beyond the last part are not assigned
                    // here. Example: "Россия,Курская область" sets country and region only.
                    if (value.Split(',').Count() == 1)
                    {
                        var split = value.Split(new[] { ',' }, 1);
                        Model.PhysicalBirthCountry = split[0];
                    }
                    else if (value.Split(',').Count() == 2)
                    {
                        var split = value.Split(new[] { ',' }, 2);
                        Model.PhysicalBirthCountry = split[0];
                        Model.PhysicalBirthRegion = split[1];
                    }
                    else if (value.Split(',').Count() == 3)
                    {
                        var split = value.Split(new[] { ',' }, 3);
                        Model.PhysicalBirthCountry = split[0];
                        Model.PhysicalBirthRegion = split[1];
                        Model.PhysicalBirthRegionDistrict = split[2];
                    }
                    else if (value.Split(',').Count() == 4)
                    {
                        var split = value.Split(new[] { ',' }, 4);
                        Model.PhysicalBirthCountry = split[0];
                        Model.PhysicalBirthRegion = split[1];
                        Model.PhysicalBirthRegionDistrict = split[2];
                        Model.PhysicalBirthCity = split[3];
                    }
                    else if (value.Split(',').Count() >= 5)
                    {
                        // With five or more parts the split is capped at five, so extra commas
                        // stay inside the village part. Example: "A,B,C,D,E,F" gives village
                        // "E,F".
                        var split = value.Split(new[] { ',' }, 5);
                        Model.PhysicalBirthCountry = split[0];
                        Model.PhysicalBirthRegion = split[1];
                        Model.PhysicalBirthRegionDistrict = split[2];
                        Model.PhysicalBirthCity = split[3];
                        Model.PhysicalBirthVillage = split[4];
                    }
                }
                else
                {
                    // A null birthplace clears all five parts, so the getter then returns four
                    // commas.
                    Model.PhysicalBirthCountry = null;
                    Model.PhysicalBirthRegion = null;
                    Model.PhysicalBirthRegionDistrict = null;
                    Model.PhysicalBirthCity = null;
                    Model.PhysicalBirthVillage = null;
                }
            }
        }

        /// <summary>
        /// Track-номер запроса в ПГУ (формат МЭВ).
        /// Сеттер дополняет значение префиксом, если префикс не был задан
        /// </summary>
        public string PguId
        {
            get { return Model.PguId; }
            set
            {
                // Region code 76 keeps the value exactly as given. Every other region adds the
                // checkup prefix unless the first three characters already equal it.
                if (Current.RegionCode != 76)
                {
                    // Values shorter than three characters always get the prefix, and the length
                    // test also keeps Substring from throwing for them. Example: "12" becomes the
                    // prefix followed by "12".
                    if (value.Length < 3 || value.Substring(0, 3) != EPGUConsts.PguIdLiteralCheckup)
                        value = EPGUConsts.PguIdLiteralCheckup + value;
                }

                // Raises change notification before pushing the stored, possibly prefixed, value
                // to the view, so bindings and the view both see the final text.
                Model.PguId = value;
                OnPropertyChanged(() => PguId);

                // _view can be null; in that case only Model and the change notification are
                // updated.
                if (_view != null)
                {
                    _view.SetPguId(Model.PguId);
                }
            }
        }

        /// <summary>
        /// Команда перезапроса ФНС Делам - запись
        /// </summary>
        public ICommand FnsDivisionCommand
        {
            // Each read of a command property creates a new RelayCommand around the matching
            // private request method, and no command state is kept between reads.
            get { return new RelayCommand(FnsDivisionRequest); }
        }

        /// <summary>
        /// Команда перезапроса ФНС Делам - снятие с учета
        /// </summary>
        public ICommand FnsDivisionDeregistrationCommand
        {
            get { return new RelayCommand(FnsDivisionDeregistrationRequest); }
        }

        /// <summary>
        /// Команда перезапроса ФНС ЕГРЮЛ/ЕГРИП
        /// </summary>
        public ICommand FNSCommand
        {
            get { return new RelayCommand(FNSRequest); }
        }

        /// <summary>
        /// Команда запроса в МВД ГИБДД Регион - Угон
        /// </summary>
        public ICommand StealingCommand
        {
            get { return new RelayCommand(StealingRequest); }
        }

        /// <summary>
        /// Команда запроса в МВД ГИБДД Регион - Учет недействительных ПТС
        /// </summary>
        public ICommand StealingPsmCommand
        {
            get { return new RelayCommand(StealingPsmRequest); }
        }

        /// <summary>
        /// Команда запроса в МВД ГИБДД Регион - Свидетельства регистрации ТС
        /// </summary>
        public ICommand StealingSvrCommand
        {
            get { return new RelayCommand(StealingSvrRequest); }
        }


        /// <summary>
        /// Команда запроса платежа
        /// </summary>
        public ICommand PaymentCommand
        {
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }

        /// <summary>
        /// Команда перезапроса базы в ФНС и оплаты
        /// </summary>
        public ICommand AllCommand
        {
            get { return new RelayCommand(AllRequest); }
        }

        /// <summary>
        /// Chooses among five branches by person kind and field checks. An individual entrepreneur
        /// (physical, group 2) with a 12-character INN and 15-character OGRN, or a legal entity
        /// with a 10-character INN and 13-character OGRN, is sent to FNS. Other physical groups are
        /// marked as not provided with code 4, and incomplete data only produces a message listing
        /// what to fix. Lengths are counted in characters; whether they are digits is not checked.
        /// </summary>
        private void FNSRequest()
        {
            if (_view != null)
            {
                // inn and ogrn are picked once by IsPhysical and passed by whichever branch sends
                // the request.
                String inn = Model.IsPhysical ? Model.PhysicalInn : Model.JuridicalInn;
                String ogrn = Model.IsPhysical ? Model.PhysicalOgrn : Model.JuridicalOgrn;

                if (Model.IsPhysical && Model.PhysicalPersonGroup == 2 && Model.PhysicalInn != null &&
                    Model.PhysicalInn.Length == 12 && Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length == 15)
                {
                    // The try block covers only the label, image and status writes. Any exception
                    // there is swallowed, so the request below is still started.
                    try
                    {
                        _view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                        (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.SandyBrown;
                        (_view.GetControlByName("imageStatus1") as SimpleButton).Image = Resources.status1;
                        // With a PguId, the status goes to the stored statement reloaded through a
                        // new DAO on the shared _context and is saved at once. Without one, it is
                        // only set on Model.
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                            var expertiseEntity = dao.GetByPguId(Model.PguId);
                            expertiseEntity.RequestResultFNS = "Запрос принят в обработку";
                            expertiseEntity.RequestStatusCodeFNS = 1;
                            (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                        }
                        else
                        {
                            Model.RequestResultFNS = "Запрос принят в обработку";
                            Model.RequestStatusCodeFNS = 1;
                        }
                    } catch{ }
                    // The physical path passes false as the first argument and the OGRN twice, and
                    // the delegate reports back through CallbackMyAsyncSMEVQuestion. BeginInvoke
                    // returns immediately, so code 1 here only marks the request as accepted, not
                    // answered.
                    _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(false,
                        Current.Inspector_Id, null, Model.PguId, inn, ogrn, ogrn, CallbackMyAsyncSMEVQuestion, null);
                }
                else if (Model.IsPhysical && Model.PhysicalPersonGroup != 2)
                {
                    // Physical persons outside group 2 get status code 4, shown in light gray and
                    // stored, and no request is made. Unlike the sending branches, these writes
                    // are not inside try/catch.
                    _view.GetControlByName("linkLabel1").Text = "Не предусмотрен";
                    (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.LightGray;
                    (_view.GetControlByName("imageStatus1") as SimpleButton).Image = Resources.status4;
                    _view.ShowMessage("Запрос из ФНС предусмотрен только для ИП", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    if (!string.IsNullOrEmpty(Model.PguId))
                    {
                        var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                        var expertiseEntity = dao.GetByPguId(Model.PguId);
                        expertiseEntity.RequestResultFNS = "Не предусмотрен";
                        expertiseEntity.RequestStatusCodeFNS = 4;
                        (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFNS = "Не предусмотрен";
                        Model.RequestStatusCodeFNS = 4;
                    }
                }
                else if (Model.IsPhysical)
                {
                    // Reached for a group-2 person whose INN or OGRN is missing or of the wrong
                    // length, and each problem adds one line. Example: INN "12345" with no OGRN
                    // yields the INN-length line, the missing-OGRN line and the closing request.
                    string message = "";
                    if (Model.PhysicalInn == null)
                        message += "Не заполнен ИНН," + Environment.NewLine;
                    if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                        message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    if (Model.PhysicalOgrn == null)
                        message += "Не заполнен ОГРН," + Environment.NewLine;
                    if (Model.PhysicalOgrn != null && Model.PhysicalOgrn.Length != 15)
                        message += "ОГРН должен иметь длину 15 цифр," + Environment.NewLine;
                    message += "пожалуйста заполните необходимые поля для запроса из ФНС.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                else if (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 &&
                    Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length == 13)
                {
                    // Legal-entity path; unlike the physical one, it updates only linkLabel1 and
                    // leaves imageStatus1 as it was.
                    try
                    {
                        _view.GetControlByName("linkLabel1").Text = "Запрос принят в обработку";
                        (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.SandyBrown;
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                            var expertiseEntity = dao.GetByPguId(Model.PguId);
                            expertiseEntity.RequestResultFNS = "Запрос принят в обработку";
                            expertiseEntity.RequestStatusCodeFNS = 1;
                            (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                        }
                        else
                        {
                            Model.RequestResultFNS = "Запрос принят в обработку";
                            Model.RequestStatusCodeFNS = 1;
                        }
                    } catch{ }
                    // Passes true as the first argument and an empty string where the physical
                    // path repeats the OGRN.
                    _myAsyncSMEVQuestionDelegateFNS.BeginInvoke(true,
                        Current.Inspector_Id, null, Model.PguId, inn, ogrn, "", CallbackMyAsyncSMEVQuestion, null);
                }
                else
                {
                    // Covers a legal entity, and also any case not matched above, with missing or
                    // wrong-length INN or OGRN. The checks mirror the physical ones, using lengths
                    // 10 and 13.
                    string message = "";
                    if (Model.JuridicalInn == null)
                        message += "Не заполнен ИНН," + Environment.NewLine;
                    if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                        message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                    if (Model.JuridicalOgrn == null)
                        message += "Не заполнен ОГРН," + Environment.NewLine;
                    if (Model.JuridicalOgrn != null && Model.JuridicalOgrn.Length != 13)
                        message += "ОГРН должен иметь длину 13 цифр," + Environment.NewLine;
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
          
            }
        }

        /// <summary>
        /// Builds one CarView per car in EPGUCheckupCarCollection with engine, axle, work,
        /// transmission, PSM, SVR and registration plate data. It then marks the stealing status as
        /// accepted and starts _myAsyncStealing, whose result arrives in CallbackMyAsyncStealing.
        /// No input is validated, so an empty collection sends an empty list.
        /// </summary>
        private void StealingRequest()
        {
            if (_view != null)
            {
                //Инициализируем входные параметры
                var carViews = new List<CarView>();
                foreach (var epguCheckupCar in EPGUCheckupCarCollection)
                {
                    var carView = new CarView();
                    carView.EngineNumber = epguCheckupCar.EngineNumber;
                    carView.MainAxleNumber = epguCheckupCar.MainAxleNumber;
                    carView.OtherAxleNumbers = epguCheckupCar.OtherAxleNumbers;
                    carView.WorkNumber = epguCheckupCar.WorkNumber;
                    carView.TransmissionNumber = epguCheckupCar.TransmissionNumber;
                    carView.DiscardPsmSerie = epguCheckupCar.PsmSerie;
                    int psmNumber;
                    // A PSM number that does not parse as int is not set on the CarView, and the
                    // car is still included in the request.
                    if (int.TryParse(epguCheckupCar.PsmNumber, out psmNumber))
                       carView.DiscardPsmNumber = psmNumber;
                    carView.DiscardSvrSerie = epguCheckupCar.SvrSerie;
                    int svrNumber;
                    if (int.TryParse(epguCheckupCar.SvrNumber, out svrNumber))
                        carView.DiscardSvrNumber = svrNumber;
                    carView.DiscardSvrNumber = svrNumber;
                    // Spaces are removed before parsing, so "1234 АВ 77" and "1234АВ77" are
                    // handled the same; a null plate skips plate parsing.
                    string grz = epguCheckupCar.Grz != null ? epguCheckupCar.Grz.Replace(" ", "") : null;
                    if (grz != null && grz.IndexOf(" ") == -1)
                    {
                        // Only 8- or 9-character plates are split: four leading characters as
                        // number, the next two as series, the rest as region. Example: "1234АВ77"
                        // gives number 1234, series "АВ" and region 77, while "1234АВ177" gives
                        // region 177. Other lengths leave all three plate fields unset.
                        if (grz.Length == 8 || grz.Length == 9)
                        {
                            int grzNumber;
                            // Each numeric part is set only if it parses, while the series is
                            // always taken. Example: "АВ12ХХ77" sets series "ХХ" and region 77 but
                            // no number.
                            if (int.TryParse(grz.Substring(0, 4), out grzNumber))
                                carView.GrzNumber = grzNumber;
                            carView.GrzSerie = grz.Substring(4, 2);
                            int grzRegion;
                            if (int.TryParse(grz.Substring(6), out grzRegion))
                                carView.GrzRegion = grzRegion;
                        }
                    }
                    carViews.Add(carView);
                }

                // The UI and status updates here have no try/catch, so a missing control or a
                // failed save ends the method before the request is started.
                _view.GetControlByName("linkLabel7").Text = "Запрос принят в обработку";
                (_view.GetControlByName("linkLabel7") as LinkLabel).LinkColor = Color.SandyBrown;

                (_view.GetControlByName("imageStatus4") as SimpleButton).Image = Resources.status1;
                // Same two-way status write as in FNSRequest, using the stealing result and code
                // fields.
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                    var expertiseEntity = dao.GetByPguId(Model.PguId);
                    expertiseEntity.RequestResultStealing = "Запрос принят в обработку";
                    expertiseEntity.RequestStatusCodeStealing = 1;
                    (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultStealing = "Запрос принят в обработку";
                    Model.RequestStatusCodeStealing = 1;
                }
                // The built list goes to the delegate as is, and the outcome is handled only in
                // CallbackMyAsyncStealing.
                _myAsyncStealing.BeginInvoke(carViews, CallbackMyAsyncStealing, null);
            }
        }

        /// <summary>
        /// Sends only the PSM series and number of each car. The status is shown on linkLabel8 and
        /// imageStatus5, and the result returns through CallbackMyAsyncStealingPsm.
        /// </summary>
        private void StealingPsmRequest()
        {
            if (_view != null)
            {
                //Инициализируем входные параметры
                var carViews = new List<CarView>();
                foreach (var epguCheckupCar in EPGUCheckupCarCollection)
                {
                    var carView = new CarView();
                    int psmNumber;
                    // A non-numeric PSM number leaves DiscardPsmNumber unset for that car, while
                    // the series is always copied.
                    if (int.TryParse(epguCheckupCar.PsmNumber, out psmNumber))
                        carView.DiscardPsmNumber = psmNumber;
                    carView.DiscardPsmSerie = epguCheckupCar.PsmSerie;
                    carViews.Add(carView);
                }

                _view.GetControlByName("linkLabel8").Text = "Запрос принят в обработку";
                (_view.GetControlByName("linkLabel8") as LinkLabel).LinkColor = Color.SandyBrown;

                (_view.GetControlByName("imageStatus5") as SimpleButton).Image = Resources.status1;
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                    var expertiseEntity = dao.GetByPguId(Model.PguId);
                    expertiseEntity.RequestResultStealingPsm = "Запрос принят в обработку";
                    expertiseEntity.RequestStatusCodeStealingPsm = 1;
                    (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultStealingPsm = "Запрос принят в обработку";
                    Model.RequestStatusCodeStealingPsm = 1;
                }
                _myAsyncStealingPsm.BeginInvoke(carViews, CallbackMyAsyncStealingPsm, null);
            }
        }

        /// <summary>
        /// Same shape as StealingPsmRequest but for the SVR series and number, using linkLabel9,
        /// imageStatus6 and CallbackMyAsyncStealingSvr.
        /// </summary>
        private void StealingSvrRequest()
        {
            if (_view != null)
            {
                //Инициализируем входные параметры
                var carViews = new List<CarView>();
                foreach (var epguCheckupCar in EPGUCheckupCarCollection)
                {
                    var carView = new CarView();
                    int svrNumber;
                    if (int.TryParse(epguCheckupCar.SvrNumber, out svrNumber))
                        carView.DiscardSvrNumber = svrNumber;
                    carView.DiscardSvrNumber = svrNumber;
                    carView.DiscardSvrSerie = epguCheckupCar.SvrSerie;
                    carViews.Add(carView);
                }

                _view.GetControlByName("linkLabel9").Text = "Запрос принят в обработку";
                (_view.GetControlByName("linkLabel9") as LinkLabel).LinkColor = Color.SandyBrown;

                (_view.GetControlByName("imageStatus6") as SimpleButton).Image = Resources.status1;
                if (!string.IsNullOrEmpty(Model.PguId))
                {
                    var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                    var expertiseEntity = dao.GetByPguId(Model.PguId);
                    expertiseEntity.RequestResultStealingSvr = "Запрос принят в обработку";
                    expertiseEntity.RequestStatusCodeStealingSvr = 1;
                    (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                }
                else
                {
                    Model.RequestResultStealingSvr = "Запрос принят в обработку";
                    Model.RequestStatusCodeStealingSvr = 1;
                }
                _myAsyncStealingSvr.BeginInvoke(carViews, CallbackMyAsyncStealingSvr, null);
            }
        }

        /// <summary>
        /// Requests payment data for the statement when any one identifying set is present. Region
        /// 50 runs the request synchronously and applies results at once, while other regions run
        /// it through _myAsyncGISGMPPaymentDelegate.
        /// </summary>
        private void GISGMPPaymentRequest()
        {
            if (_view != null)
            {
                // The three alternatives are checked regardless of IsPhysical: an identity
                // document with both type and number, a 12-character physical INN, or a
                // 10-character legal INN with a 9-character KPP. Example: a legal entity with no
                // KPP still passes if a physical identity document is filled in.
                if ((Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null) ||
                    (Model.PhysicalInn != null && Model.PhysicalInn.Length == 12) ||
                    (Model.JuridicalInn != null && Model.JuridicalInn.Length == 10 && Model.JuridicalKpp != null && Model.JuridicalKpp.Length == 9))
                {
                    // As in FNSRequest, failures while marking the status are swallowed, so the
                    // payment request below still runs.
                    try
                    {
                        _view.GetControlByName("linkLabel2").Text = "Запрос принят в обработку";
                        (_view.GetControlByName("linkLabel2") as LinkLabel).LinkColor = Color.SandyBrown;
                        if (!string.IsNullOrEmpty(Model.PguId))
                        {
                            var dao = new EPGUCarCheckupStatementDAO(_context as UnitOfWorkBase);
                            var expertiseEntity = dao.GetByPguId(Model.PguId);
                            expertiseEntity.RequestResultGISGMP = "Запрос принят в обработку";
                            expertiseEntity.RequestStatusCodeGISGMP = 1;
                            (_context as UnitOfWorkBase).SaveChangesWithoutCheck();
                        }
                        else
                        {
                            Model.RequestResultGISGMP = "Запрос принят в обработку";
                            Model.RequestStatusCodeGISGMP = 1;
                        }
                    } catch{ }

                    // In region 50, DoGISGMPPaymentRequest runs on the calling thread before this
                    // method returns. Its list and the created SMEV question are kept in
                    // CreatedGISGMPPayment and CreatedGISGMPPaymentSMEVQuestion for later use.
                    if (Current.RegionCode == 50)
                    {
                        SMEVQuestion createdGISGMPPaymentSMEVQuestion;
                        var result = DoGISGMPPaymentRequest(Model, out createdGISGMPPaymentSMEVQuestion);
                        CreatedGISGMPPayment = result.List;
                        CreatedGISGMPPaymentSMEVQuestion = createdGISGMPPaymentSMEVQuestion;

                        // Found payments take priority. Only when the list is empty is the created
                        // question applied, and when both are absent nothing is set.
                        if (result.List.Count > 0)
                        {
                            SetGISGMPPayment(result);
                        }
                        else if (CreatedGISGMPPaymentSMEVQuestion != null)
                        {
                            SetGISGMPPayment(CreatedGISGMPPaymentSMEVQuestion);
                        }
                    }
                    else
                    {
                        SMEVQuestion smevQuestion;
                        // The out argument of BeginInvoke is not read afterwards; the outcome is
                        // handled in CallbackMyAsyncGISGMPPayment.
                        _myAsyncGISGMPPaymentDelegate.BeginInvoke(Model, out smevQuestion, CallbackMyAsyncGISGMPPayment, null);
                    }
                }
                else
                {
                    // The message follows IsPhysical, although the check above does not, so it
                    // lists only the fields of the current person kind.
                    string message = "";
                    if (Model.IsPhysical)
                    {
                        if (Model.PhysicalIdentityDocumentType == null)
                            message += "Не заполнен тип удостоверения личности," + Environment.NewLine;
                        if (Model.PhysicalIdentityDocumentNumber == null)
                            message += "Не заполнен номер удостоверения личности," + Environment.NewLine;
                        if (Model.PhysicalInn == null)
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        if (Model.PhysicalInn != null && Model.PhysicalInn.Length != 12)
                            message += "ИНН должен иметь длину 12 цифр," + Environment.NewLine;
                    }
                    else
                    {
                        if (Model.JuridicalInn == null)
                            message += "Не заполнен ИНН," + Environment.NewLine;
                        if (Model.JuridicalInn != null && Model.JuridicalInn.Length != 10)
                            message += "ИНН должен иметь длину 10 цифр," + Environment.NewLine;
                        if (Model.JuridicalKpp == null)
                            message += "Не заполнен КПП," + Environment.NewLine;
                        if (Model.JuridicalKpp != null && Model.JuridicalKpp.Length != 9)
                            message += "КПП должен иметь длину 9 цифр," + Environment.NewLine;
                    }
                    // The closing sentence is always appended, so the message is never empty even
                    // when no field line was added.
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }
    }
}
