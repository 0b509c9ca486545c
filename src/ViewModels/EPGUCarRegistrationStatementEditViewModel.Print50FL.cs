/*
 * Fills the Word template for an individual's vehicle registration statement from the edited
 * model, placeholder by placeholder. Print50FL opens Word and loads the template by its print-type
 * key. It then calls WordHelper.SetTemplate once per named placeholder, in page order, and finally
 * passes the Word handle to ReleaseWord. The local debrief string collects entries for the
 * multi-entry fields DOGOVOR, OTHER and OWNERSHIPDOCUMENT and is reset before each one.
 * Identity-document and aggregate type names are read through GetDAO while the text is built, and
 * most empty values are printed as a single space.
 */
using System;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel
        : AbstractEditViewModel<Core.Data.EPGUCarRegistrationStatement, DAL.EPGU.EPGUCarRegistrationStatementDAO, Views.IEPGUCarRegistrationStatementEditView>
    {

        /// <summary>
        /// печать "Заявления о регистрации ТС" ФЛ ключ 50
        /// </summary>
        public void Print50FL()
        {
            // The two handles opened here are passed together to every SetTemplate call below, and
            // word goes to ReleaseWord at the end, so all filling happens between these two
            // points.
            object word = WordHelper.OpenWorkbook();
            // word is passed by ref, so GetDoc may replace the handle; every later call uses
            // whatever it holds afterwards.
            object wordDoc = WordHelper.GetDoc(Core.Data.Consts.PrintTypeConsts.Print50RegStatementFL, ref word, null, true);
          
            // The inspectorate name comes from Platform.DAL.Common.Current rather than from Model.
            WordHelper.SetTemplate(wordDoc, word, "INSP_NAME", Platform.DAL.Common.Current.Inspectorate.LongPrintName);

            //заполняем поле владельца
            if(!string.IsNullOrEmpty(Model.EmpoweredSurname))
            {
                // When an empowered surname exists, the empowered person is printed as owner;
                // otherwise the physical person is. Example: surname "S", empty first name and
                // null middle name gives "S" + " " + " " + "", that is "S" followed by two spaces.
                WordHelper.SetTemplate(wordDoc, word, "OWNER1",
                    (!string.IsNullOrEmpty(Model.EmpoweredSurname) ? Model.EmpoweredSurname : " ") + " " +
                    (!string.IsNullOrEmpty(Model.EmpoweredFirstname) ? Model.EmpoweredFirstname : " ") +
                    (Model.EmpoweredMiddlename != null ? " " + Model.EmpoweredMiddlename : ""));
            }
            else
            {
                // An empty middle name still adds a trailing space here, because only null
                // suppresses it; for example surname "S", first name "F" and middle name "" print
                // "S F ".
                WordHelper.SetTemplate(wordDoc, word, "OWNER1",
                    (!string.IsNullOrEmpty(Model.PhysicalSurname) ? Model.PhysicalSurname : " ") + " " +
                    (!string.IsNullOrEmpty(Model.PhysicalFirstname) ? Model.PhysicalFirstname : " ") +
                    (Model.PhysicalMiddlename != null ? " " + Model.PhysicalMiddlename : ""));
            }

            #region Заявление о
            // Any service code not listed below, including null or an unknown code, prints the
            // registration wording.
            if (Model.ServiceCode == "CarDeregistration" || Model.ServiceCode == "CarDeregistrationWithWriteOff")
            {
                // Both wording placeholders always get the same text. The comparisons use ordinal,
                // case-sensitive string equality, so a code that differs only in letter case falls
                // through to the registration wording.
                WordHelper.SetTemplate(wordDoc, word, "TEXT1", "снять с учёта");
                WordHelper.SetTemplate(wordDoc, word, "TEXT2", "снять с учёта");
            }
            else if (Model.ServiceCode == "CarRegistrationEdit" || Model.ServiceCode == "CarRegistrationDuplicate" || Model.ServiceCode == "CarRegistrationAggregate")
            {
                // The edit, duplicate and aggregate services share the change-of-registration
                // wording.
                WordHelper.SetTemplate(wordDoc, word, "TEXT1", "изменить рег. данные");
                WordHelper.SetTemplate(wordDoc, word, "TEXT2", "изменить рег. данные");
            }
            else
            {
                WordHelper.SetTemplate(wordDoc, word, "TEXT1", "зарегистрировать");
                WordHelper.SetTemplate(wordDoc, word, "TEXT2", "зарегистрировать");
            }
            #endregion Заявление о

            // The whole PSM line is printed only when both series and number are present;
            // otherwise the field gets a single space.
            WordHelper.SetTemplate(wordDoc, word, "PSM_OLD", 
                (string.IsNullOrEmpty(Model.PsmSerie) || string.IsNullOrEmpty(Model.PsmNumber) ? " " :
                string.Format("ПСМ: {0} {1},{2},", Model.PsmSerie, Model.PsmNumber.PadLeft(6, '0'), 
                (!string.IsNullOrEmpty(Model.PsmIssued) ? Model.PsmIssued : " ")) + (Model.PsmIssueDate != null ? string.Format("{0:dd.MM.yyyy}", Model.PsmIssueDate) : "")));

            // The issue date is appended after the closing comma of the formatted part with no
            // space. Example: series "AB", number "123", empty issuer and null date give "СВР: AB
            // 000123, ,". PadLeft only adds zeros and never shortens a number that is longer than
            // six digits.
            WordHelper.SetTemplate(wordDoc, word, "SW_OLD",
                (string.IsNullOrEmpty(Model.SvrSerie) || string.IsNullOrEmpty(Model.SvrNumber) ? " " :
                string.Format("СВР: {0} {1},{2},", Model.SvrSerie, Model.SvrNumber.PadLeft(6, '0'),
                (!string.IsNullOrEmpty(Model.SvrIssued) ? Model.SvrIssued : " ")) + 
                (Model.SvrIssueDate != null ? string.Format("{0:dd.MM.yyyy}", Model.SvrIssueDate) : "")));

            // debrief is reused as the accumulator for three fields, so it must be cleared before
            // each one is built.
            string debrief = "";
            // (char)32 is a plain space, used to separate consecutive document entries inside one
            // template field.
            const char hangingIndent = (char)32;

            #region Договор(а)
            // Each ownership document becomes "type №number, issuer, dd.MM.yyyy"; the " №number"
            // part is dropped when the number is blank. An empty collection leaves DOGOVOR as an
            // empty string.
            foreach (Core.Data.EPGUOwnershipDocument epguOwnershipDocument in Model.EPGUOwnershipDocument)
            {
                // The separator is added only once something has been written, so the first entry
                // has no leading space; two documents print as "first second".
                if (debrief != "")
                    debrief += hangingIndent;
                var docType = epguOwnershipDocument.OwnershipDocumentType;
                // The document type is printed through its string form, and the number keeps a
                // leading space before "№" only when it is present.
                debrief += string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", 
                    docType, string.IsNullOrWhiteSpace(epguOwnershipDocument.Number) ? string.Empty : " №" + epguOwnershipDocument.Number,
                    epguOwnershipDocument.Issued, epguOwnershipDocument.IssueDate);
            }
            // DOGOVOR receives the accumulated text exactly as built, including an empty string.
            WordHelper.SetTemplate(wordDoc, word, "DOGOVOR", debrief);
            #endregion Договор(а)

            #region Свидетельство регистрации
            // The OTHER field collects SVR, aggregate documents and payment in that order,
            // separated by spaces.
            debrief = "";
            // This is the same SVR expression as for SW_OLD, so a change to one must be made to
            // both.
            debrief += (string.IsNullOrEmpty(Model.SvrSerie) || string.IsNullOrEmpty(Model.SvrNumber) ? " " :
                string.Format("СВР: {0} {1},{2},", Model.SvrSerie, Model.SvrNumber.PadLeft(6, '0'),
                (!string.IsNullOrEmpty(Model.SvrIssued) ? Model.SvrIssued : " ")) +
                (Model.SvrIssueDate != null ? string.Format("{0:dd.MM.yyyy}", Model.SvrIssueDate) : ""));
            // Here debrief is never empty, because a missing SVR still yields " ", so a separator
            // space is always appended; the line with an aggregate loop adds another, so entries
            // can be preceded by two spaces.
            if (debrief != "")
                debrief += hangingIndent;

            #region Документ на агрегат
            // Each aggregate entry is preceded by the separator added above, so the first one
            // follows two spaces.
            foreach (Core.Data.EPGUAggregateDocument epguAggregateDocument in Model.EPGUAggregateDocument)
            {
                if (debrief != "")
                    debrief += hangingIndent;

                // Every aggregate entry starts with this fixed prefix, which comes before the type
                // name.
                debrief += "ДОК-Т НА АГР. ";

                // The aggregate document type is printed through its string form, just like the
                // ownership document type.
                var docType = epguAggregateDocument.AggregateDocumentType;
                // The aggregate type name is loaded from the database per document; a null
                // AggregateType_Id leaves the "{0}: " prefix as just ": ".
                var agType = epguAggregateDocument.AggregateType_Id != null
                                 ? GetDAO<DAL.Registration.AggregateTypeDAO>().GetById(epguAggregateDocument.AggregateType_Id.Value).Name
                                 : null;
                // The type name is upper-cased. Example: a type named "Engine" with document type
                // "T", no number, issuer "X" and an issue date gives "ДОК-Т НА АГР. ENGINE: T, X,
                // " followed by the date as dd.MM.yyyy.
                debrief += string.Format("{0}: {1}{2}, {3}, {4:dd.MM.yyyy}", agType != null ? agType.ToUpper() : string.Empty,
                    docType, string.IsNullOrWhiteSpace(epguAggregateDocument.Number) ? string.Empty : " №" + epguAggregateDocument.Number,
                    epguAggregateDocument.Issued, epguAggregateDocument.IssueDate);
            }
            // This runs even when there are no aggregate documents, so the SVR text and the
            // payment text are then separated by two spaces.
            if (debrief != "")
                debrief += hangingIndent;

            // The same payment text is built again for PAYMENTDOCUMENT on page 2; the two must
            // stay in step.
            if (!string.IsNullOrEmpty(Model.PaymentNumber))
            {
                // The name stays empty for any PaymentType other than 1 or 2.
                string paymentName = "";
                // Only PaymentType 1 and 2 have a name; any other value prints "№ number" with an
                // empty leading name.
                if(Model.PaymentType == 1) paymentName = "Платежное поручение";
                if(Model.PaymentType == 2) paymentName = "Квитанция";
                // Each payment entry ends with a semicolon, and the date uses the same dd.MM.yyyy
                // format as the other documents.
                debrief += string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentName, Model.PaymentNumber, Model.PaymentDate);
            }

            // OTHER gets an empty payment part when there is no payment number. The page 2 field
            // uses a single space in that case instead.
            WordHelper.SetTemplate(wordDoc, word, "OTHER", debrief);
            #endregion Документ на агрегат
            #endregion Свидетельство регистрации

            #region Page 1
            // OWNER2 always shows the physical person, even when OWNER1 showed the empowered one.
            WordHelper.SetTemplate(wordDoc, word, "OWNER2",
                (!string.IsNullOrEmpty(Model.PhysicalSurname) ? Model.PhysicalSurname : " ") + " " +
                (!string.IsNullOrEmpty(Model.PhysicalFirstname) ? Model.PhysicalFirstname : " ") +
                (Model.PhysicalMiddlename != null ? " " + Model.PhysicalMiddlename : ""));

            // The birth date is formatted only when present; otherwise the field gets a single
            // space.
            WordHelper.SetTemplate(wordDoc, word, "BIRTHDAY", Model.PhysicalBirthDate != null ? string.Format("{0:dd.MM.yyyy}", Model.PhysicalBirthDate) : " ");

            // A null document type prints " ", so the text starts with two spaces. A null number,
            // issuer or issue date becomes empty text between the commas.
            WordHelper.SetTemplate(wordDoc, word, "PERSONIDENTITYDOC", 
                    string.Format("{0} {1}, {2}, {3}",
                    (Model.PhysicalIdentityDocumentType == null ? " " : GetDAO<DAL.NSI.IdentityDocumentTypeDAO>().GetByCode(Model.PhysicalIdentityDocumentType.Value).Name),
                    Model.PhysicalIdentityDocumentNumber,
                    Model.PhysicalIdentityDocumentIssued,
                    string.Format("{0:dd.MM.yyyy}", Model.PhysicalIdentityDocumentIssueDate)));

            // PhysicalAddress is a member of this view model, not of Model, so its value depends
            // on state held elsewhere in the class.
            WordHelper.SetTemplate(wordDoc, word, "ADDRESS", PhysicalAddress != null ? PhysicalAddress.FullAddress : " ");

            // The INN is passed as is, with no single-space fallback.
            WordHelper.SetTemplate(wordDoc, word, "INN", Model.PhysicalInn);

            WordHelper.SetTemplate(wordDoc, word, "PERSONPHONENUMBER", !string.IsNullOrEmpty(Model.PhysicalPhone) ? Model.PhysicalPhone : " ");

            // The empowered person is printed here whether or not one exists; with all name parts
            // empty or null the field is three spaces.
            WordHelper.SetTemplate(wordDoc, word, "DOV_OWNER", 
                (!string.IsNullOrEmpty(Model.EmpoweredSurname) ? Model.EmpoweredSurname : " ") + " " +
                (!string.IsNullOrEmpty(Model.EmpoweredFirstname) ? Model.EmpoweredFirstname : " ") +
                (Model.EmpoweredMiddlename != null ? " " + Model.EmpoweredMiddlename : ""));

            WordHelper.SetTemplate(wordDoc, word, "DOV_BIRTHDAY", Model.EmpoweredBirthDate != null ? string.Format("{0:dd.MM.yyyy}", Model.EmpoweredBirthDate) : " ");

            // This is built the same way as the physical person's identity document, but from the
            // Empowered fields.
            WordHelper.SetTemplate(wordDoc, word, "DOV_PASSPORT",
                    string.Format("{0} {1}, {2}, {3}",
                    (Model.EmpoweredIdentityDocumentType == null ? " " : GetDAO<DAL.NSI.IdentityDocumentTypeDAO>().GetByCode(Model.EmpoweredIdentityDocumentType.Value).Name),
                    Model.EmpoweredIdentityDocumentNumber,
                    Model.EmpoweredIdentityDocumentIssued,
                    string.Format("{0:dd.MM.yyyy}", Model.EmpoweredIdentityDocumentIssueDate)));

            // The car name and the mark are joined by a space; when both are empty the field is
            // three spaces.
            WordHelper.SetTemplate(wordDoc, word, "MARK", 
                    (!string.IsNullOrEmpty(Model.CarName) ? Model.CarName : " ") + " " +
                    (!string.IsNullOrEmpty(Model.Mark) ? Model.Mark : " "));

            // GOSNUM and the page 2 GRZ field print the same value.
            WordHelper.SetTemplate(wordDoc, word, "GOSNUM", !string.IsNullOrEmpty(Model.Grz) ? Model.Grz : " ");

            WordHelper.SetTemplate(wordDoc, word, "COLOR", !string.IsNullOrEmpty(Model.Color) ? Model.Color : " ");

            WordHelper.SetTemplate(wordDoc, word, "WORKNUMBER", !string.IsNullOrEmpty(Model.WorkNumber) ? Model.WorkNumber : " ");

            // IssueYear is already a string; ToString returns it unchanged.
            WordHelper.SetTemplate(wordDoc, word, "OUTPUT_YEAR", !string.IsNullOrEmpty(Model.IssueYear) ? Model.IssueYear.ToString() : " ");

            WordHelper.SetTemplate(wordDoc, word, "ENGINE", !string.IsNullOrEmpty(Model.EngineNumber) ? Model.EngineNumber : " ");

            WordHelper.SetTemplate(wordDoc, word, "MOST_NUM", !string.IsNullOrEmpty(Model.MainAxleNumber) ? Model.MainAxleNumber : " ");

            WordHelper.SetTemplate(wordDoc, word, "KPP_NUM", !string.IsNullOrEmpty(Model.TransmissionNumber) ? Model.TransmissionNumber : " " );

            // The full "series number" text is printed only when both parts are present, so the
            // inner fallbacks are never used. Example: "AB" and "123" give "AB 000123".
            WordHelper.SetTemplate(wordDoc, word, "PSM",
                (!string.IsNullOrEmpty(Model.PsmSerie) && !string.IsNullOrEmpty(Model.PsmNumber) ? 
                string.Format("{0} {1}", !string.IsNullOrEmpty(Model.PsmSerie) ? Model.PsmSerie: " ",
                    !string.IsNullOrEmpty(Model.PsmNumber) ? Model.PsmNumber.PadLeft(6, '0') : " ") : " "));

            // OSAGO numbers are zero-padded to eleven digits; the "0" fallback is never reached
            // because the outer check already requires a non-empty number.
            WordHelper.SetTemplate(wordDoc, word, "OSAGO1",
                (!string.IsNullOrEmpty(Model.OsagoSerie) && !string.IsNullOrEmpty(Model.OsagoNumber) ?
                string.Format("{0} {1}, {2}", !string.IsNullOrEmpty(Model.OsagoSerie) ? Model.OsagoSerie : " ",
                    !string.IsNullOrEmpty(Model.OsagoNumber) ? Model.OsagoNumber.PadLeft(11, '0') : "0",
                    !string.IsNullOrEmpty(Model.OsagoInsuranceCompany) ? Model.OsagoInsuranceCompany : " ") : " "));

            // The statement date is split across three placeholders: the two-digit day, the month
            // name from StringMonth and the four-digit year.
            WordHelper.SetTemplate(wordDoc, word, "Day2",string.Format("{0:dd}", Model.StatementDate));
            // StatementDate must have a value here: .Value throws InvalidOperationException on
            // null, while the dd and yyyy formats above would only print empty text.
            WordHelper.SetTemplate(wordDoc, word, "Month2", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(wordDoc, word, "Year2", string.Format("{0:yyyy}", Model.StatementDate));

            #endregion Page 1

            #region Страница 2

            // This is built the same way as PSM, but from the SVR fields.
            WordHelper.SetTemplate(wordDoc, word, "SVRSERIENUMBER", 
                (!string.IsNullOrEmpty(Model.SvrSerie) && !string.IsNullOrEmpty(Model.SvrNumber) ? 
                string.Format("{0} {1}", !string.IsNullOrEmpty(Model.SvrSerie) ? Model.SvrSerie : " ",
                    !string.IsNullOrEmpty(Model.SvrNumber) ? Model.SvrNumber.PadLeft(6, '0') : " ") : " "));
            // This repeats the page 1 PSM text for page 2.
            WordHelper.SetTemplate(wordDoc, word, "PSMSERIENUMBER", 
                (!string.IsNullOrEmpty(Model.PsmSerie) && !string.IsNullOrEmpty(Model.PsmNumber) ? 
                string.Format("{0} {1}", !string.IsNullOrEmpty(Model.PsmSerie) ? Model.PsmSerie : " ",
                    !string.IsNullOrEmpty(Model.PsmNumber) ? Model.PsmNumber.PadLeft(6, '0') : " ") : " "));

            // The accumulator is cleared so that the OTHER text does not carry over into this
            // field.
            debrief = "";
            // Repeats the DOGOVOR text for the page 2 OWNERSHIPDOCUMENT field; keep both formats
            // identical.
            foreach (Core.Data.EPGUOwnershipDocument epguOwnershipDocument in Model.EPGUOwnershipDocument)
            {
                if (debrief != "")
                    debrief += hangingIndent;

                var docType = epguOwnershipDocument.OwnershipDocumentType;
                debrief += string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}",
                    docType,  string.IsNullOrWhiteSpace(epguOwnershipDocument.Number) ? string.Empty : " №" + epguOwnershipDocument.Number,
                    epguOwnershipDocument.Issued, epguOwnershipDocument.IssueDate);
            }

            // An empty collection leaves this field as an empty string, unlike most fields, which
            // fall back to a space.
            WordHelper.SetTemplate(wordDoc, word, "OWNERSHIPDOCUMENT", debrief);

            WordHelper.SetTemplate(wordDoc, word, "GRZ", !string.IsNullOrEmpty(Model.Grz) ? Model.Grz : " ");

            // The transit number appears only on page 2.
            WordHelper.SetTemplate(wordDoc, word, "TRANZIT", !string.IsNullOrEmpty(Model.TranzitNumber) ? Model.TranzitNumber : " ");

            // The text matches OSAGO1, with the number padded to eleven digits; for example "123"
            // becomes "00000000123".
            WordHelper.SetTemplate(wordDoc, word, "OSAGO2",
                (!string.IsNullOrEmpty(Model.OsagoSerie) && !string.IsNullOrEmpty(Model.OsagoNumber) ?
                    string.Format("{0} {1}, {2}", !string.IsNullOrEmpty(Model.OsagoSerie) ? Model.OsagoSerie : " ",
                    !string.IsNullOrEmpty(Model.OsagoNumber) ? Model.OsagoNumber.PadLeft(11, '0') : "0",
                    !string.IsNullOrEmpty(Model.OsagoInsuranceCompany) ? Model.OsagoInsuranceCompany : " ") : " "));

            // The single-space default is used when there is no payment number.
            string document = " ";
            if (!string.IsNullOrEmpty(Model.PaymentNumber))
            {
                string paymentName = "";
                if(Model.PaymentType == 1) paymentName = "Платежное поручение";
                if(Model.PaymentType == 2) paymentName = "Квитанция";
                // The format matches the payment part of OTHER exactly.
                document = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentName, Model.PaymentNumber, Model.PaymentDate);
            }
            WordHelper.SetTemplate(wordDoc, word, "PAYMENTDOCUMENT", document);

            // This repeats the page 1 date trio for page 2 and, like it, reads StatementDate.Value
            // for the month.
            WordHelper.SetTemplate(wordDoc, word, "Day3", string.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(wordDoc, word, "Month3", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(wordDoc, word, "Year3", string.Format("{0:yyyy}", Model.StatementDate));
            #endregion Страница 2

            #region Страница 3
            // Page 3 fields are filled with spaces of fixed widths so the template placeholders
            // are replaced and leave blank room for handwritten entries.
            WordHelper.SetTemplate(wordDoc, word, "Day4", "   ");
            WordHelper.SetTemplate(wordDoc, word, "Month4", "    ");
            WordHelper.SetTemplate(wordDoc, word, "Year4", "         ");
            WordHelper.SetTemplate(wordDoc, word, "Hour4", "  ");
            WordHelper.SetTemplate(wordDoc, word, "Minute4", "  ");
            // The fixed widths differ for each placeholder and set how much blank room each one
            // leaves.
            WordHelper.SetTemplate(wordDoc, word, "Day5", "     ");
            WordHelper.SetTemplate(wordDoc, word, "Month5", " ");
            WordHelper.SetTemplate(wordDoc, word, "Year5", "         ");
            // The issued-document fields on page 3 are always blank, whatever the model holds.
            WordHelper.SetTemplate(wordDoc, word, "ISSUEDSVR", " ");
            WordHelper.SetTemplate(wordDoc, word, "ISSUEDPSM", " ");
            WordHelper.SetTemplate(wordDoc, word, "ISSUEDGRZ", " ");
            WordHelper.SetTemplate(wordDoc, word, "ISSUEDTRANZIT", " ");
            #endregion Страница 3

            // The statement date is printed a third time, with the same format and the same need
            // for a value.
            WordHelper.SetTemplate(wordDoc, word, "Day6", string.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(wordDoc, word, "Month6", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(wordDoc, word, "Year6", string.Format("{0:yyyy}", Model.StatementDate));

            // Hands the Word instance to the helper once every placeholder has been set.
            WordHelper.ReleaseWord(word, null);
        }
    }
}
