/*
 * Binds the mortgage statement edit form to its model and reacts to the model's changes. Two
 * address properties copy nine model fields into a fresh Address on each read and write them back
 * on assignment. The model change handler reloads the office units when the inspectorate changes
 * and picks a unit number. It also sets the activity type from the person group, refreshes
 * identity document masks, offers to import cars from a matching mortgage operation, and warns
 * about applicants under 18. Other handlers show the finish button once AllowSmev turns true and
 * colour the status controls for the FNS and GISGMP query results.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.ComponentModel;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.UI.EPGU.WinForms;

#endregion

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Вью модель редактирования заявления о залоге
    /// </summary>
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, IEPGUMortgageStatementEditView>
    {
        #region Properties

        /// <summary>
        /// Writes straight through to the model. It raises a change notice for MFCNotNull too,
        /// because that value is derived from the same field and bindings would otherwise show a
        /// stale value.
        /// </summary>
        public Boolean? MFCCorrect
        {
            get
            {
                return Model.MFCCorrect;
            }
            set
            {
                Model.MFCCorrect = value;
                OnPropertyChanged(() => MFCCorrect);
                OnPropertyChanged(() => MFCNotNull);
            }
        }

        /// <summary>
        /// True only when MFCCorrect is true. Both null and false give false, so the three-state
        /// model value becomes a plain flag.
        /// </summary>
        public Boolean MFCNotNull
        {
            get
            {
                if (Model.MFCCorrect != null)
                    return Model.MFCCorrect != false;
                return false;
            }
        }

        public Address PhysicalAddress
        {
            get
            {
                // A new Address is built on every read, so changing the returned object's
                // properties does not reach the model. Only assigning an Address back through the
                // setter updates the model fields.
                return new Address()
                {
                    ZipCode = Model.PhysicalIndex,
                    RegionDistrict = Model.PhysicalRegionDistrict,
                    City = Model.PhysicalCity,
                    Village = Model.PhysicalVillage,
                    Street = Model.PhysicalStreet,
                    HouseNumber = Model.PhysicalHouseNumber,
                    Building = Model.PhysicalBuilding,
                    ApartmentNumber = Model.PhysicalApartmentNumber,
                    RegionName = Model.PhysicalRegion
                };
            }
            set
            {
                // A non-null value copies each of its nine parts into the matching Physical* model
                // field.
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
                }
                else
                {
                    // Assigning null clears all nine fields, so no part of an old address
                    // survives.
                    Model.PhysicalIndex = null;
                    Model.PhysicalRegionDistrict = null;
                    Model.PhysicalCity = null;
                    Model.PhysicalVillage = null;
                    Model.PhysicalStreet = null;
                    Model.PhysicalHouseNumber = null;
                    Model.PhysicalBuilding = null;
                    Model.PhysicalApartmentNumber = null;
                    Model.PhysicalRegion = null;
                }
            }
        }

        public Address PhysicalFactAddress
        {
            get
            {
                // Same mapping as PhysicalAddress, but over the *Fact fields. Each read returns a
                // detached copy.
                return new Address()
                {
                    ZipCode = Model.PhysicalIndexFact,
                    RegionDistrict = Model.PhysicalRegionDistrictFact,
                    City = Model.PhysicalCityFact,
                    Village = Model.PhysicalVillageFact,
                    Street = Model.PhysicalStreetFact,
                    HouseNumber = Model.PhysicalHouseNumberFact,
                    Building = Model.PhysicalBuildingFact,
                    ApartmentNumber = Model.PhysicalApartmentNumberFact,
                    RegionName = Model.PhysicalRegionFact
                };
            }
            set
            {
                // Copies all nine parts into the *Fact fields.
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
                    // Null clears every *Fact field.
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
        #endregion

        #region Methods

        /// <summary>
        /// Each block tests the changed property name on its own and the blocks are not exclusive.
        /// One event can only match the blocks that watch that name, and the blocks run in the
        /// order written.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName(x => x.Inspectorate)
                && Model != null)
            {
                // Resolves the inspectorate code to an entity. An unknown code gives null, which
                // later yields an empty unit list.
                var inspectorate = GetDAO<Platform.DAL.Common.InspectorateDAO>().GetByCode(Model.Inspectorate);

                // When a previous list was already set up, its current position is reset to the
                // first item before the list is replaced.
                if (_initialized)
                {
                    EPGUOfficeWorkCollection.MoveCurrentToFirst();
                }
                // Units are ordered by UnitNumber so the list shows in a stable order. With no
                // inspectorate, an empty list replaces the old one.
                EPGUOfficeWorkCollection = new ListCollectionView(inspectorate != null ?
                    GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(inspectorate.Id).OrderBy(x => x.UnitNumber).ToList() : new List<EPGUOfficeWork>());
                // Cleared while a unit is being chosen and set again afterwards, so the next
                // inspectorate change knows a list was already built.
                _initialized = false;

                // With _executeType 0, the main unit is preferred. Any other value derives the
                // unit from PguId instead.
                if (_executeType == 0)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        var unit2 = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>()
                            .FirstOrDefault(x => x.IsMain == true);

                        if (unit2 != null)
                        {
                            // Takes the number of the first unit flagged IsMain.
                            UnitNumber = unit2.UnitNumber;
                        }
                        // This fallback runs when no main unit with a number was found, so no
                        // value from an earlier inspectorate is kept. Count > 0 above guarantees
                        // that FirstOrDefault returns an item here.
                        if (unit2 == null || unit2.UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                {
                    // Takes the text between the first and last hyphen of PguId. For "12-345-6789"
                    // the first hyphen is at 2 and the last at 6, so Substring(3, 3) gives "345".
                    // The guard above needs the last hyphen to come after the first, which means
                    // at least two hyphens.
                    var modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                    // Picks the first unit whose number contains that fragment, not one that
                    // equals it.
                    var unit3 = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>()
                        .FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));

                    // With no match, UnitNumber keeps whatever value it had.
                    if (unit3 != null)
                    {
                        UnitNumber = unit3.UnitNumber;
                    }
                }

                _initialized = true;

                // Notifies bindings, then pushes the new list into the view directly, then
                // announces UnitNumber. This way the view has the list before it shows the chosen
                // number.
                OnPropertyChanged(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                OnPropertyChanged(() => UnitNumber);
            }

            //Обновление физ лиц
            if (e.PropertyName == GetPropertyName(x => x.PhysicalPersonGroup)
                && Model != null)
            {
                //Обновление типа деятельности в ЭПГУ
                if (!IsIPorKFH)
                {
                    // A group that is neither IP nor KFH always gets the OtherOrganization
                    // activity type. Single throws unless that id is in the collection exactly
                    // once.
                    Model.PhysicalActivityType =
                        PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                            .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                            .Id;
                }
                else
                {
                    // Inside the IP/KFH branch, only KFH maps to APK. Every other group here also
                    // gets OtherOrganization.
                    if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                        Model.PhysicalActivityType =
                            PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                                .Single(x => x.Id == ActivityTypeConsts.APK)
                                .Id;
                    else
                        Model.PhysicalActivityType =
                            PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>()
                                .Single(x => x.Id == ActivityTypeConsts.OtherOrganization)
                                .Id;
                }
                // These flags are re-announced so that bindings read them again after the group
                // changed.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }

            //Маска для паспорта
            if (e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentType)
                || e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentNumber))
            {
                if (Model != null && _view != null && Model.PhysicalIdentityDocumentType.HasValue)
                {
                    // The mask is rebuilt whenever any of the four document fields changes, not
                    // only the type. Nothing is rebuilt while the type is still empty.
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
                }
            }

            //Маска для паспорта
            if (e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentType)
                || e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentNumber))
            {
                // Unlike the physical person's mask, this one is rebuilt even when no document
                // type is set. The view method takes no type argument.
                if (Model != null && _view != null)
                {
                    _view.UpdateMaskEmpoweredIdentityDocument();
                }
            }

            //Маска для паспорта
            if (e.PropertyName == GetPropertyName(x => x.MortgageeEmpoweredIdentityDocumentType)
                || e.PropertyName == GetPropertyName(x => x.MortgageeEmpoweredIdentityDocumentIssued)
                || e.PropertyName == GetPropertyName(x => x.MortgageeEmpoweredIdentityDocumentIssueDate)
                || e.PropertyName == GetPropertyName(x => x.MortgageeEmpoweredIdentityDocumentNumber))
            {
                // Same rule as the empowered person's mask, applied to the mortgagee's
                // representative.
                if (Model != null && _view != null)
                {
                    _view.UpdateMaskMortgageeEmpoweredIdentityDocument();
                }
            }

            //При изменении серии или номера свидетельства о залоге сообщаем об информации
            if (e.PropertyName == GetPropertyName(x => x.MortgageCertificateSerie)
                || e.PropertyName == GetPropertyName(x => x.MortgageCertificateNumber))
                if (Model != null && Model.ServiceCode == "MortgageChange")
                {
                    // num stays 0 and mo stays null unless the certificate number parses as an
                    // Int32. A non-numeric number therefore skips the lookup and the prompt.
                    var num = 0;
                    MortgageOperation mo = null;
                    if (Int32.TryParse(Model.MortgageCertificateNumber, out num))
                    {
                        // The search uses series, parsed number and the current inspectorate, so
                        // only operations in the user's own inspectorate are found.
                        mo = GetDAO<MortgageOperationDAO>().GetBySerieAndNumber(Model.MortgageCertificateSerie, num, Platform.DAL.Common.Current.Inspectorate_Id);
                    }
                    if (mo != null)
                    {
                        // The import runs only after the user answers Yes. Any other answer leaves
                        // the car list untouched.
                        if (MdiManager.ShowMessage(string.Format("По реквизитам из заявления была найдена 1 операция залога. Чтобы просмотреть машины в ней для добавления в данное заявление нажмите ДА"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // Opens the car picker for the found operation with an empty starting
                            // list. Execute returns the cars the user chose.
                            var form = new CarSelectionWinForm(null, new List<CarView>(), true, mo);
                            foreach (var car in form.Execute())
                            {
                                // Cars are matched on Grz against the list, which grows inside
                                // this loop. So a duplicate plate is skipped whether it was
                                // already present or came earlier in the same selection.
                                if (EPGUMortgagedCarCollection.Count(x => x.Grz == car.IssuedGrz) == 0)
                                {
                                    // Only the data the source car carries is copied. Each
                                    // optional document block is filled only when its own
                                    // condition holds.
                                    var newCar = new EPGUMortgagedCar();


                                    newCar.CarName = car.CarName;
                                    // A checkup serial of exactly 9 characters is split into a
                                    // 2-character series and the 6-digit number after the
                                    // separator. For "AB 123456" this gives series "AB" and
                                    // number "123456". Any other length leaves all checkup
                                    // fields empty.
                                    if ((!String.IsNullOrEmpty(car.CheckupSerieNumber)) && (car.CheckupSerieNumber.Length == 9))
                                    {
                                        newCar.CheckupIssueDate = car.CheckupDate;
                                        newCar.CheckupSerie = car.CheckupSerieNumber.Substring(0, 2);
                                        newCar.CheckupNumber = car.CheckupSerieNumber.Substring(3, 6);
                                        newCar.CheckupIssued = car.Inspectorate;
                                    }
                                    // DocIndex is one past the current count, so with two cars
                                    // listed the new one gets 3.
                                    newCar.Color = car.Color;
                                    newCar.DocIndex = EPGUMortgagedCarCollection.Count + 1;


                                    newCar.EngineNumber = car.EngineNumberText;
                                    newCar.Grz = car.IssuedGrz;
                                    // The year becomes text because the statement stores it as a
                                    // string.
                                    newCar.IssueYear = car.IssueYear.ToString();
                                    newCar.MainAxleNumber = car.MainAxleNumberText;
                                    newCar.Mark = car.Mark;
                                    newCar.OriginFactory = car.OriginFactoryName;
                                    newCar.OtherAxleNumbers = car.OtherAxleNumbersText;
                                    // Vehicle passport data is copied only when both series and
                                    // number are present. The issuing body is taken from the car's
                                    // inspectorate.
                                    if (!String.IsNullOrEmpty(car.PsmSerie) && (car.PsmNumber != null))
                                    {
                                        newCar.PsmIssued = car.Inspectorate;
                                        newCar.PsmIssueDate = car.PsmIssueDate;
                                        newCar.PsmNumber = car.PsmNumber.ToString();
                                        newCar.PsmSerie = car.PsmSerie;
                                    }
                                    // Registration certificate data follows the same rule as the
                                    // passport block above.
                                    if (!String.IsNullOrEmpty(car.SvrSerie) && (car.SvrNumber != null))
                                    {
                                        newCar.SvrIssued = car.Inspectorate;
                                        newCar.SvrIssueDate = car.SvrIssueDate;
                                        newCar.SvrNumber = car.SvrNumber.ToString();
                                        newCar.SvrSerie = car.SvrSerie;
                                    }
                                    newCar.TransmissionNumber = car.TransmissionNumberText;
                                    newCar.VIN = car.VINText;
                                    newCar.WorkNumber = car.WorkNumberText;

                                    ImageControlViewModel imageControlViewModel1;
                                    ImageControlViewModel imageControlViewModel2;
                                    ImageControlViewModel imageControlViewModel3;
                                    // With photocopies enabled, each image control is keyed by a
                                    // statement prefix plus document type, and by the negated
                                    // DocIndex. The third car's images therefore use id -3.
                                    // Otherwise a placeholder control is built with true.
                                    if (GTNExpert.UI.Common.ClientOptionManager.UsePhotocopy)
                                        imageControlViewModel1 = new ImageControlViewModel(string.Concat("EPGUMortgageStatement", EPGUPhotocopyTypeConsts.Psm), Convert.ToInt64(-newCar.DocIndex), base.IsReadOnly);
                                    else
                                        imageControlViewModel1 = new ImageControlViewModel(true);

                                    if (GTNExpert.UI.Common.ClientOptionManager.UsePhotocopy)
                                        imageControlViewModel2 = new ImageControlViewModel(string.Concat("EPGUMortgageStatement", EPGUPhotocopyTypeConsts.Svr), Convert.ToInt64(-newCar.DocIndex), base.IsReadOnly);
                                    else
                                        imageControlViewModel2 = new ImageControlViewModel(true);

                                    if (GTNExpert.UI.Common.ClientOptionManager.UsePhotocopy)
                                        imageControlViewModel3 = new ImageControlViewModel(string.Concat("EPGUMortgageStatement", EPGUPhotocopyTypeConsts.Talon), Convert.ToInt64(-newCar.DocIndex), base.IsReadOnly);
                                    else
                                        imageControlViewModel3 = new ImageControlViewModel(true);

                                    // All three controls are marked as EPGU image controls
                                    // whichever constructor built them.
                                    imageControlViewModel1.IsEPGU = true;
                                    imageControlViewModel2.IsEPGU = true;
                                    imageControlViewModel3.IsEPGU = true;

                                    // The car is added first, then its three image controls in
                                    // Psm, Svr, Talon order. The image collection therefore holds
                                    // three entries per imported car, in car order.
                                    EPGUMortgagedCarCollection.Add(newCar);
                                    ImageControlViewModelCollection.Add(imageControlViewModel1);
                                    ImageControlViewModelCollection.Add(imageControlViewModel2);
                                    ImageControlViewModelCollection.Add(imageControlViewModel3);
                                }
                            }
                            // The car grid is refreshed once after the whole selection, even when
                            // every chosen car was skipped as a duplicate.
                            EPGUMortgagedCarDataViewModel.RefreshCarCollection();
                        }
                    }
                }
            // Only warns. The birth date stays as entered.
            if (e.PropertyName == GetPropertyName(x => x.PhysicalBirthDate))
            {
                // Compares the date 18 years after birth with the current local time. Anyone whose
                // 18th birthday is still ahead gets the message.
                if (Model.PhysicalBirthDate.HasValue)
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
            }

        }

        /// <summary>
        /// Reacts only when AllowSmev changes to true, and then makes btnFinish visible. No branch
        /// here hides the button again.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // The view is cast to the WinForms edit form only to read IsHandleCreated. Both
            // branches then run the same button update whenever a view exists.
            if (_view != null && ((EPGUMortgageStatementEditWinForm)(object)_view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev" && AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = AllowSmev;
                }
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
        /// Colours and fills the status controls from the FNS legal-person query, the FNS
        /// physical-person query and the GISGMP payment list. Each part is skipped when its source
        /// is null.
        /// </summary>
        public void SetInitialize()
        {
            if (_view != null)
            {
                // Any exception while reading results or finding and casting controls is
                // swallowed. The method then stops with the updates made so far left in place.
                try
                {
                    // For a received result, the short text decides the colour: green for the
                    // found marker, red for the not-found marker, and white with a black link for
                    // any other text.
                    if (FNSUL != null && FNSUL.IsGotResult)
                    {
                        if (FNSUL.ShortResultText.Contains("Данные найдены"))
                        {
                            _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.Green;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                        }
                        else if (FNSUL.ShortResultText.Contains("Данные не найдены"))
                        {
                            _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.Red;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                        }

                        else
                        {
                            _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.White;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (FNSUL != null && !FNSUL.IsGotResult)
                    {
                        // Without a result, an error marker turns the controls red. Any other text
                        // turns them dark green.
                        if (FNSUL.ShortResultText.Contains("Ошибка"))
                        {
                            _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.Red;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            _view.GetControlByName("teFNSUL").BackColor = System.Drawing.Color.DarkGreen;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.DarkGreen;
                        }

                    }
                    // The full result text goes into the text box. The link shows the short text,
                    // or a fixed unknown-status message when the short text is null.
                    if (FNSUL != null)
                    {
                        _view.GetControlByName("teFNSUL").Text = FNSUL.ResultText;
                        _view.GetControlByName("linkLabel1").Text = FNSUL.ShortResultText ?? "Неизвестный статус запроса";
                    }
                    //ФНС ФЛ
                    if (FNSPL != null && FNSPL.IsGotResult)
                    {
                        // Same colour rules for the physical-person query, except that a pending
                        // query turns GreenYellow. This block writes to linkLabel1 as well, so
                        // when both queries are present its colour and text are what remain on the
                        // link.
                        if (FNSPL.ShortResultText.Contains("Данные найдены"))
                        {
                            _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.Green;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Green;
                        }
                        else if (FNSPL.ShortResultText.Contains("Данные не найдены"))
                        {
                            _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.Red;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                        }

                        else
                        {
                            _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.White;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (FNSPL != null && !FNSPL.IsGotResult)
                    {
                        if (FNSPL.ShortResultText.Contains("Ошибка"))
                        {
                            _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.Red;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            _view.GetControlByName("teFNSPL").BackColor = System.Drawing.Color.GreenYellow;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = System.Drawing.Color.GreenYellow;
                        }

                    }
                    if (FNSPL != null)
                    {
                        _view.GetControlByName("teFNSPL").Text = FNSPL.ResultText;
                        _view.GetControlByName("linkLabel1").Text = FNSPL.ShortResultText ?? "Неизвестный статус запроса";
                    }
                    //GISGMP
                    if (GISGMPPayment != null)
                    {
                        // Res starts empty. The count checks below then replace it, since the
                        // count is either zero or positive.
                        string Res = "";
                        if (GISGMPPayment != null && GISGMPPayment.Count == 0)
                        {
                            // An empty payment list is shown in red with a "no payments" message.
                            Res = "Платежи отсутствуют";
                            _view.GetControlByName("tePayment").BackColor = System.Drawing.Color.Red;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Red;
                        }
                        if (GISGMPPayment != null && GISGMPPayment.Count > 0)
                        {
                            // With three payments, the text ends in the count 3 and both controls
                            // turn green.
                            Res = "Платежи найдены. Количество: " + GISGMPPayment.Count.ToString();
                            _view.GetControlByName("tePayment").BackColor = System.Drawing.Color.Green;
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel2")).LinkColor = System.Drawing.Color.Green;
                        }
                        // The same message goes into the payment text box and into linkLabel2.
                        _view.GetControlByName("tePayment").Text = Res;
                        _view.GetControlByName("linkLabel2").Text = Res;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
