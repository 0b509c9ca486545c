/*
 * Fills a Word mortgage statement template from the statement model, saves the statement, and
 * copies a stored person's record into the model. Print opens the template through WordHelper,
 * replaces named placeholders with applicant, service, document, date and signature text from
 * Model, then writes one table row per entry of EPGUMortgagedCarCollection. Once the try block is
 * entered, Word is released in the finally block even on failure. SaveAndExit saves according to
 * the execute type and, after a successful edit save, stores the model's PguId on the SMEV
 * question created earlier. FillByExisting opens a person selection form, and its callback passes
 * the chosen person to FillByPersonView only when that person's group matches Model.IsPhysical.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.EPGU.Views;
using DevExpress.XtraGrid.Views.Layout;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.NSI.WinForms;

// ReSharper disable once CheckNamespace
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, IEPGUMortgageStatementEditView>
    {
        /// <summary>
        /// Печать заявки
        /// </summary>
        public void Print()
        {
            //если шаблоны открываются в openoffice, то выводим сообщение пользователю, что ооо не поддерживается
            if (ClientOptionManager.TemplatesType == "2")
            {
                // The method returns here before the try block, so no Word instance is opened and
                // the finally block that releases Word never runs.
                MessageBox.Show(PrintTypeConsts.UnsupportedOpenOffice);
                return;
            }

            // Both start as null so that the finally block can pass book to ReleaseWord even when
            // OpenWorkbook or GetDoc throws first.
            object book = null;
            object objBook = null;

            try
            {
                book = WordHelper.OpenWorkbook();
                // book is passed by ref, so GetDoc can replace it; the finally block releases
                // whichever instance book holds at that point.
                objBook = WordHelper.GetDoc(PrintTypeConsts.Print48MorgaggeDeclaration, ref book, null, true);
                if (ClientOptionManager.TemplatesType == "2" && objBook == null)
                {
                    return;
                }
                // Each SetTemplate call replaces one named placeholder in the opened document with
                // text, so these names must match the marks in the template.
                WordHelper.SetTemplate(objBook, book, "INSPECTORATENAME", Current.Inspectorate.ShortPrintName);
                    
                // Заполняем заявителя
                if (Model.IsPhysical)
                {
                    // The physical applicant line is "name, identity document, address", and an
                    // empty part becomes a space so that both commas stay. For example, surname
                    // "Ivanov", first name "Ivan", a null middle name, no document type and number
                    // "123" gives "Ivanov Ivan,   123, " followed by the address. The document
                    // type name comes from a lookup by its numeric code.
                    WordHelper.SetTemplate(objBook, book, "PERSONALL",
                        string.Format(@"{0}, {1}, {2}",
                            (!string.IsNullOrEmpty(Model.PhysicalSurname) ? Model.PhysicalSurname : " ") + " "
                            + (!string.IsNullOrEmpty(Model.PhysicalFirstname) ? Model.PhysicalFirstname : "")
                            + (Model.PhysicalMiddlename != null ? " " + Model.PhysicalMiddlename : ""),
                            (Model.PhysicalIdentityDocumentType != null ? GetDAO<IdentityDocumentTypeDAO>().GetByCode((int)Model.PhysicalIdentityDocumentType).Name : " ") + " "
                            + (!string.IsNullOrEmpty(Model.PhysicalIdentityDocumentNumber) ? Model.PhysicalIdentityDocumentNumber : " "),
                            !string.IsNullOrEmpty(PhysicalAddress.FullAddress) ? ReportHelper.RemoveCommas(PhysicalAddress.FullAddress, ClientOptionManager.RemoveCommas) : " "));
                }
                else
                {
                    // The juridical applicant line uses a different order: name, address, INN.
                    // Each empty value again becomes a single space.
                    WordHelper.SetTemplate(objBook, book, "PERSONALL",
                        string.Format(@"{0}, {1}, {2}",
                            !string.IsNullOrEmpty(Model.JuridicalName) ? Model.JuridicalName : " ",
                            !string.IsNullOrEmpty(JuridicalAddress.FullAddress) ? ReportHelper.RemoveCommas(JuridicalAddress.FullAddress, ClientOptionManager.RemoveCommas) : " ",
                            !string.IsNullOrEmpty(Model.JuridicalInn) ? Model.JuridicalInn : " "));
                }

                //Заполняем вид регистрации залога
                if (Model.ServiceCode == "MortgageNew")
                    WordHelper.SetTemplate(objBook, book, "TEXT", "зарегистрировать залог машины (машин)");
                else if (Model.ServiceCode == "MortgageChange")
                    WordHelper.SetTemplate(objBook, book, "TEXT", "внести изменения в свидетельство о залоге");
                else if (Model.ServiceCode == "MortgageDuplicate")
                    WordHelper.SetTemplate(objBook, book, "TEXT", "выдать дубликат свидетельства о залоге");
                else
                    WordHelper.SetTemplate(objBook, book, "TEXT", " ");

                // resultStr first collects the stop documents and then the payment document, and
                // the same text is written to both DOC1 and DOC2.
                var resultStr = "";
                // Character code 32 is a space, so the entries in resultStr are joined by a single
                // space.
                int cr = 32;

                foreach (var stopDoc in Model.EPGUMortgageStopDocument)
                {
                    // The separator goes only between entries, so the first stop document starts
                    // the text with nothing in front of it.
                    if (resultStr != "")
                    { resultStr += ((char)cr).ToString(); }
                    var str = stopDoc.MortgageStopDocumentType;

                    // Each entry reads "type №number, issuer, date". When the number is blank, the
                    // "№" part is dropped and the entry reads "type, issuer, date".
                    resultStr += string.Format(@"{0}{1}, {2}, {3:dd.MM.yyyy}",
                        str,
                        string.IsNullOrWhiteSpace(stopDoc.MortgageStopNumber) ? string.Empty : " №" + stopDoc.MortgageStopNumber,
                        stopDoc.MortgageStopIssued,
                        stopDoc.MortgageStopIssueDate);
                }

                // A space also follows the last stop document, so the payment text below does not
                // run into it. The space is added even when no payment follows.
                if (resultStr != "")
                {
                    resultStr += ((char)cr).ToString();
                }

                // The payment part is added only when a payment number exists, and it ends with a
                // semicolon.
                if (!string.IsNullOrEmpty(Model.PaymentNumber))
                {
                    string paymentDoc = "";
                    // PaymentType 1 or 2 chooses the label. Any other value leaves the label
                    // empty, which gives text such as " № 45, date;".
                    if (Model.PaymentType == 1)
                    { paymentDoc = "Платежное поручение"; }
                    if (Model.PaymentType == 2)
                    { paymentDoc = "Квитанция"; }
                    resultStr += string.Format("{0} № {1}, {2:dd.MM.yyyy};",
                        paymentDoc,
                        Model.PaymentNumber,
                        Model.PaymentDate);
                }
                // The same resultStr goes into both DOC1 and DOC2, so the two places in the
                // template show identical document lists.
                WordHelper.SetTemplate(objBook, book, "DOC1", resultStr);
                WordHelper.SetTemplate(objBook, book, "DOC2", resultStr);

                // The statement date is written in three groups. MMMM gives the full month name in
                // the current culture and yy gives a two-digit year. Only the second group also
                // carries the hour and minute.
                WordHelper.SetTemplate(objBook, book, "DAY1", string.Format("{0:dd}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "MONTH1", string.Format("{0:MMMM}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "YEAR1", string.Format("{0:yy}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "DAY2", string.Format("{0:dd}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "MONTH2", string.Format("{0:MMMM}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "YEAR2", string.Format("{0:yy}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "HOUR2", string.Format("{0:HH}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "MINUTE2", string.Format("{0:mm}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "DAY3", string.Format("{0:dd}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "MONTH3", string.Format("{0:MMMM}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "YEAR3", string.Format("{0:yy}", Model.StatementDate));
                //Вывод данных в обратном порядке Фамилии И.О от уполномоченного лица
                if (Model.IsPhysical)
                {
                    // PERSONFIO holds a surname with initials, for example "Petrov" with "Ivan"
                    // and "Sergeevich" gives "Petrov I.S.". For a physical applicant, the
                    // empowered person takes precedence whenever EmpoweredSurname is not null, and
                    // that check is against null only.
                    if (Model.EmpoweredSurname != null)
                    {
                        WordHelper.SetTemplate(objBook, book, "PERSONFIO",
                            Model.EmpoweredSurname + " "
                             + (!string.IsNullOrEmpty(Model.EmpoweredFirstname) ? Model.EmpoweredFirstname.Substring(0, 1) + "." : "")
                             + (!string.IsNullOrEmpty(Model.EmpoweredMiddlename) ? Model.EmpoweredMiddlename.Substring(0, 1) + "." : "")
                             );
                    }
                    else
                    {
                        // Without an empowered person, the applicant's own name is used. A missing
                        // first name leaves a space in place of its initial.
                        WordHelper.SetTemplate(objBook, book, "PERSONFIO",
                            (!string.IsNullOrEmpty(Model.PhysicalSurname) ? Model.PhysicalSurname : " ") + " "
                            + (!string.IsNullOrEmpty(Model.PhysicalFirstname) ? Model.PhysicalFirstname.Substring(0, 1) + "." : " ")
                            + (!string.IsNullOrEmpty(Model.PhysicalMiddlename) ? Model.PhysicalMiddlename.Substring(0, 1) + "." : "")
                            );
                    }
                }
                else
                {
                    // For a juridical applicant, only the empowered person is printed, and the
                    // field is a single space when no empowered surname exists.
                    WordHelper.SetTemplate(objBook, book, "PERSONFIO",
                        Model.EmpoweredSurname != null ? Model.EmpoweredSurname + " "
                         + (!string.IsNullOrEmpty(Model.EmpoweredFirstname) ? Model.EmpoweredFirstname.Substring(0, 1) + "." : "")
                         + (!string.IsNullOrEmpty(Model.EmpoweredMiddlename) ? Model.EmpoweredMiddlename.Substring(0, 1) + "." : "")
                         : " ");
                }

                if (Model.IsPhysical)
                {
                    if (Model.EmpoweredSurname != null)
                    {
                        // PERSONFIO2 holds the full name, then twenty spaces, then the statement
                        // date as dd.MM.yyyy. Null name parts are left out along with their
                        // leading space.
                        WordHelper.SetTemplate(objBook, book, "PERSONFIO2",
                        Model.EmpoweredSurname
                            + (Model.EmpoweredFirstname != null ? " " + Model.EmpoweredFirstname : "")
                            + (Model.EmpoweredMiddlename != null ? " " + Model.EmpoweredMiddlename : "")
                            + "                    "
                            + string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
                    }
                    else
                    {
                        // This is the same layout built from the physical applicant's own name. An
                        // empty first name becomes a space here, not an empty string.
                        WordHelper.SetTemplate(objBook, book, "PERSONFIO2",
                            (!string.IsNullOrEmpty(Model.PhysicalSurname) ? Model.PhysicalSurname : " ") + " "
                            + (!string.IsNullOrEmpty(Model.PhysicalFirstname) ? Model.PhysicalFirstname : " ")
                            + (Model.PhysicalMiddlename != null ? " " + Model.PhysicalMiddlename : "")
                            + "                    "
                            + string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
                    }
                }
                else
                {
                    // For a juridical applicant without an empowered surname, the field holds only
                    // the twenty spaces and the date.
                    WordHelper.SetTemplate(objBook, book, "PERSONFIO2",
                        Model.EmpoweredSurname != null
                        ? Model.EmpoweredSurname
                            + (Model.EmpoweredFirstname != null ? " " + Model.EmpoweredFirstname : "")
                            + (Model.EmpoweredMiddlename != null ? " " + Model.EmpoweredMiddlename : "")
                            + "                    "
                            + string.Format("{0:dd.MM.yyyy}", Model.StatementDate)
                        : "                    " + string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
                }

                //Данные о залогодателе и залогодержателе
                WordHelper.SetTemplate(objBook, book, "SERIENUM1", " ");
                // These pledger and pledgee placeholders are always cleared with a single space
                // and are not filled from the model.
                WordHelper.SetTemplate(objBook, book, "SERIENUM2", " ");
                WordHelper.SetTemplate(objBook, book, "DEPOSITOR", " ");
                WordHelper.SetTemplate(objBook, book, "MORTGAGEE", " ");
                // The number is PguId, with " / " and the MFC code appended when that code is
                // present. For example, PguId 100 and MFCCode "A7" give "100 / A7".
                WordHelper.SetTemplate(objBook, book, "NUMBER", Model.PguId + (!string.IsNullOrEmpty(Model.MFCCode) ? " / " + Model.MFCCode : ""));
                WordHelper.SetTemplate(objBook, book, "DATE", string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
                // The inspector's initials come from the current session, not from the statement
                // model.
                WordHelper.SetTemplate(objBook, book, "INSPECTOR", Current.Inspector.InitialsName);
                WordHelper.SetTemplate(objBook, book, "NUMBER2", Model.PguId + (!string.IsNullOrEmpty(Model.MFCCode) ? " / " + Model.MFCCode : ""));
                WordHelper.SetTemplate(objBook, book, "DATE2", string.Format("{0:dd.MM.yyyy}", Model.StatementDate));
                WordHelper.SetTemplate(objBook, book, "INSPECTOR2", Current.Inspector.InitialsName);

                //Заполняем таблицу машин
                int row;
                // cPath counts the cars already written. The first nine cars go into rows that the
                // template already has, and from the tenth car on, AddRowTable is called before
                // each car is written.
                int cPath;
                // num is the 1-based running number printed in column 1. Its row index is num + 2,
                // so the first car lands in row 3 and the tenth in row 12.
                int num = 1;
                // row keeps the value 1 for the whole loop and is passed as the same argument to
                // every AddRowTable and SetCell call.
                row = 1;
                cPath = 0;
                foreach (var element in EPGUMortgagedCarCollection)
                {
                    if (cPath >= 9)
                    {
                        WordHelper.AddRowTable(objBook, row, null);
                    }

                    WordHelper.SetCell(objBook, row, num + 2, 1, num.ToString(), -1);
                    WordHelper.SetCell(objBook, row, num + 2, 2, !string.IsNullOrEmpty(element.CarName) ? element.CarName : " ", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 3, !string.IsNullOrEmpty(element.Mark) ? element.Mark : " ", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 4, !string.IsNullOrEmpty(element.IssueYear) ? element.IssueYear : " ", -1);
                    // The five unit-number columns use IsNullOrWhiteSpace and print "Номер
                    // отсутствует" for a missing value, while the other columns print a single
                    // space.
                    WordHelper.SetCell(objBook, row, num + 2, 5, !string.IsNullOrWhiteSpace(element.WorkNumber) ? element.WorkNumber : "Номер отсутствует", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 6, !string.IsNullOrWhiteSpace(element.EngineNumber) ? element.EngineNumber : "Номер отсутствует", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 7, !string.IsNullOrWhiteSpace(element.TransmissionNumber) ? element.TransmissionNumber : "Номер отсутствует", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 8, !string.IsNullOrWhiteSpace(element.MainAxleNumber) ? element.MainAxleNumber : "Номер отсутствует", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 9, !string.IsNullOrWhiteSpace(element.OtherAxleNumbers) ? element.OtherAxleNumbers : "Номер отсутствует", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 10, !string.IsNullOrEmpty(element.Color) ? element.Color : " ", -1);
                    // Series and number are joined with a space, and the number is left-padded
                    // with zeros to six characters. For example, series "AB" and number "123" give
                    // "AB 000123".
                    WordHelper.SetCell(objBook, row, num + 2, 11, (!string.IsNullOrEmpty(element.CheckupSerie) ? element.CheckupSerie + " " : " ") + (!string.IsNullOrEmpty(element.CheckupNumber) ? element.CheckupNumber.ToString().PadLeft(6, '0') : " "), -1);                           
                    WordHelper.SetCell(objBook, row, num + 2, 12, (!string.IsNullOrEmpty(element.PsmSerie) ? element.PsmSerie + " " : " ") + (!string.IsNullOrEmpty(element.PsmNumber) ? element.PsmNumber.ToString().PadLeft(6, '0') : " "), -1);
                    WordHelper.SetCell(objBook, row, num + 2, 13, !string.IsNullOrEmpty(element.Grz) ? element.Grz : " ", -1);
                    WordHelper.SetCell(objBook, row, num + 2, 14, (!string.IsNullOrEmpty(element.SvrSerie) ? element.SvrSerie + " " : " ") + (!string.IsNullOrEmpty(element.SvrNumber) ? element.SvrNumber.ToString().PadLeft(6, '0') : " "), -1);
                    cPath++;
                    num++;
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling the document is shown to the user and not rethrown,
                // and the finally block still releases Word.
                MdiManager.ShowMessage("Ошибка при заполнении свидетельства о залоге.", ex);
            }
            finally
            {
                // book may still be null here when OpenWorkbook failed, and ReleaseWord is called
                // with it anyway.
                WordHelper.ReleaseWord(book, null);
            }
        }

        /// <summary>
        /// Nothing is saved while the form is read-only.
        /// </summary>
        protected override void SaveAndExit()
        {
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.Edit)
                {
                    // result records whether this edit save succeeded, and only a successful save
                    // leads to the SMEV question update below.
                    var result = false;
                    // The first edit save runs with false while AllowSmev is off. When it
                    // succeeds, AllowSmev switches on and the change is announced to the bindings,
                    // so later saves go through the branch that passes true.
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            result = true;
                        }
                    }
                    else
                        result = Save(true);
                    // The update runs only for a statement that already has a database Id and a
                    // save that succeeded. It uses a separate unit of work, and SaveChanges
                    // commits it.
                    if (Model.Id != 0 && result)
                    {
                        using (var uw = new UnitOfWork(false))
                        {
                            if (CreatedFNSSMEVQuestion != null)
                            {
                                // The question is reloaded by Id inside the new unit of work, and
                                // PguId is set on that loaded instance, so it is written when
                                // SaveChanges runs. A question with Id 0 is skipped.
                                if (CreatedFNSSMEVQuestion.Id != 0)
                                    new SMEVQuestionDAO(uw).GetById(CreatedFNSSMEVQuestion.Id).PguId = Model.PguId;
                            }

                            var regioncode = Current.RegionCode;
                            uw.SaveChanges();
                        }
                    }
                }
                else
                {
                    // Execute types other than Edit save once with true, ignore the result, and
                    // skip the SMEV question update.
                    Save(true);
                }
            }
        }

        /// <summary>
        /// This is the inverse of IsReadOnly, exposed as its own property so a binding can use it
        /// directly.
        /// </summary>
        public bool IsNotReadOnly { get { return !IsReadOnly; } }

        /// <summary>
        /// Заполниить данные анкетой из формы выбора
        /// </summary>
        /// <param name="item"></param>
        public void FillByPersonView(PersonView item)
        {
            // Model.IsPhysical decides which DAO loads the full record for item.Id and which set
            // of model fields gets overwritten.
            if (Model.IsPhysical)
            {
                var physPerson = GetDAO<PhysicalPersonDAO>().GetById(item.Id);
                // The activity type is copied only when the selected view item carries one. The
                // value itself comes from the loaded record.
                if (item.ActivityType_Id != null)
                {
                    Model.PhysicalActivityType = physPerson.ActivityType_Id;
                }
                // Every address field is copied, including empty ones, so the model's earlier
                // address values are replaced.
                Model.PhysicalIndex = physPerson.Address.ZipCode;
                Model.PhysicalRegionDistrict = physPerson.Address.RegionDistrict;
                Model.PhysicalCity = physPerson.Address.City;
                Model.PhysicalVillage = physPerson.Address.Village;
                Model.PhysicalStreet = physPerson.Address.Street;
                Model.PhysicalHouseNumber = physPerson.Address.HouseNumber;
                Model.PhysicalBuilding = physPerson.Address.Building;
                Model.PhysicalApartmentNumber = physPerson.Address.ApartmentNumber;
                Model.PhysicalRegion = physPerson.Address.RegionName;
                Model.PhysicalBirthDate = physPerson.BirthDate;

                // Birthplace is a comma-separated list of up to five parts: country, region,
                // district, city and village. The value ",,,," means all parts are empty, and it
                // is skipped so the model keeps its current birthplace fields.
                if (!string.IsNullOrEmpty(physPerson.Birthplace) && physPerson.Birthplace != ",,,,")
                {
                    // A split limit of 5 yields at most five parts, and the fifth part keeps any
                    // further commas. For example, "A,B,,C" gives country A, region B, an empty
                    // district and city C, and leaves the village unchanged.
                    var birthPlaceValues = physPerson.Birthplace.Split(new[] { ',' }, 5);
                    for (int i = 0; i < birthPlaceValues.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                Model.PhysicalBirthCountry = birthPlaceValues[i];
                                break;
                            case 1:
                                Model.PhysicalBirthRegion = birthPlaceValues[i];
                                break;
                            case 2:
                                Model.PhysicalBirthRegionDistrict = birthPlaceValues[i];
                                break;
                            case 3:
                                Model.PhysicalBirthCity = birthPlaceValues[i];
                                break;
                            case 4:
                                Model.PhysicalBirthVillage = birthPlaceValues[i];
                                break;
                            default:
                                throw new IndexOutOfRangeException("Превышено максимальное число пунктов в месте рождения.");
                        }
                    }
                }

                // Citizenship is stored in the model as the country code.
                Model.PhysicalCitizenship = physPerson.Citizenship.CountryCode;
                Model.PhysicalEmail = physPerson.Email;
                Model.EmpoweredFirstname = physPerson.EmpoweredFirstname;
                Model.EmpoweredMiddlename = physPerson.EmpoweredMiddlename;
                Model.EmpoweredSurname = physPerson.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = physPerson.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = physPerson.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = physPerson.EmpoweredIdentityDocumentNumber;
                // Document type codes are copied only when the record has a type. Otherwise the
                // model keeps the type it already had.
                if (physPerson.EmpoweredIdentityDocumentType != null)
                    Model.EmpoweredIdentityDocumentType = physPerson.EmpoweredIdentityDocumentType.Code;
                Model.PhysicalFirstname = physPerson.Firstname;
                Model.PhysicalIdentityDocumentIssued = physPerson.IdentityDocumentIssued;
                Model.PhysicalIdentityDocumentIssueDate = physPerson.IdentityDocumentIssueDate;
                Model.PhysicalIdentityDocumentNumber = physPerson.IdentityDocumentNumber;
                if (physPerson.IdentityDocumentType != null)
                    Model.PhysicalIdentityDocumentType = physPerson.IdentityDocumentType.Code;
                Model.PhysicalInn = physPerson.Inn;
                Model.PhysicalMiddlename = physPerson.Middlename;
                Model.PhysicalOgrn = physPerson.Ogrnip;
                Model.PhysicalPhone = physPerson.PhoneNumber;
                // The person group comes from PhysicalPersonType_Id.
                Model.PhysicalPersonGroup = physPerson.PhysicalPersonType_Id;
                Model.PhysicalSurname = physPerson.Surname;
                Model.PhysicalSnils = physPerson.Snils;
            }
            else
            {
                // Unlike the physical branch, the juridical branch copies the activity type
                // without checking the selected item.
                var juridicalPerson = GetDAO<JuridicalPersonDAO>().GetById(item.Id);
                Model.JuridicalActivityType = juridicalPerson.ActivityType_Id;
                Model.JuridicalIndex = juridicalPerson.Address.ZipCode;
                Model.JuridicalRegionDistrict = juridicalPerson.Address.RegionDistrict;
                Model.JuridicalCity = juridicalPerson.Address.City;
                Model.JuridicalVillage = juridicalPerson.Address.Village;
                Model.JuridicalStreet = juridicalPerson.Address.Street;
                Model.JuridicalHouseNumber = juridicalPerson.Address.HouseNumber;
                Model.JuridicalBuilding = juridicalPerson.Address.Building;
                Model.JuridicalApartmentNumber = juridicalPerson.Address.ApartmentNumber;
                Model.JuridicalRegion = juridicalPerson.Address.RegionName;
                // The actual-address fields receive the same registered address, so after this
                // fill both address sets are identical.
                Model.JuridicalIndexFact = juridicalPerson.Address.ZipCode;
                Model.JuridicalRegionDistrictFact = juridicalPerson.Address.RegionDistrict;
                Model.JuridicalCityFact = juridicalPerson.Address.City;
                Model.JuridicalVillageFact = juridicalPerson.Address.Village;
                Model.JuridicalStreetFact = juridicalPerson.Address.Street;
                Model.JuridicalHouseNumberFact = juridicalPerson.Address.HouseNumber;
                Model.JuridicalBuildingFact = juridicalPerson.Address.Building;
                Model.JuridicalApartmentNumberFact = juridicalPerson.Address.ApartmentNumber;
                Model.JuridicalRegionFact = juridicalPerson.Address.RegionName;
                Model.JuridicalEmail = juridicalPerson.Email;
                Model.EmpoweredFirstname = juridicalPerson.EmpoweredFirstname;
                Model.EmpoweredMiddlename = juridicalPerson.EmpoweredMiddlename;
                Model.EmpoweredSurname = juridicalPerson.EmpoweredSurname;
                Model.EmpoweredIdentityDocumentIssued = juridicalPerson.EmpoweredIdentityDocumentIssued;
                Model.EmpoweredIdentityDocumentIssueDate = juridicalPerson.EmpoweredIdentityDocumentIssueDate;
                Model.EmpoweredIdentityDocumentNumber = juridicalPerson.EmpoweredIdentityDocumentNumber;
                if (juridicalPerson.EmpoweredIdentityDocumentType != null)
                    Model.EmpoweredIdentityDocumentType = juridicalPerson.EmpoweredIdentityDocumentType.Code;
                // The organisation's name and its INN, KPP and OGRN codes overwrite the model's
                // juridical fields.
                Model.JuridicalName = juridicalPerson.Name;
                Model.JuridicalInn = juridicalPerson.Inn;
                Model.JuridicalKpp = juridicalPerson.Kpp;
                Model.JuridicalOgrn = juridicalPerson.Ogrn;
                Model.JuridicalPhone = juridicalPerson.PhoneNumber;
            }
            // A single change notice for Model is raised after all the assignments, so bound
            // controls refresh from the new values together.
            OnPropertyChanged(() => Model);
        }

        public void FillByExisting(bool isPhysical)
        {
            // The selection form runs in Select mode and calls the callback with the chosen
            // PersonView. The current model and its group flags are passed along with it.
            new SelectedPersonDataWinForm().Execute(DataFormExecuteType.Select, item =>
            {
                // Only a person from the statement's own group, physical or juridical, is copied
                // into the model.
                if (item.IsPhysical == Model.IsPhysical)
                    FillByPersonView(item);
                else if (_view != null)
                {
                    // On a group mismatch, the model stays unchanged. The warning appears only
                    // when a view is attached, and without one the mismatch passes silently.
                    _view.ShowMessage("Выбрано лицо не той группы, которая указана в заявлении.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }, Model, Model.IsPhysical, !Model.IsPhysical, false);
        }
    }
}
