/*
 * Keeps the car registration statement consistent as its model changes: it reloads office work
 * units for a new inspectorate and sets the activity type from the person group. It also rebuilds
 * identity document masks, sets the insurance end date, and looks up cars by registration sign,
 * VIN, PSM, SVR, aggregate or factory numbers, offering to fill the statement from a found record.
 * Branches are separate ifs tested in turn, so one property name can run several of them;
 * PsmSerie, for instance, runs both the car check and the archive check. Writes to Model raise
 * PropertyChanged again and re-enter this handler, so the bulk fill paths detach it first and
 * reattach it in finally.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Registration;
using Enumerable = System.Linq.Enumerable;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        /// <summary>
        /// Runs for every Model.PropertyChanged event, since the fill blocks detach and reattach
        /// this method on that event. Every assignment to Model made here while the handler is
        /// attached comes back through this method with the new value.
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName<int?>(x => x.Inspectorate) && Model != null)
            {
                Inspectorate inspectorate = GetDAO<InspectorateDAO>().GetByCode(Model.Inspectorate);

                // Replaces the collection rather than refreshing it, with units sorted by
                // UnitNumber. An inspectorate code with no match gives an empty list, which skips
                // both unit number branches below.
                EPGUOfficeWorkCollection = new ListCollectionView(inspectorate != null ? GetDAO<EPGUOfficeWorkDAO>().GetByInspectorateId(inspectorate.Id).OrderBy(x => x.UnitNumber).ToList() : new System.Collections.Generic.List<EPGUOfficeWork>());
                // _initialized stays false while UnitNumber is assigned from this branch and turns
                // true again once the unit is chosen.
                _initialized = false;
                // In Proccess mode the unit comes from the inspectorate's units; otherwise it is
                // derived from the statement's PguId.
                if (_executeType == ExecuteType.Proccess)
                {
                    if (EPGUOfficeWorkCollection.Count > 0)
                    {
                        // Prefers the unit flagged IsMain. With no main unit, or a main unit
                        // without a number, the first unit in sorted order is taken. For units
                        // "01" and "02" with "02" main, "02" is chosen; with no main, "01".
                        EPGUOfficeWork work = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.IsMain == true);
                        if (work != null)
                            UnitNumber = work.UnitNumber;
                        if (work == null || work.UnitNumber == null)
                        {
                            UnitNumber = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault().UnitNumber;
                        }
                    }
                }
                else if (EPGUOfficeWorkCollection.Count > 0 && Model.PguId != null && Model.PguId.LastIndexOf("-") > Model.PguId.IndexOf("-"))
                {
                    // Takes the text between the first and last '-' of PguId as the unit number.
                    // For "A-123-B" that is "123". A PguId with fewer than two '-' has no unit
                    // number and keeps the unit.
                    string modelUnitNumber = Model.PguId.Substring(Model.PguId.IndexOf("-") + 1, Model.PguId.LastIndexOf("-") - Model.PguId.IndexOf("-") - 1);
                    // Matches by Contains, not equality, and takes the first match in sorted
                    // order. With units "112" and "120" and the part "12", "112" is chosen. With
                    // no match, UnitNumber keeps its value.
                    var currentWork = EPGUOfficeWorkCollection.SourceCollection.OfType<EPGUOfficeWork>().FirstOrDefault(x => x.UnitNumber != null && x.UnitNumber.Contains(modelUnitNumber));
                    if (currentWork != null)
                        UnitNumber = currentWork.UnitNumber;
                }
                _initialized = true;
                // Announces the new collection and passes it to the view before UnitNumber is
                // announced, so the selection is applied against the new list.
                OnPropertyChanged(() => EPGUOfficeWorkCollection);
                _view.RefreshOfficeWork(EPGUOfficeWorkCollection);
                OnPropertyChanged(() => UnitNumber);
            }
            if (e.PropertyName == GetPropertyName<long?>(x => x.PhysicalPersonGroup) && Model != null)
            {
                // Groups outside IP/KFH and IP groups other than KFH get OtherOrganization; only
                // KFH gets APK. Single throws unless the activity collection holds exactly one
                // item with that id.
                if (!IsIPorKFH)
                 {
                     Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                 }
                 else 
                 {
                    if (Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.KFH)
                    {
                        Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.APK).Id;
                    }
                    else 
                    {
                        Model.PhysicalActivityType = PhysicalActivityTypeCollection.SourceCollection.Cast<ActivityType>().Single(x => x.Id == ActivityTypeConsts.OtherOrganization).Id;
                    }
                 }
                // IsIPorKFH and IsIP derive from the group, so their bindings are refreshed after
                // each group change.
                OnPropertyChanged(() => IsIPorKFH);
                OnPropertyChanged(() => IsIP);
            }
            if (e.PropertyName == GetPropertyName<int?>(x => x.PhysicalIdentityDocumentType) ||
                e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentIssued) ||
                e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalIdentityDocumentIssueDate) ||
                 e.PropertyName == GetPropertyName(x => x.PhysicalIdentityDocumentNumber))
            {
                // Type, issuer, date or number changes all rebuild the input mask, once the
                // type has a value.
                if (Model != null && _view != null && Model.PhysicalIdentityDocumentType.HasValue)
                    _view.UpdateMaskIdentityDocument(Model.PhysicalIdentityDocumentType.Value);
            }
            if (e.PropertyName == GetPropertyName<int?>(x => x.EmpoweredIdentityDocumentType) ||
                e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentIssued) ||
                e.PropertyName == GetPropertyName<DateTime?>(x => x.EmpoweredIdentityDocumentIssueDate) ||
                 e.PropertyName == GetPropertyName(x => x.EmpoweredIdentityDocumentNumber))
            {
                // Unlike the physical person mask, this one is rebuilt even while the document
                // type is empty.
                if (Model != null && _view != null)
                    _view.UpdateMaskEmpoweredIdentityDocument();
            }
            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.OsagoStartDate) && Model != null)
            {
                // Sets a one-year term, overwriting any end date already entered. AddYears moves a
                // leap-day start to the last day of February. Clearing the start date leaves the
                // end date as it is.
                if (Model.OsagoStartDate != null)
                    Model.OsagoEndDate = Model.OsagoStartDate.Value.AddYears(1);
            }
            if (e.PropertyName == GetPropertyName(x => x.Grz) && Model != null)
            {
                String grz = Model.Grz;
                // Only an unspaced sign of 8 or 9 characters is reformatted as 4, 2 and the rest:
                // "A123BC77" becomes "A123 BC 77" and "A123BC777" becomes "A123 BC 777". Other
                // input is passed unchanged.
                if (!String.IsNullOrEmpty(grz) && grz.IndexOf(" ") == -1)
                {
                    if (grz.Length == 8 || grz.Length == 9)
                    {
                        grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                    }
                }
                // The lookup receives both the spaced form and the text as typed.
                CarView car = GetDAO<CarOperationDAO>().GetCarIdByGrzAllInspectorate(grz, Model.Grz);
                // Asks only when a car is found; answering No leaves the statement untouched.
                if (car != null && MdiManager.ShowMessage(String.Format("По гос. рег. знаку " + Model.Grz + " найдена 1 машина. Для заполнения реквизитов заявления ее данными нажмите ДА"), "Внимание!",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // Unsubscribes before filling many fields, so each assignment does not
                    // re-enter this handler and fire lookups, prompts and stolen checks on data
                    // just copied from the record. The subscription is restored at the end of
                    // this block, also when the fill throws.
                    Model.PropertyChanged -= Model_PropertyChanged;
                    try
                    {
                    // PSM data is copied only when the car has a current PSM. Issued PSM values
                    // win; otherwise the discard values are used.
                    if (!string.IsNullOrEmpty(car.CurrentPsm) && car.CurrentPsm != null)
                    {
                        Model.PsmSerie = !string.IsNullOrEmpty(car.IssuedPsm) ? car.PsmSerie : car.DiscardPsmSerie;
                        // The number is left-padded to six digits, so 1234 becomes "001234"; a
                        // missing number becomes "".
                        Model.PsmNumber = (!string.IsNullOrEmpty(car.IssuedPsm) ? car.PsmNumber : car.DiscardPsmNumber?.ToString()) == null ? "" : (!string.IsNullOrEmpty(car.IssuedPsm) ? car.PsmNumber : car.DiscardPsmNumber?.ToString()).ToString().PadLeft(6, '0');
                        Model.PsmIssueDate = !string.IsNullOrEmpty(car.IssuedPsm) ? car.PsmIssueDate : car.DiscardPsmIssueDate;
                        Model.PsmIssued = !string.IsNullOrEmpty(car.IssuedPsm) ? car.Inspectorate : car.DiscardPsmIssued;
                    }
                    // SVR data follows the same rule as PSM, but is copied when either an issued
                    // or a discard SVR exists.
                    if (!string.IsNullOrEmpty(car.DiscardSvr) && car.DiscardSvr != null || !string.IsNullOrEmpty(car.IssuedSvr) && car.IssuedSvr != null)
                    {
                        Model.SvrSerie = !string.IsNullOrEmpty(car.IssuedSvr) ? car.SvrSerie : car.DiscardSvrSerie;
                        Model.SvrNumber = (!string.IsNullOrEmpty(car.IssuedSvr) ? car.SvrNumber : car.DiscardSvrNumber?.ToString()) == null ? "" : (!string.IsNullOrEmpty(car.IssuedSvr) ? car.SvrNumber : car.DiscardSvrNumber?.ToString()).ToString().PadLeft(6, '0');
                        Model.SvrIssued = !string.IsNullOrEmpty(car.IssuedSvr) ? car.Inspectorate : car.DiscardSvrIssued;
                        Model.SvrIssueDate = !string.IsNullOrEmpty(car.IssuedSvr) ? car.SvrIssueDate : car.DiscardSvrIssueDate;
                    }
                    Model.Mark = car.Mark;
                    Model.CarName = car.CarName;
                    Model.IssueYear = car.IssueYear.ToString();
                    Model.OriginFactory = car.OriginFactoryName;
                    Model.Color = car.Color;
                    Model.VIN = car.VINText;
                    Model.WorkNumber = car.WorkNumberText;
                    Model.EngineNumber = car.EngineNumberText;
                    Model.MainAxleNumber = car.MainAxleNumberText;
                    Model.OtherAxleNumbers = car.OtherAxleNumbersText;
                    Model.TransmissionNumber = car.TransmissionNumberText;
                    Model.EngineModelName = car.EngineModel;
                    // Engine fields are shown through the view model's own properties, so each one
                    // is announced separately after the model is set.
                    OnPropertyChanged(() => EngineModelName);
                    Model.EnginePowerKW = car.EnginePowerKWRounded;
                    OnPropertyChanged(() => EnginePowerKW);
                    Model.EnginePowerLS = car.EnginePowerLSRounded;
                    OnPropertyChanged(() => EnginePowerLS);
                    Model.EngineVolume = car.EngineVolume;
                    // The category text is resolved to a category record by name.
                    Model.Category = GetDAO<CategoryDAO>().GetByName(car.Category);
                    // Both OSAGO dates are copied from the car. The handler is detached here, so
                    // setting OsagoStartDate does not replace the copied end date with start plus
                    // one year.
                    if (!string.IsNullOrEmpty(car.Osago) && car.Osago != null)
                    {
                        Model.OsagoSerie = car.OsagoSerie;
                        Model.OsagoNumber = car.OsagoNumber;
                        Model.OsagoInsuranceCompany = car.InsuranceCompanyName;
                        Model.OsagoStartDate = car.OsagoStartDate;
                        Model.OsagoEndDate = car.OsagoEndDate;
                    }

                    // Fills the owner block from the car's owner, as a physical or juridical
                    // person depending on IsPhysical.
                    PersonView person = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon(car.PersonNumber.Value);
                    if (person.IsPhysical)
                    {
                        FillPhysicalByPerson(GetDAO<PhysicalPersonDAO>().GetById(person.Id));
                    }
                    else
                    {                       
                        FillJuridicalByPerson(GetDAO<JuridicalPersonDAO>().GetById(person.Id));
                    } 

                    }
                    finally
                    {
                    Model.PropertyChanged += Model_PropertyChanged;
                    }
                  }   
             }
            if (e.PropertyName == GetPropertyName(x => x.WorkNumber) 
                || e.PropertyName == GetPropertyName(x => x.TransmissionNumber) 
                || e.PropertyName == GetPropertyName(x => x.EngineNumber)
                || e.PropertyName == GetPropertyName(x => x.MainAxleNumber)
                || e.PropertyName == GetPropertyName(x => x.OtherAxleNumbers))
            {
                // When the check returns a Stealing record and CheckRegistrationOrChange is on,
                // the number just entered is cleared.
                var stealingOrCarOperationNumbers = CheckCarOperation(e.PropertyName);
                if (stealingOrCarOperationNumbers != null && Options.CheckRegistrationOrChange && stealingOrCarOperationNumbers is Stealing)
                {
                    // Uses the event's property name through reflection, so one line clears
                    // whichever of the five fields changed. The null it writes re-enters this
                    // handler for that field.
                    Model.GetType().GetProperty(((PropertyChangedEventArgs)e).PropertyName).SetValue(Model, null, null);
                }
            }
            if (e.PropertyName == GetPropertyName(x => x.VIN) 
                || e.PropertyName == GetPropertyName(x => x.PsmSerie) 
                || e.PropertyName == GetPropertyName(x => x.PsmNumber)
                || e.PropertyName == GetPropertyName(x => x.SvrSerie)
                || e.PropertyName == GetPropertyName(x => x.SvrNumber))
            {
                // A non-null result means a car matched. Only a Stealing result with
                // CheckRegistrationOrChange on clears the field; other matches keep the input.
                object id = CheckCar(e.PropertyName);
                if (id != null)
                {
                    // VIN is handled only when Car.IsNotAggregateNumber reports false for the
                    // value; otherwise a VIN change matches no branch here.
                    if (e.PropertyName == GetPropertyName(x => x.VIN) && !Car.IsNotAggregateNumber(Model.VIN))
                    {
                        if (Options.CheckRegistrationOrChange && id is Stealing)
                        {
                            Model.VIN = null;
                        }
                    }
                    else if (e.PropertyName == GetPropertyName(x => x.PsmSerie) || e.PropertyName == GetPropertyName(x => x.PsmNumber))
                    {
                        if (Options.CheckRegistrationOrChange && id is Stealing)
                        {
                            // Clears both PSM fields together, since either one alone identifies
                            // the document only with the other. Each assignment re-enters this
                            // handler with a null value.
                            Model.PsmNumber = null;
                            Model.PsmSerie = null;
                        }
                    }
                    else if (e.PropertyName == GetPropertyName(x => x.SvrSerie) || e.PropertyName == GetPropertyName(x => x.SvrNumber))
                    {
                        if (Options.CheckRegistrationOrChange && id is Stealing)
                        {
                            Model.SvrSerie = null;
                            Model.SvrNumber = null;
                        }
                    }
                }
                else
                {
                    // A miss shows a "nothing found" tooltip. For PSM and SVR this appears only
                    // once both serie and number are filled, so a half-entered document shows
                    // nothing.
                    if (e.PropertyName == GetPropertyName(x => x.VIN) && !Car.IsNotAggregateNumber(Model.VIN))
                        _view.ShowAggregateToolTip("Ничего не найдено", AggregateTypeConsts.VIN);
                    else if (e.PropertyName == GetPropertyName(x => x.PsmSerie) || e.PropertyName == GetPropertyName(x => x.PsmNumber))
                    {
                        if (!String.IsNullOrWhiteSpace(Model.PsmSerie) && Model.PsmNumber != null)
                            _view.ShowSpecialDocumentToolTip("Ничего не найдено", PlatformSpecialDocumentTypeConsts.Psm);
                    }
                    else if (e.PropertyName == GetPropertyName(x => x.SvrSerie) || e.PropertyName == GetPropertyName(x => x.SvrNumber))
                    {
                        if (!String.IsNullOrWhiteSpace(Model.SvrSerie) && Model.SvrNumber != null)
                            _view.ShowSpecialDocumentToolTip("Ничего не найдено", PlatformSpecialDocumentTypeConsts.Svr);
                    }
                }
            }

            if (e.PropertyName == GetPropertyName(x => x.PsmSerie) || e.PropertyName == GetPropertyName(x => x.PsmNumber))
            {
                // PsmNumber must be numeric text. Non-digit input and "" are looked up as no
                // number.
                int psmNumber;
                // "001234" is looked up as 1234, while "12A" becomes null.
                object id = CheckPsmOnArchive(Model.PsmSerie, int.TryParse(Model.PsmNumber, out psmNumber) ? psmNumber : (int?)null);
                if (id != null)
                {
                    // Accepting copies the archived car's data. The owner is also copied, but only
                    // for the service codes listed below.
                    if (_view.ShowMessage("Машина с таким ПСМ найдена в архиве. Заполнить заявление информацией из нее?", System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Warning) == System.Windows.MessageBoxResult.Yes)
                    {
                        Model.PropertyChanged -= Model_PropertyChanged;
                        try
                        {
                        FillModelOnCarOperationId(((CarView)id).Id);
                        // This list omits CarRegistrationDuplicateGRZ, which the factory number
                        // branch below includes.
                        if (Model.ServiceCode == "CarRegistrationUsed" ||
                            Model.ServiceCode == "CarDeregistration" ||
                            Model.ServiceCode == "CarRegistrationUsedDuplicate" ||
                            Model.ServiceCode == "TempCarRegistration" ||
                            Model.ServiceCode == "CarRegistrationEdit" ||
                            Model.ServiceCode == "CarRegistrationDuplicate")
                        {
                            PersonView person = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon((id as CarView).PersonNumber.Value);
                            if (person.IsPhysical)
                            {
                                FillPhysicalByPerson(GetDAO<PhysicalPersonDAO>().GetById(person.Id));
                            }
                            else
                            {
                                FillJuridicalByPerson(GetDAO<JuridicalPersonDAO>().GetById(person.Id));
                            }
                        }
                        }
                        finally
                        {
                        Model.PropertyChanged += Model_PropertyChanged;
                        }
                    }

                }
                else
                {
                    // Checks the same condition as the tooltip for PSM in the car check above, so
                    // one PSM change with no match can show this tooltip twice.
                    if (!String.IsNullOrWhiteSpace(Model.PsmSerie) && Model.PsmNumber != null)
                        _view.ShowSpecialDocumentToolTip("Ничего не найдено", PlatformSpecialDocumentTypeConsts.Psm);
                }
            }
            if (e.PropertyName == GetPropertyName(x => x.WorkNumber))
            {
                // Looks up the factory number in the archive. A miss shows no tooltip, unlike the
                // PSM check.
                object id = GetDAO<CarOperationDAO>().CheckWorkNumberOnArchive(Model.WorkNumber);
                if (id != null)
                {
                    if (_view.ShowMessage("Машина с таким заводским номером найдена в архиве. Заполнить заявление информацией из нее?", System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Warning) == System.Windows.MessageBoxResult.Yes)
                    {
                        Model.PropertyChanged -= Model_PropertyChanged;
                        try
                        {
                        // The fill and the owner copy run with the handler detached, so the copied
                        // fields trigger no further lookups or prompts.
                        FillModelOnCarOperationId(((CarView)id).Id);
                        if (Model.ServiceCode == "CarRegistrationUsed" ||
                            Model.ServiceCode == "CarDeregistration" ||
                            Model.ServiceCode == "CarRegistrationUsedDuplicate" ||
                            Model.ServiceCode == "TempCarRegistration" ||
                            Model.ServiceCode == "CarRegistrationEdit" ||
                            Model.ServiceCode == "CarRegistrationDuplicate" ||
                            Model.ServiceCode == "CarRegistrationDuplicateGRZ")
                        {
                            PersonView person = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon((id as CarView).PersonNumber.Value);
                            if (person.IsPhysical)
                            {
                                FillPhysicalByPerson(GetDAO<PhysicalPersonDAO>().GetById(person.Id));
                            }
                            else
                            {
                                FillJuridicalByPerson(GetDAO<JuridicalPersonDAO>().GetById(person.Id));
                            }
                        }
                        }
                        finally
                        {
                        Model.PropertyChanged += Model_PropertyChanged;
                        }
                    }
                }
            }
            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.PhysicalBirthDate) && Model.PhysicalBirthDate.HasValue)
            {
                // Only warns and keeps the date. With a birth date at midnight, the warning stops
                // on the 18th birthday itself, because the date plus 18 years is then no later
                // than now.
                if (Model.PhysicalBirthDate.Value.AddYears(18) > DateTime.Now)
                {
                    
                    _view.ShowMessage("Возраст лица меньше 18 лет.",
                        System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                } 
            }
        }
    }
}
