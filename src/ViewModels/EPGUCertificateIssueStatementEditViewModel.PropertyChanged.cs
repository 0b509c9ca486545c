/*
 * Reacts to property changes on the statement model and on the view model. When the inspectorate
 * code changes, it reloads that inspectorate's office units and picks a unit number. A person
 * group change sets the activity type, and identity document fields refresh the view's input mask.
 * A numeric previous series and number is checked against a special document list, and, if a
 * certificate with them exists and the user agrees, its data is copied into the statement. Date
 * and category changes only show warnings and never undo the entered value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Stealing;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        #region Methods

        /// <summary>
        /// Handles every model property change in one pass. Each block tests e.PropertyName itself,
        /// so one call can match several blocks, and the order of the blocks is the order in which
        /// messages appear.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName<int?>(x => x.Inspectorate) && Model != null)
            {
                // A cleared code finds no inspectorate, and the list of units is then empty.
                var inspectorate = GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate);

                // Units are sorted by UnitNumber, so the fallback below takes the first number in
                // sort order. A new ListCollectionView replaces the old one, so bindings only see
                // it after the notification further down.
                EPGUOfficeWorkCollection = new ListCollectionView(inspectorate != null ? GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(inspectorate.Id).OrderBy(x => x.UnitNumber).ToList() : new List<EPGUOfficeWork>());
                // _initialized stays false while UnitNumber is assigned below and is set back to
                // true once the unit has been chosen, so UnitNumber's setter runs with the flag
                // cleared.
                _initialized = false;
                // A new statement gets a default unit. An existing statement keeps the unit
                // already encoded in its PguId.
                if (_executeType == ExecuteType.Add)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // Picks the first unit flagged IsMain in sorted order. A null IsMain
                        // counts as not main because of the explicit comparison with true.
                        var main = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (main != null)
                        {
                            UnitNumber = main.UnitNumber;
                        }
                        // Falls back to the lowest unit number when no unit with a number is
                        // flagged as main, so no value from an earlier inspectorate is kept.
                        if (main == null || main.UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else
                {
                    // Requires at least two hyphens in PguId: for a single hyphen, LastIndexOf
                    // equals IndexOf, and with none both are -1, so the comparison is false.
                    if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                    {
                        // Takes the text between the first and the last hyphen of PguId, e.g.
                        // "X-0123-7" gives "0123". A PguId with fewer than two hyphens is
                        // skipped.
                        string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                        // Matching uses Contains, not equality, so the extracted "12" also matches
                        // a unit numbered "112". The first unit in sorted order wins. With no
                        // match, UnitNumber keeps its current value.
                        var find = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber.Contains(modelUnitNumber));
                        if (find != null)
                        {
                            UnitNumber = find.UnitNumber;
                        }
                    }
                }
                _initialized = true;
                // The list is announced and pushed to the view before UnitNumber is raised. That
                // way the selection is only refreshed once the view already holds the new units.
                OnPropertyChanged(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                OnPropertyChanged(() => UnitNumber);
            }

            // Sets the activity type from the person group: KFH gets APK, and both a plain IP and
            // any group that is not IP-or-KFH get OtherOrganization.
            if (e.PropertyName == GetPropertyName<long?>(x => x.PhysicalPersonGroup) && Model != null)
            {
                // ИП по ТЗ
                if (!IsIPorKFH)
                {
                    // Single throws if PhysicalActivityTypeCollection holds no item with this Id,
                    // or holds several. The same holds for the two assignments below.
                    Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }
                else if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                {
                    Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.APK).Id;

                }
                else
                {
                    Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.OfType<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                }
                // IsIPorKFH and IsIP are raised after the activity type is set, so the view reads
                // both flags against the new group.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }

            // The mask depends on the document type, so it is refreshed whenever any identity
            // document field changes. It is skipped while PhysicalIdentityDocumentType has no
            // value.
            if (e.PropertyName == GetPropertyName<int?>(x => x.PhysicalIdentityDocumentType) || e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssued) || e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssueDate) || e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentNumber))
            {
                if (Model != null && _view != null && this.Model.PhysicalIdentityDocumentType.HasValue)
                {
                    //обновляем маску для типа документа удостоверяющего личность
                    _view.UpdateMaskIdentityDocument(this.Model.PhysicalIdentityDocumentType.Value);
                }
            }
            // The previous certificate block only runs while NumberCertificateBefore parses as an
            // int. For example, "00123" gives 123 and goes on, while "12A" or an empty value skips
            // the whole block.
            int _numberCeriticate = 0;
            if (int.TryParse(this.Model.NumberCertificateBefore, out _numberCeriticate))
            {
                if (e.PropertyName == GetPropertyName(x => x.SerieCertificateBefore)|| e.PropertyName == GetPropertyName(x => x.NumberCertificateBefore))
                {
                    // The result of the special document check is not used. Its warning, if any,
                    // is shown, and the offer to fill from an existing certificate follows either
                    // way.
                    CheckSpecialDocument(Platform.Core.Data.Consts.PlatformSpecialDocumentTypeConsts.Certificate, this.Model.SerieCertificateBefore, _numberCeriticate);
                    //мы ввели в заявлении удостоверение прежней серии и номера существует
                    //тогда мы просто его берем и испольузем данные из него
                    //предлагаем заполнить из прежнего удосстоверения...
                    var _certificate = this.GetDAO<CommonCertificateOperationDAO>().GetBySerieAndNumber(this.Model.SerieCertificateBefore, _numberCeriticate);

                    if (_certificate != null)
                    {
                        // Answering No leaves the statement unchanged. The data below is only
                        // copied on Yes.
                        if (_view.ShowMessage("Найдено существующее удостоверение с этими серией и номером. Заполнить заявление информацией из него?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                        {
                            // The handler detaches itself before the bulk copy, so the many model
                            // assignments below do not re-enter it. As a result, the mask refresh,
                            // activity type rule and age warnings do not run for them. It is
                            // reattached at the end of this branch.
                            Model.PropertyChanged -= Model_PropertyChanged;

                            // Categories, exam protocol, special notes, medical certificate and
                            // issue reason are always copied from the certificate, whether or not
                            // the applicant already has a surname.
                            this.Model.AI = _certificate.AI;
                            this.Model.AII = _certificate.AII;
                            this.Model.AIII = _certificate.AIII;
                            this.Model.AIV = _certificate.AIV;
                            this.Model.B = _certificate.B;
                            this.Model.C = _certificate.C;
                            this.Model.D = _certificate.D;
                            this.Model.E = _certificate.E;
                            this.Model.F = _certificate.F;
                            this.Model.ExamProtocolDate = _certificate.ExamProtocolDate;
                            this.Model.ExamProtocolNumber = _certificate.ExamProtocolNumber;
                            this.Model.SpecialNotes = _certificate.SpecialNotes;
                            this.Model.MedicalCertificateNumber = _certificate.MedicalCertificateNumber;
                            this.Model.MedicalCertificateIssueDate = _certificate.MedicalCertificateIssueDate;
                            this.Model.MedicalCertificateIssued = _certificate.MedicalCertificateIssued;
                            this.Model.IssueReason = _certificate.ReasonIssued;

                            
                            //пытаемся найти по id
                            PersonView personView = GetDAO<PersonViewDAO>().GetByIdFromPersonCommon((long)_certificate.Person_Id);

                            //затем ищем по номеру
                            PersonView personByNumber = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon((long)personView.Number);
                            
                            // The person is resolved in three steps: by the certificate's person
                            // id, then by that record's Number, and then the physical person is
                            // loaded by the Id of the record found by number.
                            var physicalPerson = GetDAO<PhysicalPersonDAO>().GetById(personByNumber.Id);

                            //обновляем только если фамилии нет у заявителя
                            if (string.IsNullOrEmpty(Model.PhysicalSurname))
                            {
                                // The activity type is only overwritten when the person has one. A
                                // null ActivityType_Id leaves the statement's current value.
                                if (physicalPerson.ActivityType_Id != null)
                                    Model.PhysicalActivityType = physicalPerson.ActivityType_Id;

                                // Address parts are copied one by one from the person's Address
                                // into the separate statement fields.
                                Model.PhysicalIndex = physicalPerson.Address.ZipCode;
                                Model.PhysicalRegionDistrict = physicalPerson.Address.RegionDistrict;
                                Model.PhysicalCity = physicalPerson.Address.City;
                                Model.PhysicalVillage = physicalPerson.Address.Village;
                                Model.PhysicalStreet = physicalPerson.Address.Street;
                                Model.PhysicalHouseNumber = physicalPerson.Address.HouseNumber;
                                Model.PhysicalBuilding = physicalPerson.Address.Building;
                                Model.PhysicalCityArea = physicalPerson.Address.CityDistrict;
                                Model.PhysicalApartmentNumber = physicalPerson.Address.ApartmentNumber;
                                Model.PhysicalRegion = physicalPerson.Address.RegionName;

                                Model.PhysicalBirthDate = physicalPerson.BirthDate;
                                // Birthplace is stored as comma-separated parts. The value ",,,,"
                                // has five empty parts and is skipped, so the statement's
                                // birthplace fields are kept.
                                if (!string.IsNullOrEmpty(physicalPerson.Birthplace) && physicalPerson.Birthplace != ",,,,")
                                {
                                    // The count 5 caps the split at five parts, and the last part
                                    // keeps any further commas. For example,
                                    // "RU,Region,District,City,Village,Extra" puts "Village,Extra"
                                    // into PhysicalBirthVillage. A value with fewer parts fills
                                    // only the leading fields and leaves the rest unchanged.
                                    var splitArray = physicalPerson.Birthplace.Split(new[] { ',' }, 5);
                                    for (int i = 0; i < splitArray.Length; i++)
                                    {
                                        switch (i)
                                        {
                                            case 0:
                                                Model.PhysicalBirthCountry = splitArray[i];
                                                break;
                                            case 1:
                                                Model.PhysicalBirthRegion = splitArray[i];
                                                break;
                                            case 2:
                                                Model.PhysicalBirthRegionDistrict = splitArray[i];
                                                break;
                                            case 3:
                                                Model.PhysicalBirthCity = splitArray[i];
                                                break;
                                            case 4:
                                                Model.PhysicalBirthVillage = splitArray[i];
                                                break;
                                            default:
                                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                                        }

                                    }
                                }
                                // Citizenship is taken as the country code of the person's
                                // Citizenship.
                                Model.PhysicalCitizenship = physicalPerson.Citizenship.CountryCode;
                                Model.PhysicalEmail = physicalPerson.Email;
                                Model.PhysicalFirstname = physicalPerson.Firstname;
                                Model.PhysicalIdentityDocumentIssued = physicalPerson.IdentityDocumentIssued;
                                Model.PhysicalIdentityDocumentIssueDate = physicalPerson.IdentityDocumentIssueDate;
                                Model.PhysicalIdentityDocumentNumber = physicalPerson.IdentityDocumentNumber;
                                // The identity document type is only copied when the person has
                                // one. Because the handler is detached, this does not refresh the
                                // view's mask.
                                if (physicalPerson.IdentityDocumentType != null) Model.PhysicalIdentityDocumentType = physicalPerson.IdentityDocumentType.Code;
                                Model.PhysicalInn = physicalPerson.Inn;
                                Model.PhysicalMiddlename = physicalPerson.Middlename;
                                Model.PhysicalOgrn = physicalPerson.Ogrnip;
                                Model.PhysicalPhone = physicalPerson.PhoneNumber;
                                // PhysicalPersonGroup is set while the handler is detached, so the
                                // activity type rule above does not run. The activity type copied
                                // from the person stays.
                                Model.PhysicalPersonGroup = physicalPerson.PhysicalPersonType_Id;
                                Model.PhysicalSurname = physicalPerson.Surname;
                                Model.PhysicalSnils = physicalPerson.Snils;
                            }

                            // всегда обновляем информацию об образованиях


                            EducationDocumentDAO educationDAO = GetDAO<EducationDocumentDAO>();

                            // Education documents are always replaced, even when the person data
                            // was kept. The new list holds only the certificate's documents.
                            this.EPGUEducationDocumentCollection = new List<EPGUEducationDocument>();
                            var educationCollection = educationDAO.GetAllByCertificateId(_certificate.Id);
                            int _d = 1;
                            foreach (var education in educationCollection)
                            {
                                var _epguEducation = new EPGUEducationDocument();
                                // DocIndex numbers the copied documents 1, 2, 3 and so on, in the
                                // order the DAO returns them.
                                _epguEducation.DocIndex = _d;
                                _epguEducation.EducationDocumentType = education.Type;
                                _epguEducation.IssueDate = education.IssueDate;
                                _epguEducation.Number = education.Number;
                                _epguEducation.Issued = education.Issued;
                                _epguEducation.Categories = education.Categories;
                                _epguEducation.Qualifications = education.Qualification;
                                this.EPGUEducationDocumentCollection.Add(_epguEducation);
                                _d++;
                            }

                            // PhysicalAddress and PhysicalBirthplace are raised because their
                            // parts were set above without this handler running.
                            OnPropertyChanged(() => PhysicalAddress);
                            OnPropertyChanged(() => PhysicalBirthplace);
                            OnPropertyChanged(() => EPGUEducationDocumentCollection);
                            // Runs the education grid's refresh command, so it shows the list just
                            // built.
                            EPGUEducationDocumentDataViewModel.RefreshCommand.Execute(null);

                            // Reattaching here restores normal handling for later edits. It is the
                            // counterpart of the detach at the start of the copy.
                            Model.PropertyChanged += Model_PropertyChanged;
                        }
                    }


                }
            }


            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalBirthDate))
            {
                if (Model.PhysicalBirthDate.HasValue)
                {
                    // Warns when the 18th birthday is still in the future. For example, a person
                    // born exactly 18 years ago today gets no warning.
                    if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                    {
                        _view.ShowMessage("Возраст лица меньше 18 лет.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.MedicalCertificateIssueDate))
            {
                if (Model.MedicalCertificateIssueDate.HasValue)
                {
                    // Age is taken in whole days from now. Dividing by 365 gives, for example,
                    // 1096 days → 3.0027 years, which warns, while 1095 days → exactly 3, which
                    // does not.
                    var difference= DateTime.Now - Model.MedicalCertificateIssueDate.Value;

                    if (difference.Days / (decimal)365 > 3)
                    {
                        _view.ShowMessage("Медицинская справка выдана более 3 лет назад.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        // Only reached for certificates at most three such years old. If the
                        // region option's ValueData is not an int, TryParse sets monthParam to 0,
                        // and the month check is skipped.
                        int monthParam = -1;
                        int.TryParse(GetDAO<RegionOptionDAO>().Get(90).ValueData, out monthParam);

                        if (monthParam > 0)
                        {
                            // Warns when issue date plus the configured months is already past.
                            // For example, with 12 months, a certificate issued 13 months ago
                            // warns.
                            if (Model.MedicalCertificateIssueDate.Value.AddMonths(monthParam)  < DateTime.Now)
                            {
                                _view.ShowMessage(string.Format("Медицинская справка выдана более {0} месяцев назад.",monthParam), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                    }
                }
            }

            // Each category check below only runs when the category is switched on and a birth
            // date is known. The day limits are whole 365-day years: 5840 = 16 × 365.
            if (e.PropertyName == GetPropertyName<bool>(x => x.AI))
            {
                if (Model.AI)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        // Uses <=, so a person exactly 5840 days old still gets the warning, and
                        // at 5841 days it stops.
                        if (difference.Days <= 5840)
                        {
                            _view.ShowMessage("Гражданин младше 16 лет."+ "Категория ''AI'' может быть открыта только с 16 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.AII))
            {
                if (Model.AII)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        // 6935 = 19 × 365 days, the same limit used for AIII.
                        if (difference.Days <= 6935)
                        {
                            _view.ShowMessage("Гражданин младше 19 лет." + "Категория ''AII'' может быть открыта только с 19 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.AIII))
            {
                if (Model.AIII)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        if (difference.Days <= 6935)
                        {
                            _view.ShowMessage("Гражданин младше 19 лет." + "Категория ''AIII'' может быть открыта только с 19 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.AIV))
            {
                if (Model.AIV)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        // 8030 = 22 × 365 days.
                        if (difference.Days <= 8030)
                        {
                            _view.ShowMessage("Гражданин младше 22 лет." + "Категория ''AIV'' может быть открыта только с 22 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.B))
            {
                if (Model.B)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        // 6205 = 17 × 365 days, the same limit used for C, E and F.
                        if (difference.Days <= 6205)
                        {
                            _view.ShowMessage("Гражданин младше 17 лет." + "Категория ''B'' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.C))
            {
                if (Model.C)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        if (difference.Days <= 6205)
                        {
                            _view.ShowMessage("Гражданин младше 17 лет." + "Категория ''C'' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.D))
            {
                if (Model.D)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        // 6570 = 18 × 365 days.
                        if (difference.Days <= 6570)
                        {
                            _view.ShowMessage("Гражданин младше 18 лет." + "Категория ''D'' может быть открыта только с 18 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.E))
            {
                if (Model.E)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        if (difference.Days <= 6205)
                        {
                            _view.ShowMessage("Гражданин младше 17 лет." + "Категория ''E'' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

            if (e.PropertyName == GetPropertyName<bool>(x => x.F))
            {
                if (Model.F)
                {
                    if (Model.PhysicalBirthDate.HasValue)
                    {
                        var difference = DateTime.Now - Model.PhysicalBirthDate.Value;
                        if (difference.Days <= 6205)
                        {
                            _view.ShowMessage("Гражданин младше 17 лет." + "Категория ''F'' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Handles the view model's own changes. It only ever shows the finish button when
        /// AllowSmev becomes true. A change to false leaves the button's visibility as it was.
        /// </summary>
        private void PropertyChangedVM(object sender, PropertyChangedEventArgs e)
        {
            // Both branches do the same thing, so the outcome does not depend on whether the
            // form's handle exists yet. With no view, nothing happens.
            if (_view != null && ((EPGUCertificateIssueStatementEditWinForm)this._view).IsHandleCreated)
            {
                if (e.PropertyName == "AllowSmev" && this.AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = this.AllowSmev;
                }
            }
            else if (_view != null)
            {
                if (e.PropertyName == "AllowSmev" && this.AllowSmev)
                {
                    _view.GetControlByName("btnFinish").Visible = this.AllowSmev;
                }
            }
        }
        #endregion
        #region CheckSpecialDocument
        /// <summary>
        /// Asks the stealing special document DAO about this type, series and number. A null
        /// message means no match and gives true. Any other message is shown, when a view exists,
        /// and gives false.
        /// </summary>
        protected bool CheckSpecialDocument(long type_id, string serie, int? number)
        {


            // A new DAO is built on the view model's _context for each check.
            StealingSpecialDocumentDAO _SpecialDAO = new StealingSpecialDocumentDAO(this._context);
            string _message = _SpecialDAO.CheckSpecialDocument(type_id, serie, number);

            if (_message != null && _view != null)
            {

                _view.ShowMessage(_message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            return _message == null;
        }
        #endregion
    }
}
