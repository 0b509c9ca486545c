/*
 * Fills one Word application form for a tractor-operator certificate from an
 * EPGUCertificateIssueStatementArgument, reading mostly from its statement plus birthplace,
 * address, identity-document type and education documents held on the argument itself. A Word
 * instance is opened, the template for PrintTypeConsts.Print63DeclarationOnCertificate is fetched
 * into it, and then each named placeholder is filled by WordHelper.SetTemplate in a fixed sequence
 * inside a try block. Long texts are split over two placeholders by ReportHelper at fixed
 * character limits, and commas are stripped from them only when removeCommas is true. The payment
 * row and the medical-certificate text are each written to two placeholders.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Fills the Samara application form for issuing or replacing a tractor-operator
        /// certificate. Each placeholder is set to a value or to a single space, so every field in
        /// the template gets an explicit value. A null StatementDate makes the month lookups throw;
        /// the Word instance is still released.
        /// </summary>
        public static void PrintCertificateSamara(EPGUCertificateIssueStatementArgument argument, 
            string inspectorateShortPrintName, string inspectorInitialsName, bool removeCommas)
        {
            // The statement holds most printed values; the argument supplies the rest, so both
            // must be non-null before any field is set.
            var doc = argument.statement;
            var docApp = WordHelper.OpenWorkbook();
            // docApp is passed by ref, so GetDoc may replace the instance that is filled below and
            // later released.
            object template = WordHelper.GetDoc(PrintTypeConsts.Print63DeclarationOnCertificate, ref docApp, null, true);
            
            // Only this combination stops the method; with any other TemplatesType value a null
            // template still goes on to the SetTemplate calls.
            if (ClientOptionManager.TemplatesType == "2" && template == null)
                return;
            
            try
            {
            // Every field set from here on passes the same template and docApp pair returned
            // above.
            WordHelper.SetTemplate(template, docApp, "INSP_NAME", inspectorateShortPrintName);
            // Empty surname or first name become a single space; the middle name is added with a
            // leading space only when it is non-null, so "Ivanov", "Ivan", "Petrovich" prints as
            // "Ivanov Ivan Petrovich" and a null middle name gives "Ivanov Ivan".
            WordHelper.SetTemplate(template, docApp, "FULL_NAME", string.Format("{0} {1}{2}",
                string.IsNullOrEmpty(doc.PhysicalSurname) ? " " : doc.PhysicalSurname,
                string.IsNullOrEmpty(doc.PhysicalFirstname) ? " " : doc.PhysicalFirstname,
                doc.PhysicalMiddlename != null ? " " + doc.PhysicalMiddlename : ""));

            // A missing birth date prints a space instead of an empty date string.
            WordHelper.SetTemplate(template, docApp, "BIRTHDAY", doc.PhysicalBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", doc.PhysicalBirthDate) : " ");

            if(!string.IsNullOrEmpty(argument.physicalBirthplace))
            {
                // Birthplaces over 15 characters go through GetFirstTillWhitespace and
                // GetRestFromWhitespace with limit 15, and the two results fill the first and
                // second birthplace lines.
                if (argument.physicalBirthplace.Length > 15)
                {
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalBirthplace, 15), removeCommas));
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_BIRTH1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalBirthplace, 15, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(argument.physicalBirthplace, removeCommas));
                    // Short birthplaces fit on the first line, so the second is blanked with a
                    // space.
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_BIRTH1", " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(template, docApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(argument.physicalBirthplace, removeCommas));
                WordHelper.SetTemplate(template, docApp, "ADDRESS_BIRTH1", " ");
            }

            if (!string.IsNullOrEmpty(argument.physicalAddress))
            {
                // The residence address uses a limit of 31, so a 40-character address is handed to
                // the same two ReportHelper calls with 31 and fills both lines.
                if (argument.physicalAddress.Length > 31)
                {
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalAddress, 31), removeCommas));
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalAddress, 31, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(argument.physicalAddress, removeCommas));
                    WordHelper.SetTemplate(template, docApp, "ADDRESS_LIVE2", " ");
                }
            }
            else
            {
                // Unlike the birthplace branch, an empty address puts a space on both lines
                // without calling RemoveCommas.
                WordHelper.SetTemplate(template, docApp, "ADDRESS_LIVE", " ");
                WordHelper.SetTemplate(template, docApp, "ADDRESS_LIVE2", " ");
            }
            

            // Both the document type and the number must be present; otherwise all four passport
            // fields are blanked.
            if (doc.PhysicalIdentityDocumentType.HasValue && doc.PhysicalIdentityDocumentNumber != null)
            {
                var type = argument.identityDocumentType;
                // A missing identityDocumentType prints a blank type.
                WordHelper.SetTemplate(template, docApp, "PASSPORT_TYPE", type != null ? type.Name : " ");
                // Double spaces are collapsed to one before splitting, so "36 04  123456" yields
                // ["36","04","123456"]; for a Russian passport the last token is the number and
                // the earlier tokens form the series.
                var splitString = doc.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                if (type != null && type.Id == Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF)
                {

                    // With a single token such as "123456", Count is 1, so the whole token becomes
                    // the series and the number prints as a space.
                    WordHelper.SetTemplate(template, docApp, "PASSPORT_SERIE", splitString.Count() > 1 ? string.Join(" ", splitString.Take(splitString.Count() - 1)) : splitString[0]);
                    WordHelper.SetTemplate(template, docApp, "PASSPORT_NUM", splitString.Count() > 1 ? splitString.Last() : " ");
                }
                else
                {
                    // Other identity documents print an empty series and the whole number, with
                    // double spaces collapsed, in the number field.
                    WordHelper.SetTemplate(template, docApp, "PASSPORT_SERIE", string.Empty);
                    WordHelper.SetTemplate(template, docApp, "PASSPORT_NUM", doc.PhysicalIdentityDocumentNumber.Replace("  ", " "));
                }
                // Issuer and issue date share one field; a null issue date formats as an empty
                // string, leaving "issuer " with a trailing space.
                WordHelper.SetTemplate(template, docApp, "PASSPORT_ISSUED", string.Format("{0} {1:dd.MM.yyyy}", doc.PhysicalIdentityDocumentIssued,
                    doc.PhysicalIdentityDocumentIssueDate));
            }
            else
            {
                WordHelper.SetTemplate(template, docApp, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(template, docApp, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(template, docApp, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(template, docApp, "PASSPORT_ISSUED", " ");
            }

            // Replacement of a temporary certificate uses a short fixed text, so no splitting is
            // done and the second line is blanked.
            if (doc.ServiceCode == "TempCertificateChange")
            {
                WordHelper.SetTemplate(template, docApp, "ISSUE_REASON", "заменой временного удостоверения");
                WordHelper.SetTemplate(template, docApp, "ISSUE_REASON1", " ");
            }
            else
            {
                // Stays empty when neither the service code nor the issue reason matches, and the
                // empty text then takes the short-text branch below.
                var reason = string.Empty;
                // Service codes are checked before IssueReason, so a matching service code wins
                // regardless of the stored reason.
                if (doc.ServiceCode == "CertificateIssueChange" || doc.ServiceCode == "CertificateReturn")
                {
                    reason = "Выдача удостоверения тракториста-машиниста (тракториста) взамен утраченного (похищенного) или пришедшего в негодность";
                }
                else if (doc.ServiceCode == "CertificateIssueNew")
                {
                    reason = "Выдача удостоверения тракториста-машиниста (тракториста), временного удостоверения на право управления самоходными машинами";
                }
                else if (doc.IssueReason ==
                         "Замена удостоверения в связи с открытием дополнительной категории".ToUpper())
                {
                    reason = "с заменой удостоверения в связи с открытием дополнительной категории";
                }
                else if (doc.IssueReason ==
                        "Выдача удостоверения в связи с окончанием срока действия (10 лет)".ToUpper())
                {
                    reason = "с выдачей удостоверения в связи с окончанием срока действия (10 лет)";
                }
                else if (doc.IssueReason ==
                        "Внесение дополнительной записи в особые отметки удостоверения".ToUpper())
                {
                    reason = "с внесением дополнительной записи в особые отметки удостоверения";
                }

                // Reasons over 30 characters are split with limit 30; all three long service-code
                // texts exceed it and fill both lines.
                if (reason.Length > 30)
                {
                    WordHelper.SetTemplate(template, docApp, "ISSUE_REASON", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(reason, 30), removeCommas));
                    WordHelper.SetTemplate(template, docApp, "ISSUE_REASON1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(reason, 30, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(template, docApp, "ISSUE_REASON", ReportHelper.RemoveCommas(reason, removeCommas));
                    WordHelper.SetTemplate(template, docApp, "ISSUE_REASON1", " ");
                }
            }
            
            // The previous certificate block prints only when both series and number are filled;
            // one without the other blanks all four fields.
            if (!string.IsNullOrEmpty(doc.SerieCertificateBefore) && !string.IsNullOrEmpty(doc.NumberCertificateBefore))
            {
                WordHelper.SetTemplate(template, docApp, "BeforeUdosType", "Удостоверение");
                WordHelper.SetTemplate(template, docApp, "BeforeUdosSer", doc.SerieCertificateBefore);
                // The number is left-padded with zeros to six characters, so "1234" prints as
                // "001234"; longer numbers are unchanged.
                WordHelper.SetTemplate(template, docApp, "BeforeUdosNum", doc.NumberCertificateBefore.ToString().PadLeft(6, '0'));
                // Missing issuer becomes a space and a missing date an empty string, so the field
                // is never empty.
                WordHelper.SetTemplate(template, docApp, "BeforeUdosIssue",
                    string.Format("{0} {1}",
                        !string.IsNullOrEmpty(doc.IssuedCertificateBefore) ? doc.IssuedCertificateBefore : " ",
                        doc.IssueDateCertificateBefore.HasValue ? string.Format("{0:dd.MM.yyyy}", doc.IssueDateCertificateBefore) : ""));
            }
            else
            {
                WordHelper.SetTemplate(template, docApp, "BeforeUdosType", " ");
                WordHelper.SetTemplate(template, docApp, "BeforeUdosSer", " ");
                WordHelper.SetTemplate(template, docApp, "BeforeUdosNum", " ");
                WordHelper.SetTemplate(template, docApp, "BeforeUdosIssue", " ");
            }
            
            // Written as stored, without the space substitution used for other fields.
            WordHelper.SetTemplate(template, docApp, "CATEGORY2", doc.CategoryCertificateBefore);

            // Defaults to a space when no payment number is present.
            var paymentRow = " ";
            if (!string.IsNullOrEmpty(doc.PaymentNumber))
            {
                var documentType = "";
                // Only types 1 and 2 have a name; any other type leaves the name empty and the row
                // starts with " №".
                if (doc.PaymentType == 1)
                {
                    documentType = "Платежное поручение";
                }
                if (doc.PaymentType == 2)
                {
                    documentType = "Квитанция";
                }

                // Produces "name № number, dd.MM.yyyy;" with a closing semicolon; a null payment
                // date leaves the date part empty.
                paymentRow = string.Format("{0} № {1}, {2:dd.MM.yyyy};", documentType, doc.PaymentNumber, doc.PaymentDate);
            }
            
            // The same row is written again to DOCUMENT2 further down.
            WordHelper.SetTemplate(template, docApp, "DOCUMENT", paymentRow);

            // The nested checks give the number or a space; issuer and date follow, and the
            // identical text is repeated for REASON3.
            WordHelper.SetTemplate(template, docApp, "REASON", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                                                        !string.IsNullOrEmpty(doc.MedicalCertificateNumber) ? !string.IsNullOrEmpty(doc.MedicalCertificateNumber) ? doc.MedicalCertificateNumber : " " : " ",
                                                        doc.MedicalCertificateIssued,
                                                        doc.MedicalCertificateIssueDate));
            
            // Starts as a space and is appended to, so the printed row always begins with that
            // space.
            var driversLicenceRow = " ";
            if(!string.IsNullOrEmpty(doc.SerieDriversLicense) && !string.IsNullOrEmpty(doc.NumberDriversLicense))
            {
                // Written only when both series and number of the driver's licence are filled.
                driversLicenceRow += string.Format("Вод.уд.:№ {0} {1} {2} {3:dd.MM.yyyy}",
                                                     !string.IsNullOrEmpty(doc.SerieDriversLicense)
                                                         ? !string.IsNullOrEmpty(doc.SerieDriversLicense)
                                                               ? doc.SerieDriversLicense
                                                               : " "
                                                         : " ",
                                                     !string.IsNullOrEmpty(doc.NumberDriversLicense)
                                                         ? !string.IsNullOrEmpty(doc.NumberDriversLicense)
                                                               ? doc.NumberDriversLicense
                                                               : " "
                                                         : " ",
                                                     doc.IssuedDriversLicense,
                                                     doc.IssueDateDriversLicense);
            }
            
            if (argument.EPGUEducationDocumentList != null && argument.EPGUEducationDocumentList.Any())
            {
                // Each education document adds a comma-led segment, so with no licence the row
                // reads " , Док. об обуч.: ..." and several documents are chained in list order.
                foreach (EPGUEducationDocument edu in argument.EPGUEducationDocumentList)
                {
                    driversLicenceRow += ", Док. об обуч.: " + edu.EducationDocumentType + " №" +
                                         edu.Number + ",Категории: " +
                                         edu.Categories + "," +
                                         edu.Issued + "," +
                                         string.Format("{0:dd.MM.yyyy}", edu.IssueDate);
                }
            }
            
            // REASON2 carries the licence and education text built above, or a single space when
            // neither is present.
            WordHelper.SetTemplate(template, docApp, "REASON2", driversLicenceRow);
            
            // Reuses the payment row built earlier, giving both form copies the same payment text.
            WordHelper.SetTemplate(template, docApp, "DOCUMENT2", paymentRow);

            WordHelper.SetTemplate(template, docApp, "REASON3", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                                                         !string.IsNullOrEmpty(doc.MedicalCertificateNumber) ? !string.IsNullOrEmpty(doc.MedicalCertificateNumber) ? doc.MedicalCertificateNumber : " " : " ",
                                                         doc.MedicalCertificateIssued,
                                                         doc.MedicalCertificateIssueDate));

            // Day is two-digit; the first Year field uses the two-digit "yy" format, while Year1
            // below uses four digits.
            WordHelper.SetTemplate(template, docApp, "Day", string.Format("{0:dd}", doc.StatementDate));
            // The month number 1 to 12 is turned into text by StringMonth.GetStringMonth for both
            // date blocks.
            WordHelper.SetTemplate(template, docApp, "Month", StringMonth.GetStringMonth(doc.StatementDate.Value.Month));
            WordHelper.SetTemplate(template, docApp, "Year", string.Format("{0:yy}", doc.StatementDate));

            WordHelper.SetTemplate(template, docApp, "Day1", string.Format("{0:dd}", doc.StatementDate));
            WordHelper.SetTemplate(template, docApp, "Month1", StringMonth.GetStringMonth(doc.StatementDate.Value.Month));
            WordHelper.SetTemplate(template, docApp, "Year1", string.Format("{0:yyyy}", doc.StatementDate));
            // Formatting through "{0}" turns a null inspector name into an empty string.
            WordHelper.SetTemplate(template, docApp, "INSPECTOR", string.Format("{0}", inspectorInitialsName));
            }
            finally
            {
            // Releases the Word objects on the normal path and after an exception. The early
            // return above skips this call.
            WordHelper.ReleaseWord(docApp, template);
            }
        }
    }
}
