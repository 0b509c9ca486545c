/*
 * Checks a person against two sources for a deprived certificate, sends a USMT person query, fills
 * the form's lookup lists and guards changes to the unit number. The three request methods return
 * an empty BoolWithLong or do nothing until _initialized is set. DoRequestAdministration matches
 * persons by a normalized name and birth date, then looks through their administrative violations.
 * DoRequestGibdd matches GibddDeprivationSet rows. Changing UnitNumber while updating recomputes
 * PguId, saves, and moves status and operation records from _oldPguId to the new id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.DAL.Common;
using System.Windows;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.Platform.Core.Data.Enum;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel :
        AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        /// <summary>
        /// Bool is true, and Long holds the violation Id, only when the matched person is marked
        /// deprived and still has a confiscated certificate that has not been returned. Any other
        /// match, or no match, gives Bool false.
        /// </summary>
        public BoolWithLong DoRequestAdministration(string surName, string firstName, string middleName, DateTime birthDate)
        {
            if (_initialized)
            {
                // The removed characters and the upper-casing mirror the nested REPLACE/UPPER in
                // the SQL, so both sides compare the same form. For example, "Ivanov Petr-Ivan
                // O'Neil" becomes "IVANOVPETRIVANONEIL". A null first or middle name adds nothing,
                // but a null surname makes the whole name null.
                var name = surName == null ? null : (surName + " " + firstName + " " + middleName)
                    .Replace("\"", "")
                    .Replace("'", "")
                    .Replace("*", "")
                    .Replace("(", "")
                    .Replace(")", "")
                    .Replace("-", "")
                    .Replace("_", "")
                    .Replace("#", "")
                    .Replace(" ", "")
                    .ToUpper();

                using (var uow = new UnitOfWork(false))
                {
                    // The inspectorate parameter is passed as null, so ISNULL turns the filter
                    // into Inspectorate_Id=Inspectorate_Id and keeps persons of every
                    // inspectorate. The name match is done on the normalized NameNew column.
                    var foundedPerson = uow.ExecuteQuery<FoundPerson>(
                        "Select Id, NameNew, BirthDate from (" +
                        @"Select
                    id,UPPER(
                    REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(Name,' ',''),'#',''),'_',''),'-',''),')',''),'(',''),'*',''),'""',''),'''','')) as NameNew,
                    BirthDate
                from vwPersonCommon where Inspectorate_Id=ISNULL({1},Inspectorate_Id)) p
                where p.NameNew={0}",
                    name, null).ToList();

                    // Birth date is compared in memory as a full DateTime, time part included.
                    // When several rows match, the first returned wins, and FirstOrDefault on the
                    // nullable Id yields null when none do.
                    var personId = foundedPerson.Where(x => x.NameNew == name && x.BirthDate == birthDate)
                        .Select(x => x.Id).FirstOrDefault();

                    if (personId != null)
                    {
                        var person = GetDAO<PersonViewDAO>().GetById(personId.Value);

                        // A null or false IsDeprivation ends the check with Bool false, and
                        // violations are not read.
                        if (person.IsDeprivation == true)
                        {
                            // A violation counts only if its certificate was confiscated, has both
                            // number and serie, and its decision has no return date or one later
                            // than the local current time.
                            var adminViolation = GetDAO<AdministrativeViolationDAO>().AdministrativeViolationViolationByPersonId(person.Id)
                                .FirstOrDefault(x => x.CertificateIsConfiscation == true && x.CertificateNumber != null && x.CertificateSerie != null &&
                                (x.AdministrationViolationDecision.ReturnDate == null || (x.AdministrationViolationDecision.ReturnDate != null && x.AdministrationViolationDecision.ReturnDate > DateTime.Now)));

                            if (adminViolation != null)
                            {
                                return new BoolWithLong
                                {
                                    Bool = true,
                                    Long = adminViolation.Id
                                };
                            }
                            else
                            {
                                return new BoolWithLong
                                {
                                    Bool = false
                                };
                            }
                        }
                        else
                        {
                            return new BoolWithLong
                            {
                                Bool = false
                            };
                        }
                    }
                    else
                    {
                        return new BoolWithLong
                        {
                            Bool = false
                        };
                    }
                }
            }
            else
            {
                // Before initialization, Bool and Long keep their default values.
                return new BoolWithLong();
            }
        }

        /// <summary>
        /// Names are compared case-insensitively and the birth date exactly. The middle name takes
        /// part only when it is not null.
        /// </summary>
        public BoolWithLong DoRequestGibdd(string surName, string firstName, string middleName, DateTime birthDate)
        {
            if (_initialized)
            {
                using (var uow = new UnitOfWork(false))
                {
                    var result = false;
                    // Placeholders keep fixed indices, so birthDate stays {3} whether or not the
                    // {2} clause is added. All four values are always passed.
                    var girrResult = uow.ExecuteQuery<GibddDeprivation>(
@"Select p.* from GibddDeprivationSet p
                                where UPPER(p.Surname)=UPPER({0}) AND UPPER(p.Firstname)=UPPER({1})" +
                                    (middleName != null ? "AND UPPER(p.Middlename)=UPPER({2})" : "") + " AND p.BirthDate={3}", surName, firstName, middleName, birthDate).ToList();
                    // ToList does not return null, so the row count alone decides the result.
                    if (girrResult != null && girrResult.Count > 0)
                    {
                        result = true;
                    }

                    // Without an ORDER BY, Long is the Id of whichever matching row the database
                    // returns first.
                    return new BoolWithLong
                    {
                        Bool = result,
                        Long = result == false ? (long?)null : girrResult.First().Id
                    };
                }
            }
            else
            {
                return new BoolWithLong();
            }
        }

        /// <summary>
        /// The parameter list is positional: surname, first name, middle name, department code,
        /// serie, number. Every branch adds exactly three entries after the names, so the list
        /// always has six. Before initialization nothing is sent.
        /// </summary>
        public void DoRequestUSMT(string surName, string firstName, string middleName, DateTime birthDate, int? identityDocumentTypeId, string identityDocumentSerieNumber, DateTime? identityDocumentIssueDate)
        {
            if (_initialized)
            {
                using (var uow = new UnitOfWork(false))
                {
                    var paramList = new List<string>
                    {
                        surName,
                        firstName
                    };

                    // An empty middle name is sent as null, the same as a missing one.
                    if (!String.IsNullOrEmpty(middleName))
                    {
                        paramList.Add(middleName);
                    }
                    else
                    {
                        paramList.Add(null);
                    }

                    var writeIssueDate = false;
                    string passSerie = null;
                    string passNumber = null;

                    if (identityDocumentTypeId != null)
                    {
                        // Only document type 21 fills serie, number and issue date. Other types
                        // and a null type send null in all three slots and no issue date.
                        if (identityDocumentTypeId == 21)
                        {
                            // The issue date is passed only when this flag is set, so a type-21
                            // document without a date sends null with the flag false.
                            if (identityDocumentIssueDate != null)
                                writeIssueDate = true;
                            // Serie and number are both cut from the space-free value; e.g.
                            // "1234 567890" gives serie "1234" and number "567890". Input shorter
                            // than 10 characters without spaces makes Substring throw.
                            if(!String.IsNullOrEmpty(identityDocumentSerieNumber))
                                passSerie = identityDocumentSerieNumber.Replace(" ", "").Substring(0, 4);
                            if (!String.IsNullOrEmpty(identityDocumentSerieNumber))
                                passNumber = identityDocumentSerieNumber.Replace(" ", "").Substring(4, 6);

                            // The department-code slot must stay before serie and number, because
                            // positions give the values their meaning.
                            paramList.Add(null); //Departament code

                            paramList.Add(passSerie);
                            paramList.Add(passNumber);
                        }
                        else
                        {
                            paramList.Add(null); //Departament code
                            paramList.Add(null);
                            paramList.Add(null);
                        }
                    }
                    else
                    {
                        paramList.Add(null); //Departament code
                        paramList.Add(null);
                        paramList.Add(null);
                    }

                    // Birth date, the optional issue date with its flag, and the model's PguId go
                    // alongside the list.
                    new USMTInformationMessageDAO(uow).CreateQueryPerson(paramList, birthDate,
                        writeIssueDate ? identityDocumentIssueDate : null, writeIssueDate, Model.PguId);
                }
            }
        }

        /// <summary>
        /// Each lookup is loaded once and sorted by its display field. Service types are limited to
        /// group 4 and the current region code. The two identity-document views are built from
        /// separate lists, so each keeps its own current item.
        /// </summary>
        protected override void LoadData()
        {
            EPGUServiceTypeCollection = new System.Windows.Data.ListCollectionView(GetDAO<EPGUServiceTypeDAO>()
                .GetByGroupAndRegion(4, (int)IS.GTNExpert.Platform.DAL.Common.Current.RegionCode).OrderBy(x => x.Description).ToList());

            PhysicalActivityTypeCollection = new System.Windows.Data.ListCollectionView(GetDAO<ActivityTypeDAO>()
                .GetAll().OrderBy(x => x.Name).ToList());

            CountryCollection = new System.Windows.Data.ListCollectionView(GetDAO<CountryDAO>().GetAll()
                .OrderBy(x => x.FullName).ToList());

            IdentityDocumentTypeCollection = new System.Windows.Data.ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll()
                .OrderBy(x => x.Name).ToList());

            EmpoweredIdentityDocumentTypeCollection = new System.Windows.Data.ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll()
                .OrderBy(x => x.Name).ToList());

            InspectorateCollection = new System.Windows.Data.ListCollectionView(GetDAO<InspectorateDAO>().GetAll().OrderBy(x => x.LongPrintName).ToList());

            PhysicalPersonTypeCollection = new System.Windows.Data.ListCollectionView(GetDAO<PhysicalPersonTypeDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }


        /// <summary>
        /// A rejected change raises PropertyChanged without touching the field, so the bound
        /// control reads back the old value.
        /// </summary>
        public string UnitNumber
        {
            get { return _unitNumber; }
            set
            {
                if (_unitNumber != value)
                {
                    // On create, or before initialization, the new value is stored with no check.
                    if (_initialized && _executeType == ExecuteType.Update)
                    {
                        // The year is read from the four characters right after the first "[" in
                        // PguId; a number without a year there reads as 0, that is, as made in
                        // another year.
                        int yearInPguId;
                        // Without a "[" IndexOf gives -1, so the first four characters are read
                        // instead.
                        int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out yearInPguId);
                        // An application from another year keeps both its number and its code.
                        if (DateTime.Now.Year != yearInPguId)
                        {
                            _view.ShowMessage("Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            OnPropertyChanged(() => this.UnitNumber);
                            return;
                        }
                        else
                        {
                            // Only Yes renumbers the statement. Any other answer reverts the
                            // control and keeps the number.
                            var result = MdiManager.ShowMessage(string.Format("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question);

                            if (result == MessageBoxResult.Yes)
                            {
                                // The current id is captured before PguId is overwritten, so the
                                // dependent records can be found under it afterwards.
                                var oldPguId = _oldPguId;
                                // The new id is built from the inspectorate, the incoming value
                                // (not _unitNumber, which is still old here) and the theme code of
                                // the model's service type in the current region.
                                PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, GetDAO<EPGUServiceTypeDAO>()
                                    .GetByServiceCode(Model.ServiceCode, (int)IS.GTNExpert.Platform.DAL.Common.Current.RegionCode).ThemeCode);
                                OnPropertyChanged(() => this.PguId);
                                // The statement is saved under the new PguId before its status and
                                // operation records are moved from oldPguId to it.
                                SaveChanges();
                                GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguId, PguId);
                                GetDAO<IS.GTNExpert.DAL.Operation.OperationDAO>().UpdateForNewPguId(oldPguId, PguId);
                                // Moving _oldPguId forward lets a later renumbering move the
                                // records from the id they now carry.
                                _oldPguId = PguId;
                            }
                            else
                            {
                                OnPropertyChanged(() => this.UnitNumber);
                                return;
                            }
                        }
                    }

                    // The field changes only after every check has passed or the renumbering is
                    // done.
                    _unitNumber = value;
                    OnPropertyChanged(() => this.UnitNumber);
                }
            }
        }

        /// <summary>
        /// True for every group other than PrivatePerson. Neither this nor IsIP raises
        /// PropertyChanged here, so bindings read them only when told to elsewhere.
        /// </summary>
        public bool IsIPorKFH
        {
            get { return Model.PhysicalPersonGroup != PhysicalPersonTypeConsts.PrivatePerson; }
        }

        public bool IsIP
        {
            get { return Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP; }
        }
    }
}
