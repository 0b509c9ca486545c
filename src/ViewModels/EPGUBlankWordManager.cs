/*
 * Fills a Word form for a Moscow-region vehicle registration application by an individual. The
 * form is built from an EPGUCarRegistrationStatementArgument. One static method gets a document
 * object for the PrintTypeConsts.Print50RegStatementFLNew blank. It then passes that document and
 * the opened object, in a fixed order of keys, to WordHelper.SetTemplate. Each value is text built
 * from the statement, with a blank fallback for missing data. Long composite values are split
 * across paired keys (X and X1) through ReportHelper. The last call is WordHelper.ReleaseWord on
 * the same two objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using System.Windows.Controls;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// removeCommas is forwarded unchanged to every ReportHelper.RemoveCommas call, so it
        /// affects only the split fields (DOGOVOR, OTHER, PERSONIDENTITYDOC, DOV_PASSPORT and their
        /// "1" partners). StatementDate must have a value, because the Day/Month/Year section reads
        /// StatementDate.Value.
        /// </summary>
        public static void PrintMoscowRegionCarRegistrationStatementFL(EPGUCarRegistrationStatementArgument item, bool removeCommas)
        {
            // BlankNRSER is passed by ref into GetDoc and then alongside Doc to every SetTemplate
            // call and to ReleaseWord, so both objects stay live for the whole method.
            object BlankNRSER = WordHelper.OpenWorkbook();
            object Doc = WordHelper.GetDoc(PrintTypeConsts.Print50RegStatementFLNew, ref BlankNRSER, null, true);
            EPGUCarRegistrationStatement statement = item.statement;
      
            // The full name is built as surname, space, first name, then " " + middle name only
            // when present. A missing surname or first name becomes a single space, so the
            // separators stay in place. For example, surname "A", first name "B" and no middle
            // name give "A B".
            WordHelper.SetTemplate(Doc, BlankNRSER, "OWNER1", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " +
                                                              (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") +
                                                              (!string.IsNullOrEmpty(statement.PhysicalMiddlename) ? " " + statement.PhysicalMiddlename : string.Empty));
            WordHelper.SetTemplate(Doc, BlankNRSER, "ClaimNumber", !string.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber : string.Empty);

            // TEXT1 and TEXT2 always receive the same text. The service code selects which reason
            // field is used, and a Russian default phrase applies when that field is null or
            // whitespace.
            if (statement.ServiceCode == "CarDeregistration" || statement.ServiceCode == "CarDeregistrationWithWriteOff")
            {
                if (!string.IsNullOrWhiteSpace(statement.ReasonForDeregistration))
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", statement.ReasonForDeregistration);
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", statement.ReasonForDeregistration);
                }
                else if (statement.ServiceCode == "CarDeregistration")
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", "снять с учёта");
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", "снять с учёта");
                }
                else
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", "снять с учёта в связи со списанием");
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", "снять с учёта в связи со списанием");
                }
            }
            else if (statement.ServiceCode == "CarRegistrationEdit")
            {
                // ReasonOfChange takes priority over ReasonForEdit; the default phrase is used
                // only when both are blank.
                if (!string.IsNullOrWhiteSpace(statement.ReasonOfChange))
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", statement.ReasonOfChange);
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", statement.ReasonOfChange);
                }
                else if (!string.IsNullOrWhiteSpace(statement.ReasonForEdit))
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", statement.ReasonForEdit);
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", statement.ReasonForEdit);
                }
                else
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", "изменить рег. данные");
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", "изменить рег. данные");
                }
            } 
            else if (statement.ServiceCode == "CarRegistrationUsedDuplicate" || statement.ServiceCode == "CarRegistrationAggregate")
            {
                if (!string.IsNullOrWhiteSpace(statement.ReasonDuplicate))
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", statement.ReasonDuplicate);
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", statement.ReasonDuplicate);
                }                
                else
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", "выдать дубликат");
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", "выдать дубликат");
                }
            }            
            else
            {
                if (!string.IsNullOrWhiteSpace(statement.ReasonForRegistration))
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", statement.ReasonForRegistration);
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", statement.ReasonForRegistration);
                }
                else
                {
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT1", "зарегистрировать");
                    WordHelper.SetTemplate(Doc, BlankNRSER, "TEXT2", "зарегистрировать");
                }
            }

            WordHelper.SetTemplate(Doc, BlankNRSER, "PSMSERIA", !string.IsNullOrEmpty(statement.PsmSerie) ? statement.PsmSerie : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "SVRSERIA", !string.IsNullOrEmpty(statement.SvrSerie) ? statement.SvrSerie : " ");

            // Numbers shorter than six characters are zero-padded on the left, e.g. "1234" becomes
            // "001234". Longer values are left unchanged, because PadLeft never truncates.
            WordHelper.SetTemplate(Doc, BlankNRSER, "PSMNUMBER", !string.IsNullOrEmpty(statement.PsmNumber) ? statement.PsmNumber.PadLeft(6, '0') : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "SVRNUMBER", !String.IsNullOrEmpty(statement.SvrNumber) ? statement.SvrNumber.PadLeft(6, '0') : " ");

            // An absent issue date yields an empty string here, unlike most other fields, which
            // fall back to a single space.
            WordHelper.SetTemplate(Doc, BlankNRSER, "PSMISSUEDATE", statement.PsmIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", statement.PsmIssueDate) : string.Empty);
            WordHelper.SetTemplate(Doc, BlankNRSER, "SVRISSUEDATE", statement.SvrIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", statement.SvrIssueDate) : string.Empty);

            WordHelper.SetTemplate(Doc, BlankNRSER, "OSAGOSERIA", !string.IsNullOrEmpty(statement.OsagoSerie) ? statement.OsagoSerie : " ");
            // OSAGO numbers are zero-padded to eleven characters, e.g. "123" becomes
            // "00000000123".
            WordHelper.SetTemplate(Doc, BlankNRSER, "OSAGONUMBER", !string.IsNullOrEmpty(statement.OsagoNumber) ? statement.OsagoNumber.PadLeft(11, '0') : " ");

            // Each OSAGO date is split into two keys: "dd.MM" for day and month, and "yy" for a
            // two-digit year. A missing date puts a single space in both.
            bool beginExisted = statement.OsagoStartDate.HasValue;
            WordHelper.SetTemplate(Doc, BlankNRSER, "DAYMONTHBEGIN", beginExisted ? string.Format("{0:dd.MM}", statement.OsagoStartDate) : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "YEARBEGIN", beginExisted ? string.Format("{0:yy}", statement.OsagoStartDate) : " ");

            bool endExisted = statement.OsagoEndDate.HasValue;
            WordHelper.SetTemplate(Doc, BlankNRSER, "DAYMONTHEND", endExisted ? string.Format("{0:dd.MM}", statement.OsagoEndDate) : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "YEAREND", endExisted ? string.Format("{0:yy}", statement.OsagoEndDate) : " ");

            WordHelper.SetTemplate(Doc, BlankNRSER, "OGRN", !string.IsNullOrEmpty(statement.PhysicalOgrn) ? statement.PhysicalOgrn : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "MARKGRZ", (!string.IsNullOrEmpty(statement.CarName) ? statement.CarName : " ") + " " + (!string.IsNullOrEmpty(statement.Mark) ? statement.Mark : " ") +
                                                                " " + (!string.IsNullOrEmpty(statement.Grz) ? statement.Grz : " ")); 
            // Only a value equal to true prints "ДА"; false or no value prints "НЕТ".
            WordHelper.SetTemplate(Doc, BlankNRSER, "ISBEACON", statement.ThereIsBeacon == true ? "ДА" : "НЕТ");

            string plural = string.Empty;
            List<string> plurals = new List<string>();
            // Each ownership document becomes "Type №Number, Issued, dd.MM.yyyy". The " №Number"
            // part is dropped when the number is null or whitespace. Entries are joined with a
            // single space, so an empty collection gives an empty string.
            foreach (var ownershipDocument in statement.EPGUOwnershipDocument)
            {
                plurals.Add(string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", ownershipDocument.OwnershipDocumentType, string.IsNullOrWhiteSpace(ownershipDocument.Number) ? string.Empty : " №" + ownershipDocument.Number,
                    ownershipDocument.Issued, ownershipDocument.IssueDate));
            }
            plural = string.Join(" ", plurals);

            // Text longer than 40 characters goes to GetFirstTillWhitespace and
            // GetRestFromWhitespace with that limit. The first result fills DOGOVOR and the
            // remainder fills DOGOVOR1; otherwise the whole text goes to DOGOVOR and DOGOVOR1 gets
            // a space.
            int length = 40;

            if (plural.Length > length)
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOGOVOR", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(plural, length), removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOGOVOR1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(plural, length, 0), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOGOVOR", ReportHelper.RemoveCommas(plural, removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOGOVOR1", " ");
            }

            string type = string.Empty;

            string PaymentDocument = string.Empty;
            // A payment document is described only when PaymentNumber is set. PaymentType 1 and 2
            // pick a title; any other type leaves the title empty, so the text starts with " № ".
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                if (statement.PaymentType == 1)
                    type = "Платежное поручение";
                if (statement.PaymentType == 2)
                    type = "Квитанция";

                PaymentDocument = string.Format("{0} № {1}, {2:dd.MM.yyyy};", type, statement.PaymentNumber, statement.PaymentDate);
            }

            int length1 = 60;

            // The same split rule as DOGOVOR, with a 60-character limit. With no payment number,
            // OTHER receives an empty string after RemoveCommas.
            if (PaymentDocument.Length > length1)
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "OTHER", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(PaymentDocument, length1), removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "OTHER1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(PaymentDocument, length1, 0), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "OTHER", ReportHelper.RemoveCommas(PaymentDocument, removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "OTHER1", " ");
            }


            // OWNER2 repeats the name composition used for OWNER1, so both name keys always hold
            // identical text.
            WordHelper.SetTemplate(Doc, BlankNRSER, "OWNER2", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " +
                                                              (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") +
                                                              (!string.IsNullOrEmpty(statement.PhysicalMiddlename) ? " " + statement.PhysicalMiddlename : string.Empty));
            WordHelper.SetTemplate(Doc, BlankNRSER, "BIRTHDAY", statement.PhysicalBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", statement.PhysicalBirthDate) : " ");

            // The document type name comes from the argument item, not from the statement. Missing
            // number, issuer or date leave empty slots between the commas; the comma separators
            // are still emitted.
            string PersonIdentityDocument = string.Format("{0} {1}, {2}, {3}", item.applicantIdentityDocumentTypeName, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssued, string.Format("{0:dd.MM.yyyy}", statement.PhysicalIdentityDocumentIssueDate));
            // The applicant's identity text uses a 33-character split limit. The representative's
            // identity text below uses 40.
            int length2 = 33;

            if (PersonIdentityDocument.Length > length2)
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "PERSONIDENTITYDOC", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(PersonIdentityDocument, length2), removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "PERSONIDENTITYDOC1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(PersonIdentityDocument, length2, 0), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "PERSONIDENTITYDOC", ReportHelper.RemoveCommas(PersonIdentityDocument, removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "PERSONIDENTITYDOC1", " ");
            }

            WordHelper.SetTemplate(Doc, BlankNRSER, "ADDRESS", !string.IsNullOrEmpty(statement.PhysicalAddressString) ? statement.PhysicalAddressString : " ");
            // INN is passed as-is, with no blank fallback like the neighbouring fields.
            WordHelper.SetTemplate(Doc, BlankNRSER, "INN", statement.PhysicalInn);
            WordHelper.SetTemplate(Doc, BlankNRSER, "PERSONPHONENUMBER", !string.IsNullOrEmpty(statement.PhysicalPhone) ? statement.PhysicalPhone : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "PERSONEMAIL", !string.IsNullOrEmpty(statement.PhysicalEmail) ? statement.PhysicalEmail : " ");


            // The representative's name is composed with the same surname/first/middle rules as
            // the owner's.
            WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_OWNER", (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") + " " +
                                                                 (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") +
                                                                 (!string.IsNullOrEmpty(statement.EmpoweredMiddlename) ? " " + statement.EmpoweredMiddlename : string.Empty));
            WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_BIRTHDAY", statement.EmpoweredBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", statement.EmpoweredBirthDate) : " ");

            string DovPassport = string.Format("{0} {1}, {2}, {3}", item.empoweredIdentityDocumentTypeName, statement.EmpoweredIdentityDocumentNumber, statement.EmpoweredIdentityDocumentIssued, string.Format("{0:dd.MM.yyyy}", statement.EmpoweredIdentityDocumentIssueDate));
            int length3 = 40;

            if (DovPassport.Length > length3)
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_PASSPORT", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(DovPassport, length3), removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_PASSPORT1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(DovPassport, length3, 0), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_PASSPORT", ReportHelper.RemoveCommas(DovPassport, removeCommas));
                WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_PASSPORT1", " ");
            }

            // Only null is replaced by a space here. An empty address string passes through
            // unchanged.
            WordHelper.SetTemplate(Doc, BlankNRSER, "DOV_ADDRESS", statement.EmpoweredAddressString != null ? statement.EmpoweredAddressString : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "MARK", (!string.IsNullOrEmpty(statement.CarName) ? statement.CarName : " ") + " " +
                                                            (!string.IsNullOrEmpty(statement.Mark) ? statement.Mark : " "));
            WordHelper.SetTemplate(Doc, BlankNRSER, "GOSNUM", !string.IsNullOrEmpty(statement.Grz) ? statement.Grz : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "COLOR", !string.IsNullOrEmpty(statement.Color) ? statement.Color : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "WORKNUMBER", !string.IsNullOrEmpty(statement.WorkNumber) ? statement.WorkNumber : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "OUTPUT_YEAR", !string.IsNullOrEmpty(statement.IssueYear) ? statement.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "ENGINE", !string.IsNullOrEmpty(statement.EngineNumber) ? statement.EngineNumber : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "MOST_NUM", !string.IsNullOrEmpty(statement.MainAxleNumber) ? statement.MainAxleNumber : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "KPP_NUM", !string.IsNullOrEmpty(statement.TransmissionNumber) ? statement.TransmissionNumber : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "DATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));
            // OWNERSHIPDOCUMENT receives the full joined text, with no length split and no
            // RemoveCommas, unlike DOGOVOR.
            WordHelper.SetTemplate(Doc, BlankNRSER, "OWNERSHIPDOCUMENT", plural);
            WordHelper.SetTemplate(Doc, BlankNRSER, "GRZ", !string.IsNullOrEmpty(statement.Grz) ? statement.Grz : " ");
            WordHelper.SetTemplate(Doc, BlankNRSER, "TRANZIT", !string.IsNullOrEmpty(statement.TranzitNumber) ? statement.TranzitNumber : " ");
            // OSAGO2 is filled only when both series and number are non-empty, as "Series Number,
            // Company" with the number padded to eleven digits. Otherwise it is a single space, so
            // the inner fallbacks for series and number apply only to the company.
            WordHelper.SetTemplate(Doc, BlankNRSER, "OSAGO2", !string.IsNullOrEmpty(statement.OsagoSerie) && !string.IsNullOrEmpty(statement.OsagoNumber) ? string.Format("{0} {1}, {2}", (!string.IsNullOrEmpty(statement.OsagoSerie) ? statement.OsagoSerie : " "), (!string.IsNullOrEmpty(statement.OsagoNumber) ? statement.OsagoNumber.PadLeft(11, '0') : "0"), (!string.IsNullOrEmpty(statement.OsagoInsuranceCompany) ? statement.OsagoInsuranceCompany : " ")) : " ");
           
            // This rebuilds the payment text for PAYMENTDOCUMENT with the same format as OTHER. It
            // starts from a space rather than an empty string, so a missing payment number prints
            // " " here while OTHER gets "". It is also never split or comma-filtered.
            string type2 = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                type2 = string.Empty;
                if (statement.PaymentType == 1)
                    type2 = "Платежное поручение";
                if (statement.PaymentType == 2)
                    type2 = "Квитанция";

                type2 = string.Format("{0} № {1}, {2:dd.MM.yyyy};", type2, statement.PaymentNumber, statement.PaymentDate);
            }           

            WordHelper.SetTemplate(Doc, BlankNRSER, "PAYMENTDOCUMENT", type2);

            // Four key groups (suffixes 3, 6, 5, 4) receive the same statement-date parts: a
            // two-digit day, the month text from StringMonth.GetStringMonth for the month number
            // 1–12, and a two-digit year.
            WordHelper.SetTemplate(Doc, BlankNRSER, "Day3", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Month3", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Year3", string.Format("{0:yy}", statement.StatementDate));

            WordHelper.SetTemplate(Doc, BlankNRSER, "Day6", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Month6", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Year6", string.Format("{0:yy}", statement.StatementDate));

            WordHelper.SetTemplate(Doc, BlankNRSER, "Day5", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Month5", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Year5", string.Format("{0:yy}", statement.StatementDate));

            WordHelper.SetTemplate(Doc, BlankNRSER, "Day4", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Month4", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(Doc, BlankNRSER, "Year4", string.Format("{0:yy}", statement.StatementDate));

            // ReleaseWord is called last, after every key has been set, with the same two objects
            // opened at the start.
            WordHelper.ReleaseWord(BlankNRSER, Doc);
        }
    }
}
