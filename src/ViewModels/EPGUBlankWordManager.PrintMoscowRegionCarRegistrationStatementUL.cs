/*
 * Fills a Word template for a vehicle registration statement by a legal entity from one
 * EPGUCarRegistrationStatementArgument, then hands Word back through WordHelper.ReleaseWord. The
 * single static method opens Word, loads the template picked by a print-type constant, and writes
 * every placeholder with WordHelper.SetTemplate against the same document and application pair.
 * Most missing text values become a single space. Long free-text values are spread over numbered
 * placeholders (such as ADDRESS/ADDRESS1 or DOGOVOR/DOGOVOR1/DOGOVOR2) by ReportHelper's
 * first/rest helpers at fixed character limits, with commas stripped only when removeCommas is
 * set. The document must be obtained before any placeholder is written, and ReleaseWord runs last.
 */
using System;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Common.Platform;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.EPGU.EPGUInfo;
using IS.GTNExpert.DAL.EPGU.Mapping.EPGUTShipmentNotificationInfoMapping;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.Stealing.Abstract;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Abstract;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ReportManager;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Writes every placeholder of the statement template from item.statement, plus
        /// item.address and item.empoweredIdentityDocumentTypeName, and passes removeCommas to
        /// ReportHelper.RemoveCommas for each value that may be split across rows.
        /// printItem.StatementDate must have a value: the Month2 line reads .Value and throws
        /// InvalidOperationException on null. Reaching that line means the earlier placeholders are
        /// already filled.
        /// </summary>
        public static void PrintMoscowRegionCarRegistrationStatementUL(EPGUCarRegistrationStatementArgument item, bool removeCommas)
        {
            // The application comes from OpenWorkbook and is passed to GetDoc by ref. GetDoc can
            // therefore replace the instance that every later SetTemplate call and ReleaseWord
            // use.
            var application = WordHelper.OpenWorkbook();
            //Получаем документ
            var currentDocument = WordHelper.GetDoc(PrintTypeConsts.Print50RegStatementULNew, ref application);
            // printItem supplies almost every value. The owner's address and the identity document
            // type name come from item itself.
            var printItem = item.statement;
            // A missing name prints as a single space. ClaimNumber on the next line falls back to
            // String.Empty instead.
            WordHelper.SetTemplate(currentDocument, application, "OWNER1", !String.IsNullOrEmpty(printItem.JuridicalName) ? printItem.JuridicalName : " ");
            WordHelper.SetTemplate(currentDocument, application, "ClaimNumber", !String.IsNullOrEmpty(printItem.CustomClaimNumber) ? printItem.CustomClaimNumber : String.Empty);
            // The 34-character limit decides between one and two address rows. A 34-character
            // address goes whole into ADDRESS and ADDRESS1 gets a space. At 35 characters the same
            // address goes through GetFirstTillWhitespace and GetRestFromWhitespace with the same
            // limit, filling both rows.
            var address = !String.IsNullOrEmpty(item.address) ? item.address : " ";
            const int addressFirstRowLen = 34;
            if (address.Length > addressFirstRowLen)
            {
                // Both calls receive the same limit, so the first-row text and the remainder are
                // taken from one split point. Each part is then filtered by RemoveCommas
                // separately.
                WordHelper.SetTemplate(currentDocument, application, "ADDRESS", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(address, addressFirstRowLen), removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "ADDRESS1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(address, addressFirstRowLen), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(currentDocument, application, "ADDRESS", ReportHelper.RemoveCommas(address, removeCommas));
                // The second row is set to a space, not left untouched, so the ADDRESS1
                // placeholder is still replaced when the address fits on one row.
                WordHelper.SetTemplate(currentDocument, application, "ADDRESS1", " ");
            }

            WordHelper.SetTemplate(currentDocument, application, "INN", !String.IsNullOrEmpty(printItem.JuridicalInn) ? printItem.JuridicalInn : " ");
            WordHelper.SetTemplate(currentDocument, application, "OGRN", !String.IsNullOrEmpty(printItem.JuridicalOgrn) ? printItem.JuridicalOgrn : " ");
            WordHelper.SetTemplate(currentDocument, application, "KPP", !String.IsNullOrEmpty(printItem.JuridicalKpp) ? printItem.JuridicalKpp : " ");
            // Picks the action phrase that starts the TEXT field. The phrase depends on
            // ServiceCode and uses the matching reason property when it has non-whitespace
            // content, or a fixed phrase otherwise. IsNullOrWhiteSpace here means a reason made
            // only of spaces counts as missing.
            var reason = String.Empty;
            var serviceCode = printItem.ServiceCode;
            // Both deregistration codes share the ReasonForDeregistration field. Only the fallback
            // phrase differs: "CarDeregistrationWithWriteOff" with a blank reason yields "снять с
            // учёта в связи со списанием".
            if (serviceCode == "CarDeregistration" || serviceCode == "CarDeregistrationWithWriteOff")
            {
                if (!String.IsNullOrWhiteSpace(printItem.ReasonForDeregistration))
                {
                    reason = printItem.ReasonForDeregistration;
                }
                else
                {
                    reason = serviceCode == "CarDeregistration" ? "снять с учёта" : "снять с учёта в связи со списанием";
                }
            }
            else if (serviceCode == "CarRegistrationEdit")
            {
                // ReasonOfChange is checked before ReasonForEdit. When both are filled,
                // ReasonOfChange wins.
                if (!String.IsNullOrWhiteSpace(printItem.ReasonOfChange))
                {
                    reason = printItem.ReasonOfChange;
                }
                else if (!String.IsNullOrWhiteSpace(printItem.ReasonForEdit))
                {
                    reason = printItem.ReasonForEdit;
                }
                else
                {
                    reason = "изменить рег. данные";
                }
            }
            else if (serviceCode == "CarRegistrationUsedDuplicate" || serviceCode == "CarRegistrationAggregate")
            {
                if (!String.IsNullOrWhiteSpace(printItem.ReasonDuplicate))
                {
                    reason = printItem.ReasonDuplicate;
                }
                else
                {
                    reason = "выдать дубликат";
                }
            }
            else
            {
                // Any other ServiceCode, including null, lands here and uses
                // ReasonForRegistration.
                if (!String.IsNullOrWhiteSpace(printItem.ReasonForRegistration))
                {
                    reason = printItem.ReasonForRegistration;
                }
                else
                {
                    reason = "зарегистрировать";
                }
            }

            // Car name, mark and plate are appended with a space before each one, and a missing
            // part still adds its own space. With the default "зарегистрировать" (16 characters)
            // and all three parts missing, the result is 22 characters: the phrase plus six
            // spaces.
            reason = reason
                      + " " + (!String.IsNullOrEmpty(printItem.CarName) ? printItem.CarName : " ")
                      + " " + (!String.IsNullOrEmpty(printItem.Mark) ? printItem.Mark : " ")
                      + " " + (!String.IsNullOrEmpty(printItem.Grz) ? printItem.Grz : " ");

            // The 80-character threshold follows the same two-row rule as the address, targeting
            // TEXT and TEXT1.
            if (reason.Length > 80)
            {
                WordHelper.SetTemplate(currentDocument, application, "TEXT", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(reason, 80), removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "TEXT1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(reason, 80), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(currentDocument, application, "TEXT", ReportHelper.RemoveCommas(reason, removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "TEXT1", " ");
            }


            // Series fields are printed as given. Only the number fields below are zero-padded.
            WordHelper.SetTemplate(currentDocument, application, "PSMSERIA", !String.IsNullOrEmpty(printItem.PsmSerie) ? printItem.PsmSerie : " ");
            WordHelper.SetTemplate(currentDocument, application, "SVRSERIA", !String.IsNullOrEmpty(printItem.SvrSerie) ? printItem.SvrSerie : " ");
            // PadLeft only lengthens a number to 6 characters: "1234" becomes "001234", and a
            // longer number is printed unchanged.
            WordHelper.SetTemplate(currentDocument, application, "PSMNUMBER", !String.IsNullOrEmpty(printItem.PsmNumber) ? printItem.PsmNumber.PadLeft(6, '0') : " ");
            WordHelper.SetTemplate(currentDocument, application, "SVRNUMBER", !String.IsNullOrEmpty(printItem.SvrNumber) ? printItem.SvrNumber.PadLeft(6, '0') : " ");
            // Issue dates are formatted dd.MM.yyyy only when the nullable date has a value.
            // Otherwise the field gets a space.
            WordHelper.SetTemplate(currentDocument, application, "PSMISSUEDATE", printItem.PsmIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", printItem.PsmIssueDate) : " ");
            WordHelper.SetTemplate(currentDocument, application, "SVRISSUEDATE", printItem.SvrIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", printItem.SvrIssueDate) : " ");
            WordHelper.SetTemplate(currentDocument, application, "OSAGOSERIA", !String.IsNullOrEmpty(printItem.OsagoSerie) ? printItem.OsagoSerie : " ");
            // The insurance policy number is padded to 11 digits, the same width used again for
            // OSAGO2.
            WordHelper.SetTemplate(currentDocument, application, "OSAGONUMBER", !String.IsNullOrEmpty(printItem.OsagoNumber) ? printItem.OsagoNumber.PadLeft(11, '0') : " ");

            // The policy start and end dates are each split into a dd.MM part and a two-digit yy
            // part, written to separate placeholders. A missing date blanks both parts.
            var fl = printItem.OsagoStartDate.HasValue;
            WordHelper.SetTemplate(currentDocument, application, "DAYMONTHBEGIN", fl ? String.Format("{0:dd.MM}", printItem.OsagoStartDate) : " ");
            WordHelper.SetTemplate(currentDocument, application, "YEARBEGIN", fl ? String.Format("{0:yy}", printItem.OsagoStartDate) : " ");
            var flag = printItem.OsagoEndDate.HasValue;

            WordHelper.SetTemplate(currentDocument, application, "DAYMONTHEND", flag ? String.Format("{0:dd.MM}", printItem.OsagoEndDate) : " ");
            WordHelper.SetTemplate(currentDocument, application, "YEAREND", flag ? String.Format("{0:yy}", printItem.OsagoEndDate) : " ");
            // MARKGRZ repeats the car name, mark and plate triple that was appended to the reason
            // text, with the same single-space fallbacks.
            WordHelper.SetTemplate(currentDocument, application, "MARKGRZ", (!String.IsNullOrEmpty(printItem.CarName) ? printItem.CarName : " ")
                                                                            + " " + (!String.IsNullOrEmpty(printItem.Mark) ? printItem.Mark : " ")
                                                                            + " " + (!String.IsNullOrEmpty(printItem.Grz) ? printItem.Grz : " "));
            // Only a value equal to true prints ДА. False, or any other value the comparison
            // treats as not true, prints НЕТ.
            WordHelper.SetTemplate(currentDocument, application, "ISBEACON", printItem.ThereIsBeacon != true ? "НЕТ" : "ДА");
            var ownershipDocument = string.Empty;

            // The list keeps one formatted string per ownership document. It is joined twice: once
            // here for the split DOGOVOR rows, and once later, unsplit, for OWNERSHIPDOCUMENT.
            var sb = new System.Collections.Generic.List<String>();

            foreach (var ownershipDocumentInfo in printItem.EPGUOwnershipDocument)
            {
                // Each entry is the document type directly followed by " №" and the number
                // (omitted when blank), then ", issuer, dd.MM.yyyy". A document with an empty
                // number therefore reads type, comma, issuer, comma, date.
                sb.Add(ownershipDocumentInfo.OwnershipDocumentType + String.Format("{0}, {1}, {2:dd.MM.yyyy}",
                                                          String.IsNullOrWhiteSpace(ownershipDocumentInfo.Number) ? String.Empty : " №" + ownershipDocumentInfo.Number,
                                                          ownershipDocumentInfo.Issued,
                                                          ownershipDocumentInfo.IssueDate));
            }
            // Entries are separated by single spaces. An empty EPGUOwnershipDocument collection
            // gives an empty string, which then falls into the one-row branch below.
            ownershipDocument = string.Join(" ", sb);

            // Ownership text uses three rows: up to about 39 characters on DOGOVOR, then the
            // remainder split at 104 characters between DOGOVOR1 and DOGOVOR2.
            const int ownershipFirstRowLen = 39;
            if (ownershipDocument.Length > ownershipFirstRowLen)
            {
                var f1 = ReportHelper.GetFirstTillWhitespace(ownershipDocument, ownershipFirstRowLen);
                WordHelper.SetTemplate(currentDocument, application, "DOGOVOR", ReportHelper.RemoveCommas(f1, removeCommas));
                // Replace removes every occurrence of the first-row text from the string. What
                // remains is measured against the second-row limit.
                ownershipDocument = ownershipDocument.Replace(f1, string.Empty);
                const int ownershipSecondRowLen = 104;
                if (ownershipDocument.Length > ownershipSecondRowLen)
                {
                    WordHelper.SetTemplate(currentDocument, application, "DOGOVOR1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(ownershipDocument, ownershipSecondRowLen), removeCommas));
                    WordHelper.SetTemplate(currentDocument, application, "DOGOVOR2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(ownershipDocument, ownershipSecondRowLen), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(currentDocument, application, "DOGOVOR1", ReportHelper.RemoveCommas(ownershipDocument, removeCommas));
                    WordHelper.SetTemplate(currentDocument, application, "DOGOVOR2", " ");
                }
            }
            else
            {
                // Short text fills DOGOVOR alone. The other two rows get a space so their
                // placeholders are still replaced.
                WordHelper.SetTemplate(currentDocument, application, "DOGOVOR", ReportHelper.RemoveCommas(ownershipDocument, removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "DOGOVOR1", " ");
                WordHelper.SetTemplate(currentDocument, application, "DOGOVOR2", " ");
            }

            // paymentDoc stays empty unless a payment number exists. In that case OTHER gets the
            // filtered empty string and PAYMENTDOCUMENT gets an empty string.
            var paymentDoc = string.Empty;

            // Добавление информации о платежных документах
            if (!String.IsNullOrEmpty(printItem.PaymentNumber))
            {
                string payment = string.Empty;
                // PaymentType 1 and 2 map to document names. Any other value leaves the name
                // empty, so the formatted text starts with " № " followed by the number.
                if (printItem.PaymentType == 1)
                {
                    payment = "Платежное поручение";
                }
                if (printItem.PaymentType == 2)
                {
                    payment = "Квитанция";
                }

                // The date is formatted dd.MM.yyyy straight from PaymentDate in the same format
                // call.
                paymentDoc = String.Format("{0} № {1} {2:dd.MM.yyyy}", payment, printItem.PaymentNumber, printItem.PaymentDate);
            }

            // Определение числа символов в одной строке
            const int paymentDocStringLength = 68;

            // Payment text longer than 68 characters is split between OTHER and OTHER1 by the same
            // first/rest pair used for the address.
            if (paymentDoc.Length > paymentDocStringLength)
            {
                WordHelper.SetTemplate(currentDocument, application, "OTHER", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(paymentDoc, paymentDocStringLength), removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "OTHER1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(paymentDoc, paymentDocStringLength), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(currentDocument, application, "OTHER", ReportHelper.RemoveCommas(paymentDoc, removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "OTHER1", " ");
            }
            // MARK holds only car name and mark, without the plate that MARKGRZ adds.
            WordHelper.SetTemplate(currentDocument, application, "MARK", (!string.IsNullOrEmpty(printItem.CarName) ? printItem.CarName : " ")
                                                                         + " " + (!string.IsNullOrEmpty(printItem.Mark) ? printItem.Mark : " "));
            // OriginFactory is passed as it is, with no space fallback, unlike the neighbouring
            // fields.
            WordHelper.SetTemplate(currentDocument, application, "ZAVOD", printItem.OriginFactory);
            WordHelper.SetTemplate(currentDocument, application, "GOSNUM", !string.IsNullOrEmpty(printItem.Grz) ? printItem.Grz : " ");
            WordHelper.SetTemplate(currentDocument, application, "COLOR", !string.IsNullOrEmpty(printItem.Color) ? printItem.Color : " ");
            WordHelper.SetTemplate(currentDocument, application, "WORKNUMBER", !string.IsNullOrEmpty(printItem.WorkNumber) ? printItem.WorkNumber : " ");
            // IssueYear is tested with IsNullOrEmpty, so it is a string here and ToString returns
            // the same text.
            WordHelper.SetTemplate(currentDocument, application, "OUTPUT_YEAR", !string.IsNullOrEmpty(printItem.IssueYear) ? printItem.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(currentDocument, application, "ENGINE", !string.IsNullOrEmpty(printItem.EngineNumber) ? printItem.EngineNumber : " ");
            WordHelper.SetTemplate(currentDocument, application, "MOST_NUM", !string.IsNullOrEmpty(printItem.MainAxleNumber) ? printItem.MainAxleNumber : " ");
            WordHelper.SetTemplate(currentDocument, application, "KPP_NUM", !string.IsNullOrEmpty(printItem.TransmissionNumber) ? printItem.TransmissionNumber : " ");
            // DATE uses the full dd.MM.yyyy form of the statement date. The Day/Month/Year
            // placeholder groups further down reuse the same date.
            WordHelper.SetTemplate(currentDocument, application, "DATE", string.Format("{0:dd.MM.yyyy}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "INDEX", !string.IsNullOrEmpty(printItem.JuridicalIndex) ? printItem.JuridicalIndex : " ");
            WordHelper.SetTemplate(currentDocument, application, "PHONE", !string.IsNullOrEmpty(printItem.JuridicalPhone) ? printItem.JuridicalPhone : " ");
            WordHelper.SetTemplate(currentDocument, application, "EMAIL", !string.IsNullOrEmpty(printItem.JuridicalEmail) ? printItem.JuridicalEmail : " ");

            // The representative's name is surname, a space, then first name, each defaulting to a
            // space. The middle name is appended with a leading space whenever it is non-null, so
            // an empty middle name adds only a trailing space.
            WordHelper.SetTemplate(currentDocument, application, "DOV_OWNER",
                (!string.IsNullOrEmpty(printItem.EmpoweredSurname) ? printItem.EmpoweredSurname : " ")
                + " " + (!string.IsNullOrEmpty(printItem.EmpoweredFirstname) ? printItem.EmpoweredFirstname : " ")
                + (printItem.EmpoweredMiddlename != null ? " " + printItem.EmpoweredMiddlename : string.Empty));
            // The identity line is "type number, issuer, date". Its commas and spaces are always
            // present, so it is never empty even when every value is missing. The type name is
            // read from item rather than printItem.
            var findov = string.Format("{0} {1}, {2}, {3}",
                    item.empoweredIdentityDocumentTypeName,
                    printItem.EmpoweredIdentityDocumentNumber,
                    printItem.EmpoweredIdentityDocumentIssued,
                    string.Format("{0:dd.MM.yyyy}", printItem.EmpoweredIdentityDocumentIssueDate));

            // Same three-row scheme as the ownership text: 52 characters for DOV_PASSPORT, then
            // the remainder split at 102 characters between DOV_PASSPORT1 and DOV_PASSPORT2.
            const int dovPasportFirstRowLen = 52;
            if (findov.Length > dovPasportFirstRowLen)
            {
                var f1 = ReportHelper.GetFirstTillWhitespace(findov, dovPasportFirstRowLen);
                WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT", ReportHelper.RemoveCommas(f1, removeCommas));
                // As with DOGOVOR, Replace removes the first-row text wherever it occurs, and the
                // rest is measured for the second and third rows.
                findov = findov.Replace(f1, string.Empty);
                const int dovPasportSecondRowLen = 102;
                if (findov.Length > dovPasportSecondRowLen)
                {
                    WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(findov, dovPasportSecondRowLen), removeCommas));
                    WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(findov, dovPasportSecondRowLen), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT1", ReportHelper.RemoveCommas(findov, removeCommas));
                    WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT2", " ");
                }
            }
            else
            {

                WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT", ReportHelper.RemoveCommas(findov, removeCommas));
                WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT1", " ");
                WordHelper.SetTemplate(currentDocument, application, "DOV_PASSPORT2", " ");
            }
            WordHelper.SetTemplate(currentDocument, application, "DOV_PHONE", !string.IsNullOrEmpty(printItem.EmpoweredPhone) ? printItem.EmpoweredPhone : " ");
            WordHelper.SetTemplate(currentDocument, application, "DOV_MAIL", !string.IsNullOrEmpty(printItem.EmpoweredEmail) ? printItem.EmpoweredEmail : " ");
            WordHelper.SetTemplate(currentDocument, application, "DOV_ADDRESS", !string.IsNullOrEmpty(printItem.EmpoweredAddressString) ? printItem.EmpoweredAddressString : " ");
            WordHelper.SetTemplate(currentDocument, application, "DOV_BIRTHDAY", printItem.EmpoweredBirthDate.HasValue ? String.Format("{0:dd.MM.yyyy}", printItem.EmpoweredBirthDate) : " ");
            // The authority document is printed as three pieces: its name, its number prefixed
            // with "№", and its dd.MM.yyyy date. Each missing piece prints as a space.
            WordHelper.SetTemplate(currentDocument, application, "DocumentType", !string.IsNullOrEmpty(printItem.DocumentConfirmingAuthority) ? printItem.DocumentConfirmingAuthority : " ");
            WordHelper.SetTemplate(currentDocument, application, "DocumentNumber", !string.IsNullOrEmpty(printItem.DocumentConfirmingAuthorityNumber) ? "№" + printItem.DocumentConfirmingAuthorityNumber : " ");
            WordHelper.SetTemplate(currentDocument, application, "DocumentData", printItem.DocumentConfirmingAuthorityData.HasValue ? String.Format("{0:dd.MM.yyyy}", printItem.DocumentConfirmingAuthorityData) : " ");
            // Day2/Month2/Year2 print the statement date as day, month name and four-digit year.
            // The month name comes from StringMonth.GetStringMonth given the month number 1 to 12.
            WordHelper.SetTemplate(currentDocument, application, "Day2", string.Format("{0:dd}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Month2", StringMonth.GetStringMonth(printItem.StatementDate.Value.Month));
            WordHelper.SetTemplate(currentDocument, application, "Year2", string.Format("{0:yyyy}", printItem.StatementDate));
            // This field receives the full joined list of ownership documents.
            WordHelper.SetTemplate(currentDocument, application, "OWNERSHIPDOCUMENT", string.Join(" ", sb));
            // GRZ repeats the plate already written to GOSNUM, with the same space fallback.
            WordHelper.SetTemplate(currentDocument, application, "GRZ", !string.IsNullOrEmpty(printItem.Grz) ? printItem.Grz : " ");
            WordHelper.SetTemplate(currentDocument, application, "TRANZIT", !string.IsNullOrEmpty(printItem.TranzitNumber) ? printItem.TranzitNumber : " ");
            // OSAGO2 is filled only when both policy series and number are present, giving "series
            // number, insurer" with the number padded to 11 digits. Otherwise the field is a
            // single space.
            WordHelper.SetTemplate(currentDocument, application, "OSAGO2", (!string.IsNullOrEmpty(printItem.OsagoSerie) && !string.IsNullOrEmpty(printItem.OsagoNumber) ? string.Format("{0} {1}, {2}", (!string.IsNullOrEmpty(printItem.OsagoSerie) ? printItem.OsagoSerie : " "),
                (!string.IsNullOrEmpty(printItem.OsagoNumber) ? printItem.OsagoNumber.PadLeft(11, '0') : "0"),
                (!string.IsNullOrEmpty(printItem.OsagoInsuranceCompany) ? printItem.OsagoInsuranceCompany : " "))
                : " "));
            // The unsplit payment text goes here without RemoveCommas, so commas are kept whatever
            // removeCommas is.
            WordHelper.SetTemplate(currentDocument, application, "PAYMENTDOCUMENT", paymentDoc);
            // Groups 3 to 6 repeat the statement day and month name but use a two-digit yy year,
            // unlike group 2.
            WordHelper.SetTemplate(currentDocument, application, "Day3", string.Format("{0:dd}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Month3", StringMonth.GetStringMonth(printItem.StatementDate.Value.Month));
            WordHelper.SetTemplate(currentDocument, application, "Year3", string.Format("{0:yy}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Day6", string.Format("{0:dd}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Month6", StringMonth.GetStringMonth(printItem.StatementDate.Value.Month));
            WordHelper.SetTemplate(currentDocument, application, "Year6", string.Format("{0:yy}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Day5", string.Format("{0:dd}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Month5", StringMonth.GetStringMonth(printItem.StatementDate.Value.Month));
            WordHelper.SetTemplate(currentDocument, application, "Year5", string.Format("{0:yy}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Day4", string.Format("{0:dd}", printItem.StatementDate));
            WordHelper.SetTemplate(currentDocument, application, "Month4", StringMonth.GetStringMonth(printItem.StatementDate.Value.Month));
            WordHelper.SetTemplate(currentDocument, application, "Year4", string.Format("{0:yy}", printItem.StatementDate));

            // Runs after every placeholder has been written, handing both the application and the
            // document to WordHelper.ReleaseWord.
            WordHelper.ReleaseWord(application, currentDocument);
        }
    }
}
