/*
 * Part of the edit view-model for a car registration statement, covering car checks and addresses.
 * It fills the statement model from a stored car operation: document data, mark, car
 * characteristics and an ownership-document row. It checks entered document and car numbers
 * through DAO calls, shows the returned warning, and on request opens the record that was found.
 * It also exposes the applicant, representative and legal-entity addresses as Address objects
 * mapped onto flat Model fields. All members share the inherited Model, _view and GetDAO, and the
 * check methods that show messages need a view to be attached first.
 */
using System;
using System.Linq;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.SpecialDocument;
using System.Windows;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.DAL.AdministrativeViolation;
using System.ComponentModel;
using System.Windows.Forms;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Core.Data.Domain.Registration;
using IS.GTNExpert.Platform.DAL.Operation;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Reacts to view-model property changes by showing the finish button once AllowSmev
        /// becomes true. Whether or not the form's window handle exists yet, the rule is the same,
        /// and the button is only ever made visible here, never hidden.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // The cast requires _view to be the WinForms edit form; any other view type throws
            // InvalidCastException before the property name is even checked.
            if (_view != null && ((EPGUCarRegistrationStatementEditWinForm)_view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev) _view.GetControlByName("btnFinish").Visible = AllowSmev;
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
            }
        }

        /// <summary>
        /// Loads the car operation by id and copies its data into Model: SVR and PSM document
        /// details, mark, car characteristics and category. It then replaces the ownership-document
        /// collection with a single new row. Fields are overwritten one by one, so values a source
        /// does not supply keep whatever Model already held.
        /// </summary>
        private void FillModelOnCarOperationId(long carOperationId)
        {
            CarOperation carOperation = GetDAO<CarOperationDAO>().GetById(carOperationId);

            // The SVR document is picked from the operation's attached special documents by type
            // id; if several match, only the first is used.
            var svrSpecialDocument = carOperation.OperationSpecialDocument.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Svr);

            if (svrSpecialDocument != null)
            {
                //установка сведений о СВР

                SpecialDocumentState svrState = GetDAO<SpecialDocumentStateDAO>().GetGaveState(svrSpecialDocument.SpecialDocument.Id);

                // With no issue state found, the SVR fields are left untouched rather than
                // cleared.
                if (svrState != null)
                {
                    Model.SvrIssued = svrState.Inspector.Inspectorate.Name;
                    Model.SvrIssueDate = svrState.ChangeDate;
                    // The stored integer number is shown as six zero-padded digits, so 42 becomes
                    // "000042"; longer numbers are kept whole.
                    Model.SvrNumber = svrSpecialDocument.SpecialDocument.Number.ToString().PadLeft(6, '0');
                    Model.SvrSerie = (svrSpecialDocument.SpecialDocument).SpecialDocumentBlock.Serie;
                }
            }

            //установка сведений о марке ТС
            Mark mark = GetDAO<MarkDAO>().GetMarkByNameAndInspectorate(carOperation.Car.Mark.Name, Current.Inspectorate_Id);
            // The mark is copied only if one with the car's mark name exists for the current
            // inspectorate; otherwise Model.Mark keeps its previous value.
            if (mark != null)
            {
                Model.Mark = mark.Name;
            }

            // Unlike SVR, PSM has a fallback: without an attached PSM document, the car's own PSM
            // fields are used instead.
            var psmSpecialDocument = carOperation.OperationSpecialDocument.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Psm);

            if (psmSpecialDocument != null)
            {
                //установка сведений о ПСМ
                SpecialDocumentState psmState = GetDAO<SpecialDocumentStateDAO>().GetGaveState(psmSpecialDocument.SpecialDocument.Id);

                if (psmState != null)
                {
                    Model.PsmIssued = psmState.Inspector.Inspectorate.Name;
                    Model.PsmIssueDate = psmState.ChangeDate;
                    Model.PsmNumber = psmSpecialDocument.SpecialDocument.Number.ToString().PadLeft(6, '0');
                    Model.PsmSerie = (psmSpecialDocument.SpecialDocument).SpecialDocumentBlock.Serie;
                }
            }
            else
            {
                // This branch runs only when no PSM document is attached at all; an attached
                // document without an issue state leaves the PSM fields unchanged.
                Model.PsmIssued = carOperation.Car.DiscardPsmIssued;
                // The number is nullable, so a missing number turns into an empty string and then
                // pads to "000000".
                Model.PsmNumber = carOperation.Car.DiscardPsmNumber.ToString().PadLeft(6, '0');
                Model.PsmSerie = carOperation.Car.DiscardPsmSerie;
                Model.PsmIssueDate = carOperation.Car.DiscardPsmIssueDate;
            }

            Model.IssueYear = carOperation.Car.IssueYear.ToString();
            Model.CarName = carOperation.Car.Name;
            Model.VIN = carOperation.Car.VIN;
            Model.EngineNumber = carOperation.EngineNumber;
            Model.MainAxleNumber = carOperation.MainAxleNumber;
            Model.OtherAxleNumbers = carOperation.OtherAxleNumbers;
            Model.TransmissionNumber = carOperation.TransmissionNumber;
            Model.WorkNumber = carOperation.WorkNumber;
            Model.Color = carOperation.Color;
            Model.EngineModelName = carOperation.EngineModelName;
            Model.EnginePowerKW = carOperation.EnginePowerKW;
            Model.EnginePowerLS = carOperation.EnginePowerLS;
            Model.EngineVolume = carOperation.EngineVolume;

            Model.Category = carOperation.Category;

            // Category_Id is kept in step with Category, so clearing the category also clears the
            // id.
            if (carOperation.Category != null)
            {
                Model.Category_Id = carOperation.Category.Id;
            }
            else
            {
                Model.Category_Id = null;
            }

            // If the previous collection holds a row, the first ownership document of Model is
            // removed from the local store before the collection is rebuilt.
            if (EPGUOwnershipDocumentCollection != null && EPGUOwnershipDocumentCollection.FirstOrDefault() != null)
                GetDAO<EPGUOwnershipDocumentDAO>().DeleteFromLocal(Model.EPGUOwnershipDocument.FirstOrDefault());
            // The new collection wraps Model's own ownership-document list with all
            // ownership-document types and the current read-only flag.
            EPGUOwnershipDocumentCollection = new DocumentObservableCollection<EPGUOwnershipDocument>(Model.EPGUOwnershipDocument, GetDAO<EPGUOwnershipDocumentDAO>(), GetDAO<OwnershipDocumentTypeDAO>().GetAll(), IsReadOnly);
            // The added row names the operation's person, by full name, as issuer and uses a fixed
            // contract-type text; the extra true argument is passed through to the collection's
            // Add.
            EPGUOwnershipDocumentCollection.Add(new EPGUOwnershipDocument { Issued = GetDAO<PersonDAO>().GetByIdWithoutItems((long)carOperation.Person_Id).Fullname, OwnershipDocumentType = "ДОГОВОР КУПЛИ-ПРОДАЖИ"}, true);
            // The collection object was replaced, so bindings are told to pick up the new
            // instance.
            OnPropertyChanged(() => EPGUOwnershipDocumentCollection);
        }

        /// <summary>
        /// Asks the stolen-special-document DAO about the given type, series and number. A non-null
        /// message means a problem was found: it is shown as a warning and the method returns
        /// false. A null message returns true with nothing shown.
        /// </summary>
        public bool CheckSpecialDocument(long type_id, string serie, int? number)
        {
            string message = new StealingSpecialDocumentDAO(_context).CheckSpecialDocument(type_id, serie, number);

            if (message != null)
            {
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            return message == null;
        }

        /// <summary>
        /// Checks the entered SVR and PSM numbers against car records through CarDAO.CheckNumbers.
        /// If a match is found and the user answers Yes, the matching record's form is opened and
        /// the record is returned. In every other case the method returns null. It uses _view
        /// without a null check.
        /// </summary>
        private object CheckCar(string propertyName)
        {
            string message = null;
            var car = new Car();
            car.VIN = Model.VIN;

            // Model property names are translated to the matching Car property names, since the
            // check runs on a Car built from Model; for example "PsmNumber" becomes
            // "DiscardPsmNumber". Other names pass through unchanged.
            var pName = propertyName;
            #region Изменено, что бы открывательлось окно угнанных документов
            if (propertyName == "SvrSerie")
                pName = "DiscardSvrSerie";
            if (propertyName == "PsmSerie")
                pName = "DiscardPsmSerie";
            if (propertyName == "SvrNumber")
                pName = "DiscardSvrNumber";
            if (propertyName == "PsmNumber")
                pName = "DiscardPsmNumber";
            #endregion
            car.DiscardPsmSerie = Model.PsmSerie;
            // The number is kept as text in the model and converted back here. "000042" becomes
            // 42. Null, empty or non-numeric text gives a null number.
            int number;
            car.DiscardPsmNumber = int.TryParse(Model.PsmNumber, out number) ? number : (int?)null;
            car.DiscardSvrSerie = Model.SvrSerie;
            car.DiscardSvrNumber = int.TryParse(Model.SvrNumber, out number) ? number : (int?)null;
            // CheckNumbers returns the conflicting record, or null, and a message that may be set
            // even when nothing was found.
            var element = GetDAO<CarDAO>().CheckNumbers(car, pName, out message);

            if (element != null)
            {
                // Answering No leaves the method returning null, so callers cannot tell a declined
                // match from no match.
                if (_view.ShowMessage(message, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    if (element is CarView)
                    {
                        _view.CarInfoForm.Execute(ExecuteType.Select, element as CarView);
                    }
                    else if (element is Stealing)
                    {
                        _view.StealingForm.Execute(ExecuteType.Select, element as Stealing);
                    }
                    else if (element is StealingSpecialDocument)
                    {
                        _view.StealingSpecialDocumentEditForm.Execute(ExecuteType.Select, element as StealingSpecialDocument);
                    }
                    else
                    {
                        // Only car views, stolen cars and stolen special documents have forms
                        // here; any other element type stops the check with an exception.
                        throw new NotSupportedException(string.Format("Неподдерживаемый тип элемента при проверке номеров: {0}", element.GetType().Name));
                    }
                    return element;
                }
            }
            else if (!string.IsNullOrWhiteSpace(message))
            {
                // A message without a found record is shown as a plain warning with no follow-up.
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            return null;
        }

        /// <summary>
        /// Looks up an archived car view by PSM series and number in its own unit of work, which is
        /// disposed on return. It returns null when the number is missing, the series is blank or
        /// whitespace, or nothing is found.
        /// </summary>
        public object CheckPsmOnArchive(string psmSerie, int? psmNumber)
        {
            using (var context = new UnitOfWork(false))
            {                
                // These guards run after the unit of work is created, so it is opened and disposed
                // even for incomplete input.
                if (!psmNumber.HasValue) return null;
                if (string.IsNullOrWhiteSpace(psmSerie)) return null;

                // The lookup key is the series, a space and the number padded to six digits:
                // series "AB" with number 42 gives "AB 000042".
                var element = new CarViewDAO(context).GetByPsmOnArchive(string.Format("{0} {1:000000}", psmSerie, psmNumber));
                if (element != null)
                {
                    return element;
                }              
                return null;
            }
        }

        public void SetInitialize()
        {
        }

        /// <summary>
        /// Runs the number check on the model itself, which must implement ICheckNumbers or the
        /// cast throws. It returns the conflicting record whether or not the user chooses to open
        /// it. With no view attached, nothing is checked and null is returned.
        /// </summary>
        private object CheckCarOperation(string propertyName)
        {
            object element = null;
            if (_view != null)
            {
                string message;
                {
                    // The trailing true is an extra option of CarOperationDAO.CheckNumbers; the
                    // message comes back through the out parameter.
                    element = GetDAO<CarOperationDAO>()
                        .CheckNumbers((ICheckNumbers)Model, propertyName, out message, true);
                }
                if (element != null)
                {
                    // Only on Yes is the found record opened; car views and stolen cars have
                    // forms, and any other type throws.
                    if (_view.ShowMessage(message, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        if (element is CarView)
                        {
                            _view.CarInfoForm.Execute(ExecuteType.Select, element as CarView);
                        }
                        else if (element is Stealing)
                        {
                            _view.StealingForm.Execute(ExecuteType.Select, element as Stealing);
                        }
                        else
                        {
                            throw new NotSupportedException(string.Format("Неподдерживаемый тип элемента при проверке номеров: {0}", element.GetType().Name));
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(message))
                {
                    // A message with no record found is only shown, and null is returned.
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            return element;
        }

        #region Заявитель подтверждаю корректность данных из МФЦ

        /// <summary>
        /// Заявитель подтверждаю корректность данных из МФЦ
        /// </summary>
        public bool? MFCCorrect
        {
            // Reads and writes straight through to Model, with no field of its own.
            get { return Model.MFCCorrect; }
            set
            {
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                // MFCNotNull is derived from the same value, so it is notified too, keeping
                // anything bound to it current.
                OnPropertyChanged(() => MFCNotNull);
            }
        }

        public bool MFCNotNull
        {
            // True only when the value is true; both null and false give false.
            get { return Model.MFCCorrect != null && Model.MFCCorrect != false; }
        }
        #endregion

        #region AddressLayout
        /// <summary>
        /// Applicant's physical address, spread over ten flat Physical* fields of Model.
        /// </summary>
        public Address PhysicalAddress
        {
            get
            {
                // Each read builds a new Address, so changing the returned object does not change
                // Model; it must be assigned back through the setter.
                return new Address
                    {
                        ZipCode = Model.PhysicalIndex,
                        RegionDistrict = Model.PhysicalRegionDistrict,
                        City = Model.PhysicalCity,
                        Village = Model.PhysicalVillage,
                        Street = Model.PhysicalStreet,
                        HouseNumber = Model.PhysicalHouseNumber,
                        Building = Model.PhysicalBuilding,
                        ApartmentNumber = Model.PhysicalApartmentNumber,
                        RegionName = Model.PhysicalRegion,
                        CityDistrict = Model.PhysicalCityArea
                    };
            }
            set
            {
                // A null value clears all ten fields; the setter raises no change notification
                // itself.
                if (value != null)
                {
                    Model.PhysicalIndex = value.ZipCode;
                    Model.PhysicalRegionDistrict = value.RegionDistrict;
                    Model.PhysicalCity = value.City;
                    Model.PhysicalVillage = value.Village;
                    Model.PhysicalStreet = value.Street;
                    Model.PhysicalHouseNumber = value.HouseNumber;
                    Model.PhysicalBuilding = value.Building;
                    Model.PhysicalApartmentNumber = value.ApartmentNumber;
                    Model.PhysicalRegion = value.RegionName;
                    Model.PhysicalCityArea = value.CityDistrict;
                }
                else
                {
                    Model.PhysicalIndex = null;
                    Model.PhysicalRegionDistrict = null;
                    Model.PhysicalCity = null;
                    Model.PhysicalVillage = null;
                    Model.PhysicalStreet = null;
                    Model.PhysicalHouseNumber = null;
                    Model.PhysicalBuilding = null;
                    Model.PhysicalApartmentNumber = null;
                    Model.PhysicalRegion = null;
                    Model.PhysicalCityArea = null;
                }
            }
        }

        /// <summary>
        /// Actual physical address in the *Fact fields. It has no city-district field: the getter
        /// leaves CityDistrict unset, and the setter ignores it.
        /// </summary>
        public Address PhysicalFactAddress
        {
            get
            {
                return new Address
                    {
                        ZipCode = Model.PhysicalIndexFact,
                        RegionDistrict = Model.PhysicalRegionDistrictFact,
                        City = Model.PhysicalCityFact,
                        Village = Model.PhysicalVillageFact,
                        Street = Model.PhysicalStreetFact,
                        HouseNumber = Model.PhysicalHouseNumberFact,
                        Building = Model.PhysicalBuildingFact,
                        ApartmentNumber = Model.PhysicalApartmentNumberFact,
                        RegionName = Model.PhysicalRegionFact,
                    };
            }
            // Null clears the nine mapped fields.
            set
            {
                if (value != null)
                {
                    Model.PhysicalIndexFact = value.ZipCode;
                    Model.PhysicalRegionDistrictFact = value.RegionDistrict;
                    Model.PhysicalCityFact = value.City;
                    Model.PhysicalVillageFact = value.Village;
                    Model.PhysicalStreetFact = value.Street;
                    Model.PhysicalHouseNumberFact = value.HouseNumber;
                    Model.PhysicalBuildingFact = value.Building;
                    Model.PhysicalApartmentNumberFact = value.ApartmentNumber;
                    Model.PhysicalRegionFact = value.RegionName;
                }
                else
                {
                    Model.PhysicalIndexFact = null;
                    Model.PhysicalRegionDistrictFact = null;
                    Model.PhysicalCityFact = null;
                    Model.PhysicalVillageFact = null;
                    Model.PhysicalStreetFact = null;
                    Model.PhysicalHouseNumberFact = null;
                    Model.PhysicalBuildingFact = null;
                    Model.PhysicalApartmentNumberFact = null;
                    Model.PhysicalRegionFact = null;
                }
            }
        }

        /// <summary>
        /// Legal entity's address, mapped onto the Juridical* fields of Model, including city
        /// district.
        /// </summary>
        public Address JuridicalAddress
        {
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
                        RegionName = Model.JuridicalRegion,
                        CityDistrict = Model.JuridicalCityArea
                    };
            }
            // Null clears all ten fields; otherwise each Address part is copied one to one.
            set
            {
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
                    Model.JuridicalCityArea = value.CityDistrict;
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
                    Model.JuridicalCityArea = null;
                }
            }
        }

        /// <summary>
        /// Legal entity's actual address, mapped onto the Juridical*Fact fields, city district
        /// included.
        /// </summary>
        public Address JuridicalFactAddress
        {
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
                        RegionName = Model.JuridicalRegionFact,
                        CityDistrict = Model.JuridicalCityAreaFact
                    };
            }
            // Null clears all ten fields; otherwise each part is copied one to one.
            set
            {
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
                    Model.JuridicalCityAreaFact = value.CityDistrict;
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
                    Model.JuridicalCityAreaFact = null;
                }
            }
        }

        /// <summary>
        /// Representative's address, mapped onto the Empowered* fields, city district included.
        /// </summary>
        public Address EmpoweredAddress
        {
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
                        CityDistrict = Model.EmpoweredCityArea
                    };
            }
            // Null clears all ten fields; otherwise each part is copied one to one.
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
                    Model.EmpoweredCityArea = value.CityDistrict;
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
                    Model.EmpoweredCityArea = null;
                }
            }
        }

        /// <summary>
        /// Representative's legal-entity address in the EmpoweredJuridical* fields. Like the actual
        /// physical address, it has no city-district field, so that part is neither read nor
        /// stored.
        /// </summary>
        public Address EmpoweredJuridicalAddress
        {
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
                        RegionName = Model.EmpoweredJuridicalRegion
                    };
            }
            // Null clears the nine mapped fields.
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
        #endregion
    }
}
