/*
 * Fills two Word print templates: a receipt listing the documents taken from an applicant, and the
 * Samara statement form about issuing a temporary certificate. Each method opens a Word handle
 * with WordHelper.OpenWorkbook and loads a template by its print-type constant. It then fills
 * named placeholders with SetTemplate, and table cells with SetCell, before passing the handle and
 * document to ReleaseWord. Empty values are written as a single space throughout. Long text is
 * split across two placeholders using ReportHelper.GetFirstTillWhitespace and
 * GetRestFromWhitespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        // Расписка в приёме документов (50 форма)
        public static void PrintReceiptOfDocuments(List<string> documents, string templatesType, Inspector inspector)
        {

            // The handle is passed by ref to GetDoc, so GetDoc may replace it before it reaches
            // SetTemplate and ReleaseWord.
            var reportExcel = WordHelper.OpenWorkbook();
            //Типовые или стандартные
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print50ReceiptOfDocuments, ref reportExcel);

            // A missing template stops the method only when the client option TemplatesType is
            // "2"; for other values, execution goes on with whatever GetDoc returned.
            if (ClientOptionManager.TemplatesType == "2")
            {
                if (doc == null)
                    return;
            }

            // rowCounter counts the documents written; document n goes into row n + 3 of table 2,
            // so the first one lands in row 3.
            var rowCounter = 0;
            foreach (var document in documents)
            {
                var myRow = rowCounter + 3;
                // The first document uses the row already present in the template; each later
                // document adds a row to table 2 before writing.
                if (rowCounter != 0)
                    WordHelper.AddRowTable(doc, 2);
                // This check runs after a row has been added, so with 16 or more documents the
                // loop adds a 16th row, leaves it empty and stops, listing at most 15 entries.
                if (rowCounter > 14) break;
                // The first column gets a running number: rowCounter 0 prints "1.", rowCounter 4
                // prints "5.".
                WordHelper.SetCell(doc, 2, myRow, 1, string.Format("{0}.", rowCounter + 1));
                WordHelper.SetCell(doc, 2, myRow, 2, document);
                // The inspector placeholders are filled inside the loop, so they are set once per
                // document; with an empty documents list they are never set.
                WordHelper.SetTemplate(doc, reportExcel, "INSPECTIONNAME", inspector.InitialsName);
                WordHelper.SetTemplate(doc, reportExcel, "POSITION", string.IsNullOrWhiteSpace(inspector.Post) ? " " : inspector.Post);
                rowCounter++;
            }

            // The receipt date is the moment of printing: a two-digit day, the month name from
            // StringMonth, and a two-digit year.
            var now = DateTime.Now;
            WordHelper.SetTemplate(doc, reportExcel, "DAY", String.Format("{0:dd}", now));
            WordHelper.SetTemplate(doc, reportExcel, "MONTH", StringMonth.GetStringMonth(now.Month));
            WordHelper.SetTemplate(doc, reportExcel, "YEAR", String.Format("{0:yy}", now));

            WordHelper.ReleaseWord(reportExcel, doc);
        }

        //Печать письма о выдаче временного удостоверения (Самара) (63-1 форма)
        public static void PrintTempCertificateSamara(EPGUTempCertificateIssueStatementArgument argument, string inspectorateShortPrintName, string inspectorInitialsName, bool removeCommas)
        {
            // The statement supplies the stored applicant data, while birthplace, address and the
            // resolved identity document type come from the argument itself.
            EPGUTempCertificateIssueStatement stat = argument.statement;
            var reportWord = WordHelper.OpenWorkbook();
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print63DeclarationOnCertificate, ref reportWord);
            if (ClientOptionManager.TemplatesType == "2")
            {
                if (doc == null)
                    return;
            }

            //Шапка
            WordHelper.SetTemplate(doc, reportWord, "INSP_NAME", inspectorateShortPrintName);
            // Surname and first name fall back to a space. A middle name is appended with a
            // leading space only when it is not null, so an empty middle name still adds one
            // trailing space.
            WordHelper.SetTemplate(doc, reportWord, "FULL_NAME", (!string.IsNullOrEmpty(stat.PhysicalSurname) ? stat.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(stat.PhysicalFirstname) ? stat.PhysicalFirstname : " ") + (stat.PhysicalMiddlename != null ? " " + stat.PhysicalMiddlename : ""));
            WordHelper.SetTemplate(doc, reportWord, "BIRTHDAY", stat.PhysicalBirthDate != null ? String.Format("{0:dd.MM.yyyy}", stat.PhysicalBirthDate) : " ");
            if (!string.IsNullOrEmpty(argument.physicalBirthplace))
            {
                // A birthplace longer than 15 characters is split into a first line and a
                // remainder, and RemoveCommas is applied to each part according to removeCommas.
                if (argument.physicalBirthplace.Length > 15)
                {
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalBirthplace, 15), removeCommas));
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_BIRTH1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalBirthplace, 15), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_BIRTH",
                        ReportHelper.RemoveCommas(argument.physicalBirthplace, removeCommas));
                    // The second line is still given a space, so both birthplace placeholders
                    // receive a value on every path.
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_BIRTH1", " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(doc, reportWord, "ADDRESS_BIRTH", " ");
                WordHelper.SetTemplate(doc, reportWord, "ADDRESS_BIRTH1", " ");
            }
            if (!string.IsNullOrEmpty(argument.physicalAddress))
            {
                // The residence address uses the same two-line split as the birthplace, but with a
                // limit of 31 characters.
                if (argument.physicalAddress.Length > 31)
                {
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_LIVE",
                        ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalAddress, 31), removeCommas));
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_LIVE2",
                        ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalAddress, 31), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_LIVE",
                        ReportHelper.RemoveCommas(argument.physicalAddress, removeCommas));
                    WordHelper.SetTemplate(doc, reportWord, "ADDRESS_LIVE2", " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(doc, reportWord, "ADDRESS_LIVE", " ");
                WordHelper.SetTemplate(doc, reportWord, "ADDRESS_LIVE2", " ");
            }

            // Both the document type and number must be present. A null
            // argument.identityDocumentType prints the type as a blank.
            if ((stat.PhysicalIdentityDocumentType != null) && (stat.PhysicalIdentityDocumentNumber != null))
            {
                IdentityDocumentType identityDocumentType = argument.identityDocumentType;
                WordHelper.SetTemplate(doc, reportWord, "PASSPORT_TYPE", identityDocumentType != null ? identityDocumentType.Name : " ");
                // Double spaces are reduced to one before splitting, so for a Russian passport
                // "1234  567890" gives the series "1234" and the number "567890"; the last part is
                // the number and the earlier ones the series, so "78 05 654321" gives the series
                // "78 05". Without a space the number prints as a blank.
                string[] parts = stat.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                // When the identity document type is null, neither PASSPORT_SERIE nor PASSPORT_NUM
                // is set on this path.
                if (identityDocumentType != null)
                    if (identityDocumentType.Id == Core.Data.Consts.IdentityDocumentTypeConsts.PassportRF)
                    {
                        WordHelper.SetTemplate(doc, reportWord, "PASSPORT_SERIE", parts.Count() > 1 ? string.Join(" ", parts.Take(parts.Count() - 1)) : parts[0]);
                        WordHelper.SetTemplate(doc, reportWord, "PASSPORT_NUM", parts.Count() > 1 ? parts.Last() : " ");
                    }
                    else
                    {                        
                        // For any type other than a Russian passport, the series is left empty and
                        // the whole number, with double spaces collapsed, goes into PASSPORT_NUM.
                        WordHelper.SetTemplate(doc, reportWord, "PASSPORT_SERIE", string.Empty);
                        WordHelper.SetTemplate(doc, reportWord, "PASSPORT_NUM", stat.PhysicalIdentityDocumentNumber.Replace("  ", " "));
                    }

                // String.Format prints a null issuer or a null issue date as empty text, so a
                // missing date leaves only the issuer followed by a space.
                WordHelper.SetTemplate(doc, reportWord, "PASSPORT_ISSUED", String.Format(@"{0} {1:dd.MM.yyyy}", stat.PhysicalIdentityDocumentIssued, stat.PhysicalIdentityDocumentIssueDate));
            }
            else
            {
                WordHelper.SetTemplate(doc, reportWord, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(doc, reportWord, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(doc, reportWord, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(doc, reportWord, "PASSPORT_ISSUED", " ");
            }
            // Service codes are checked before stat.IssueReason. TempCertificateChange yields a
            // short fixed phrase with an empty second line.
            if (stat.ServiceCode == "TempCertificateChange")
            {
                WordHelper.SetTemplate(doc, reportWord, "ISSUE_REASON", "заменой временного удостоверения");
                WordHelper.SetTemplate(doc, reportWord, "ISSUE_REASON1", " ");
            }
            else
            {
                string issueReason = string.Empty;
                // IssueReason is compared with upper-cased phrases, so it only matches when stored
                // in upper case. When nothing matches, issueReason stays empty, ISSUE_REASON gets
                // the empty string and ISSUE_REASON1 a space.
                if (stat.ServiceCode == "CertificateIssueChange" || stat.ServiceCode == "CertificateReturn")
                    issueReason =
                        "Выдача удостоверения тракториста-машиниста (тракториста) взамен утраченного (похищенного) или пришедшего в негодность";
                else if (stat.ServiceCode == "CertificateIssueNew")
                    issueReason =
                        "Выдача удостоверения тракториста-машиниста (тракториста), временного удостоверения на право управления самоходными машинами";
                else if (stat.IssueReason ==
                         "Замена удостоверения в связи с открытием дополнительной категории".ToUpper())
                    issueReason = "с заменой удостоверения в связи с открытием дополнительной категории";
                else if (stat.IssueReason ==
                         "Выдача удостоверения в связи с окончанием срока действия (10 лет)".ToUpper())
                    issueReason = "с выдачей удостоверения в связи с окончанием срока действия (10 лет)";
                else if (stat.IssueReason == "Внесение дополнительной записи в особые отметки удостоверения".ToUpper())
                    issueReason = "с внесением дополнительной записи в особые отметки удостоверения";

                // Reasons longer than 30 characters are split across ISSUE_REASON and
                // ISSUE_REASON1. Every non-empty phrase above is longer than 30, so each one is
                // split.
                if (issueReason.Length > 30)
                {
                    WordHelper.SetTemplate(doc, reportWord, "ISSUE_REASON", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(issueReason, 30), removeCommas));
                    WordHelper.SetTemplate(doc, reportWord, "ISSUE_REASON1", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(issueReason, 30), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, reportWord, "ISSUE_REASON", ReportHelper.RemoveCommas(issueReason, removeCommas));
                    WordHelper.SetTemplate(doc, reportWord, "ISSUE_REASON1", " ");
                }
            }
            //Удостоверения (до)
            if ((!string.IsNullOrEmpty(stat.SerieCertificateBefore)) && (!string.IsNullOrEmpty(stat.NumberCertificateBefore)))
            {
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosType", "Удостоверение");
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosSer", stat.SerieCertificateBefore);
                // The number is left-padded with zeros to six characters, so "1234" prints as
                // "001234"; longer numbers are kept as they are.
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosNum", stat.NumberCertificateBefore.ToString().PadLeft(6, '0'));
                // The issuer, or a space when it is missing, is followed by a space and then the
                // issue date, or nothing when the date is null.
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosIssue",
                    string.Concat(!string.IsNullOrEmpty(stat.IssuedCertificateBefore) ? stat.IssuedCertificateBefore : " ", " ", stat.IssueDateCertificateBefore != null ? String.Format("{0:dd.MM.yyyy}", stat.IssueDateCertificateBefore) : ""));
            }
            else
            {
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosType", " ");
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosSer", " ");
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosNum", " ");
                WordHelper.SetTemplate(doc, reportWord, "BeforeUdosIssue", " ");
            }
            // CATEGORY2 is set outside the certificate check, so it is filled even when the
            // previous certificate is blank.
            WordHelper.SetTemplate(doc, reportWord, "CATEGORY2", stat.CategoryCertificateBefore);
            //Квитанция и удостоверения
            string dPayment = " ";
            // The payment line is built only when a payment number exists. PaymentType 1 gives a
            // payment order and 2 a receipt; any other value leaves the type text empty, so the
            // line starts with " №".
            if (!string.IsNullOrEmpty(stat.PaymentNumber))
            {
                string txt = "";
                if (stat.PaymentType == 1)
                    txt = "Платежное поручение";
                if (stat.PaymentType == 2)
                    txt = "Квитанция";
                dPayment = string.Format(@"{0} № {1}, {2:dd.MM.yyyy};", txt, stat.PaymentNumber, stat.PaymentDate);
            }
            // The same payment text fills both DOCUMENT and DOCUMENT2, and REASON3 repeats the
            // medical certificate text of REASON.
            WordHelper.SetTemplate(doc, reportWord, "DOCUMENT", dPayment);
            // The medical certificate number falls back to a space, and a null issuer or date
            // prints as empty text.
            WordHelper.SetTemplate(doc, reportWord, "REASON", string.Format(@"Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}", !string.IsNullOrEmpty(stat.MedicalCertificateNumber) ? !string.IsNullOrEmpty(stat.MedicalCertificateNumber) ? stat.MedicalCertificateNumber : " " : " ", stat.MedicalCertificateIssued, stat.MedicalCertificateIssueDate));
            WordHelper.SetTemplate(doc, reportWord, "REASON2", " ");
            WordHelper.SetTemplate(doc, reportWord, "DOCUMENT2", dPayment);
            WordHelper.SetTemplate(doc, reportWord, "REASON3", string.Format(@"Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}", !string.IsNullOrEmpty(stat.MedicalCertificateNumber) ? !string.IsNullOrEmpty(stat.MedicalCertificateNumber) ? stat.MedicalCertificateNumber : " " : " ", stat.MedicalCertificateIssued, stat.MedicalCertificateIssueDate));
            // The statement date is printed twice: Day/Month/Year with a two-digit year and
            // Day1/Month1/Year1 with a four-digit year. The month uses StatementDate.Value, which
            // throws if the date is null.
            WordHelper.SetTemplate(doc, reportWord, "Day", String.Format("{0:dd}", stat.StatementDate));
            WordHelper.SetTemplate(doc, reportWord, "Month", StringMonth.GetStringMonth(stat.StatementDate.Value.Month));
            WordHelper.SetTemplate(doc, reportWord, "Year", String.Format("{0:yy}", stat.StatementDate));
            WordHelper.SetTemplate(doc, reportWord, "Day1", String.Format("{0:dd}", stat.StatementDate));
            WordHelper.SetTemplate(doc, reportWord, "Month1", StringMonth.GetStringMonth(stat.StatementDate.Value.Month));
            WordHelper.SetTemplate(doc, reportWord, "Year1", String.Format("{0:yyyy}", stat.StatementDate));
            WordHelper.SetTemplate(doc, reportWord, "INSPECTOR", string.Format("{0}", inspectorInitialsName));
            // ReleaseWord receives both the handle and the filled document, once every placeholder
            // has been set.
            WordHelper.ReleaseWord(reportWord, doc);
        }
    }
}
