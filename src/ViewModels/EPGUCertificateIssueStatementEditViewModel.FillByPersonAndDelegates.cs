/*
 * Edit-screen logic for a certificate issue statement. It copies a stored physical person's record
 * into the statement's physical-person fields, and it searches for the applicant among known
 * persons. On save it persists the statement and writes statement statuses through a unit of work.
 * For a new statement it also stamps the statement's PguId onto previously created SMEV questions
 * and the USMT message. The class also holds string and UI helpers for background SMEV queries,
 * plus the nested result types and delegate signatures those queries use.
 */
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Attributes;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Common.Extensions;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.WinForms;
using IS.GTNExpert.UI.NSI.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Platform = IS.GTNExpert.Platform;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using IS.GTNExpert.DAL.SMEV.OutputModel;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.BLL.GISGMP.SoapService;
using IS.GTNExpert.UI.Common.WinForms.Util;
using System.Collections.Concurrent;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.BLL.NSI.Model;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        /// <summary>
        /// Negation of IsReadOnly, computed on every read; no change notification is raised for it
        /// here, so anything reading it sees a new value only when it re-reads.
        /// </summary>
        public bool IsNotReadOnly
        {
            get
            {
                return !IsReadOnly;
            }
        }
     
        /// <summary>
        /// Reloads the full physical person by the selected view's Id and overwrites the Physical*
        /// fields of Model. It raises a single change notification for the whole Model at the end
        /// rather than one per field.
        /// </summary>
        public void FillByPersonView(PersonView item)
        {
            var physicalPerson = GetDAO<RegisterPhysicalPersonDAO>().GetById(item.Id);

            if (item.ActivityType_Id != null)
                Model.PhysicalActivityType = physicalPerson.ActivityType_Id;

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

            // The value ",,,," is treated like an empty birthplace, so all five birth fields keep
            // their current values.
            if (!string.IsNullOrEmpty(physicalPerson.Birthplace) && physicalPerson.Birthplace != ",,,,")
            {

                // Splitting with a count of 5 yields at most five parts, with any extra commas
                // kept in the last part. For example, "A,B,C,D,E,F" gives country A, region B,
                // district C, city D and village "E,F". Because of this limit the default branch
                // is never reached. A shorter value such as "A,B" sets only country and region and
                // leaves the other birth fields untouched.
                var places = physicalPerson.Birthplace.Split(new[] { ',' }, 5);
                for (int i = 0; i < places.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            Model.PhysicalBirthCountry = places[i];
                            break;
                        case 1:
                            Model.PhysicalBirthRegion = places[i];
                            break;
                        case 2:
                            Model.PhysicalBirthRegionDistrict = places[i];
                            break;
                        case 3:
                            Model.PhysicalBirthCity = places[i];
                            break;
                        case 4:
                            Model.PhysicalBirthVillage = places[i];
                            break;

                        default:
                            throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");

                    }
                }
            }
            Model.PhysicalCitizenship = physicalPerson.Citizenship.CountryCode;
            Model.PhysicalEmail = physicalPerson.Email;
            Model.PhysicalFirstname = physicalPerson.Firstname;
            Model.PhysicalIdentityDocumentIssued = physicalPerson.IdentityDocumentIssued;
            Model.PhysicalIdentityDocumentIssueDate = physicalPerson.IdentityDocumentIssueDate;
            Model.PhysicalIdentityDocumentNumber = physicalPerson.IdentityDocumentNumber;

            // The document type is optional on the person record; when it is absent, the model
            // keeps its previous type code.
            if (physicalPerson.IdentityDocumentType != null)
                Model.PhysicalIdentityDocumentType = physicalPerson.IdentityDocumentType.Code;

            Model.PhysicalInn = physicalPerson.Inn;
            Model.PhysicalMiddlename = physicalPerson.Middlename;
            Model.PhysicalOgrn = physicalPerson.Ogrnip;
            Model.PhysicalPhone = physicalPerson.PhoneNumber;
            Model.PhysicalPersonGroup = physicalPerson.PhysicalPersonType_Id;
            Model.PhysicalSurname = physicalPerson.Surname;
            Model.PhysicalSnils = physicalPerson.Snils;

            OnPropertyChanged(() => Model);
        }

        /// <summary>
        /// Opens the person picker in New mode. Only a physical person is copied into the
        /// statement; picking any other kind shows a warning, and only when a view is attached.
        /// </summary>
        public void FillByExisting(bool isPhysical)
        {
            var dialog = new SelectedPersonDataWinForm();

            dialog.Execute(
                Platform.Core.Data.Enum.DataFormExecuteType.New,
                new AfterExecuteAction<PersonView>(item =>
                {
                    if (item.IsPhysical)
                    {
                        FillByPersonView(item);
                    }
                    else
                    {
                        if (_view != null) _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }),
                Model, true, false, false);
        }

        /// <summary>
        /// Does nothing when the form is read-only. A new statement saves and then updates related
        /// records; an existing one saves and may add one follow-up status.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == Platform.Core.Data.Enum.ExecuteType.New)
                {
                    var saveSuccess = false;
                    // When AllowSmev is off, the first successful save calls Save(false) and then
                    // switches AllowSmev on with a notification, so later saves of the same new
                    // statement use the plain Save().
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            saveSuccess = true;
                        }
                    }
                    else
                    {
                        saveSuccess = Save();
                    }

                    // Model.Id must be non-zero, meaning the statement exists in storage;
                    // otherwise the related records are left as they are.
                    if (Model.Id != 0 & saveSuccess)
                    {
                        using (var unitOfWork = new UnitOfWork())
                        {
                            // Each linked record is reloaded inside this unit of work before its
                            // PguId is set, and the single SaveChanges call below comes after all
                            // these edits and the status writes.
                            if (CreatedDeprivationInfoSMEVQuestion != null && CreatedDeprivationInfoSMEVQuestion.Id != 0)
                            {
                                var sq = new SMEVQuestionDAO(unitOfWork).GetById(CreatedDeprivationInfoSMEVQuestion.Id);
                                sq.PguId = Model.PguId;
                            }

                            if (CreatedEducationLicenceSMEVQuestion != null && CreatedEducationLicenceSMEVQuestion.Id != 0)
                            {
                                var sq = new SMEVQuestionDAO(unitOfWork).GetById(CreatedEducationLicenceSMEVQuestion.Id);
                                sq.PguId = Model.PguId;
                            }

                            if (CreatedUSMT != null && CreatedUSMT.Id != 0)
                            {
                                var USMT = new USMTInformationMessageDAO(unitOfWork).GetById(CreatedUSMT.Id);
                                USMT.PguId = Model.PguId;
                            }

                            #region Статус только для 76-го региона, потом его следует убрать, но пока фабрика и DAO в этом проекте

                            // Existing statuses for this PguId are deleted before the generated
                            // first statuses are added. Saving again therefore replaces the set
                            // instead of appending a duplicate set.
                            if (Platform.DAL.Common.Current.RegionCode == IS.GTNExpert.Core.Data.Consts.Regions.YaroslavlOblast)
                            {
                                var dao = new EPGUStatementStatusDAO(unitOfWork);
                                dao.DeleteStatusByPguId(Model.PguId);

                                foreach (var statementStatus in new
                                    GenerateFirstStatusesAfterCreateStatementFactory(Platform.DAL.Common.Current.RegionCode.ToInt())
                                    .GetGenerator()
                                    .GenerateFirstStatusesAfterCreateStatementCertificateIssue(dateTimeCreateViewModel, Model.PguId, Model.ServiceCode, Model.ExamDate, Platform.DAL.Common.Current.RegionCode.ToInt(), Platform.DAL.Common.Current.Inspector_Id))
                                    dao.Add(statementStatus);
                            }

                            #endregion

                            unitOfWork.SaveChanges();
                        }
                    }


                }
                else
                {
                    // For an existing statement, a status is added only when the saved statement's
                    // view reports OrderNumber 3 and an exam date is set. The status type is the
                    // one that follows number 3 for this service code and region. The form is
                    // closed through RaiseExecutionFinishedEvent only in that case.
                    if (Save())
                    {
                        using (var unitOfWork = new UnitOfWork())
                        {
                            var item = new EPGUCertificateIssueStatementViewDAO(unitOfWork).GetById(Model.Id);
                            if (item.OrderNumber == 3 && Model.ExamDate != null)
                            {
                                var statusType =
                                    new EPGUStatementStatusTypeDAO(unitOfWork).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(unitOfWork).GetByServiceCode(Model.ServiceCode, Platform.DAL.Common.Current.RegionCode).Id, 3);
                                var statementStatus = new EPGUStatementStatus()
                                {
                                    Inspector = Platform.DAL.Common.Current.Inspector_Id,
                                    Object_Id = Model.PguId,
                                    StatusChangeDate = DateTime.Now,
                                    StatusCode = statusType.Id
                                };
                                new EPGUStatementStatusDAO(unitOfWork).Add(statementStatus);

                                unitOfWork.SaveChanges();

                                RaiseExecutionFinishedEvent(Model);
                            }
                        }
                    }
                }
            }
        }

        public void PrintNumber()
        {
            // Prints the statement number from PguId, MFC code and statement date, signed with the
            // current inspector's initials.
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Platform.DAL.Common.Current.Inspector.InitialsName);
        }

        /// <summary>
        /// Builds a candidate list of persons matching the statement, then either opens the single
        /// match or lets the user choose.
        /// </summary>
        public void ShowPerson()
        {
            var list = new List<PersonView>();
            if (Model.IsPhysical)
            {
                // The name search needs both first name and surname. INN is added as a filter only
                // when the person group is the IP constant. The search starts in the current
                // inspectorate and falls back to all inspectorates only if that returns nothing.
                if (Model.PhysicalFirstname != null && Model.PhysicalSurname != null)
                {
                    list = GetDAO<PersonViewDAO>()
                        .GetPersonByFIOAndBirthdate(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, PhysicalPersonTypeConsts.IP == Model.PhysicalPersonGroup ? Model.PhysicalInn : null, Platform.DAL.Common.Current.Inspectorate_Id);

                    if (list.Count == 0)
                        list = GetDAO<PersonViewDAO>()
                            .GetPersonByFIOAndBirthdateAllInspectorates(Model.PhysicalFirstname, Model.PhysicalSurname, Model.PhysicalBirthDate, PhysicalPersonTypeConsts.IP == Model.PhysicalPersonGroup ? Model.PhysicalInn : null);
                }

                List<PersonView> list_docPerson = null;

                if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
                {
                    list_docPerson = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber, Platform.DAL.Common.Current.Inspectorate_Id);

                    // The all-inspectorates document search runs only when both the local document
                    // search and the name search came back empty.
                    if (list_docPerson.Count == 0 && list.Count == 0)
                        list_docPerson = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(Model.PhysicalIdentityDocumentType.Value, Model.PhysicalIdentityDocumentNumber);
                }

                // Merges the document matches into the name matches, skipping Ids already present.
                // For example, names giving Ids 5 and 7 and documents giving 7 and 9 produce 5, 7,
                // 9.
                if (list_docPerson != null)
                {
                    foreach (var person in list_docPerson)
                    {
                        if (list.Count(x => x.Id == person.Id) == 0)
                            list.Add(person);
                    }
                }
            }
            else
            {
                // For a legal entity the order is reversed: all inspectorates first, then the
                // current inspectorate if nothing was found.
                if (Model.JuridicalInn != null)
                {
                    list = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(Model.JuridicalInn);

                    if (list.Count == 0)
                        list = GetDAO<PersonViewDAO>().GetPersonByINN(Model.JuridicalInn, Platform.DAL.Common.Current.Inspectorate_Id);
                }
            }

            var createdId = 0l;

            // Exactly one match is used directly. Zero or several matches open the found-person
            // dialog, whose callback records the chosen person's Id.
            if (list.Count == 1)
            {
                createdId = list.First().Id;
            }
            else
            {
                var form = new FoundPersonWinForm(list, Model.PguId, Model, false, null);
                form.GetPersonViewMethod = () => { createdId = form.PersonView.Id; };
                form.ShowDialog();
            }

            // An Id of 0 means nothing was chosen, so no callback is raised.
            if (createdId != 0)
            {
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>()
                    .GetById(createdId), PersonOperationPage.Statement);
            }
        }

        /// <summary>
        /// A new statement is abandoned only after the user confirms with OK. An existing one
        /// closes at once. Both paths finish with a null result.
        /// </summary>
        protected override void Cancel()
        {
            if (_executeType == Platform.Core.Data.Enum.ExecuteType.New)
            {
                if (_view.ShowMessage("Вы уверены, что хотите отменить создание заявления?", MessageBoxButton.OKCancel, MessageBoxImage.Warning) ==
                    MessageBoxResult.OK)
                    RaiseExecutionFinishedEvent(null);
            }
            else
            {
                RaiseExecutionFinishedEvent(null);
            }
        }

		#region Методы для потоков СМЭВ запросов

        /// <summary>
        /// Upper-cases with the current culture and passes null through unchanged.
        /// </summary>
        private string UpRegister(string lowRegisterString)
        {
            if (lowRegisterString != null)
                return lowRegisterString.ToUpper();
            else return null;
        }

        /// <summary>
        /// Marshals the update onto the form's thread with BeginInvoke before touching the named
        /// LinkLabel. Its text becomes "Ошибка: " followed by the full exception message, and the
        /// link turns red.
        /// </summary>
        private void ExceptionHandler(string linkName, Exception ex)
        {
            (_view as EPGUCertificateIssueStatementEditWinForm).BeginInvoke(new Action(() =>
            {
                (_view.GetControlByName(linkName) as System.Windows.Forms.LinkLabel).Text = "Ошибка: " + IS.GTNExpert.Platform.Common.ExceptionHelper.GetFullMessage(ex);
                (_view.GetControlByName(linkName) as System.Windows.Forms.LinkLabel).LinkColor = System.Drawing.Color.Red;
            }));
        }

        /// <summary>
        /// Takes a single object argument that it ignores, and calls LoadResultQueries(false). Any
        /// exception is caught and discarded, so nothing propagates to the caller.
        /// </summary>
        private void CallLoadQuery(object state)
        {
            try
            {
                LoadResultQueries(false);
            }
            catch
            {
            }
        }


        /// <summary>
        /// True when the type's Id equals the model's document type. When the model has no type,
        /// the comparison with null is false.
        /// </summary>
        private bool equalIdentityDocType(IdentityDocumentType x)
        {
            return x.Id == (Model.PhysicalIdentityDocumentType ?? (long?)null);
        }

        /// <summary>
        /// Same test as equalIdentityDocType, against the same model field.
        /// </summary>
        private bool equalPhysicalIdentityDocType(IdentityDocumentType x)
        {
            return x.Id == (Model.PhysicalIdentityDocumentType ?? (long?)null);
        }

        #endregion

        #region Модели

        /// <summary>
        /// Carries a payment list together with a result message; it is the return type of
        /// MyGISGMPPaymentDelegate.
        /// </summary>
        public struct ListGISGMPPaymentWithMessage
        {
            public List<GISGMPPayment> List { get; set; }
            public string ResultMessage { get; set; }
        }

        /// <summary>
        /// Signature for a USMT request built from full name, birth date and identity document
        /// details; it returns nothing.
        /// </summary>
        public delegate void MyUSMT(string surName, string firstName, string middleName, DateTime birthDate, int? identityDocumentTypeId, string identityDocumentSerieNumber, DateTime? identityDocumentIssueDate);

        /// <summary>
        /// Signature for an education-licence SMEV request keyed by INN and OGRN; it returns the
        /// created SMEVQuestion.
        /// </summary>
        public delegate IS.GTNExpert.Core.Data.SMEVQuestion MySMEVQuestionDelegateEducationLicence(string INN, string OGRN, long inspector_Id, long? person_Id, string epguId, bool isSMEV3MVD);

        /// <summary>
        /// Signature for a deprivation-info SMEV request covering both legal and physical persons
        /// (isUL); it returns the created SMEVQuestion.
        /// </summary>
        public delegate IS.GTNExpert.Core.Data.SMEVQuestion MySMEVQuestionDelegateDeprivationInfo(bool isUL, long inspector_Id, long? person_Id, string epguId, DateTime? birthdate, string driverLicenseNum,
            string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber, bool isSMEV3MVD);

        /// <summary>
        /// Returns the payments with a message and also hands back the SMEV question through the
        /// out parameter.
        /// </summary>
        public delegate ListGISGMPPaymentWithMessage MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement, out IS.GTNExpert.Core.Data.SMEVQuestion result);

        /// <summary>
        /// Signatures returning BoolWithLong from name and birth date; the certificate check also
        /// takes a category argument.
        /// </summary>
        public delegate BoolWithLong MyCertificate(string surName, string firstName, string middleName, DateTime birthDate, CheckCategoryEPGUArgument arg);

        public delegate BoolWithLong MyGibdd(string surName, string firstName, string middleName, DateTime birthDate);

        public delegate BoolWithLong MyAdministration(string surName, string firstName, string middleName, DateTime birthDate);

        /// <summary>
        /// Same shape as FoundPerson plus a Categories string.
        /// </summary>
        public class FoundPersonCert
        {
            public long? Id { get; set; }
            public string NameNew { get; set; }
            public DateTime? BirthDate { get; set; }
            public string Categories { get; set; }
        }

        public class FoundPerson
        {
            public long? Id { get; set; }
            public string NameNew { get; set; }
            public DateTime? BirthDate { get; set; }
        }
        #endregion
    }
}
