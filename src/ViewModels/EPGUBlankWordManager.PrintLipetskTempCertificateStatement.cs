/*
 * Fills a Word statement template with the data of one temporary-certificate request and hands the
 * finished document back to the Word helper. The method opens Word, loads the template through
 * WordHelper.GetDoc, and then calls WordHelper.SetTemplate many times on the same document and
 * application pair. Each call writes one named placeholder. The values come from
 * argument.statement, a few fields of argument itself, and the inspectorate, inspector and
 * comma-removal parameters. Most missing values are written as a single space rather than left
 * out. WordHelper.ReleaseWord is called only after every placeholder has been set, so all writing
 * has to happen before that final call.
 */
using System;
using System.Linq;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Core.Data.Consts;
using System.Windows;
using System.Drawing.Printing;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Writes placeholders in a fixed order. removeCommas affects only the birthplace and
        /// address values, because only those pass through ReportHelper.RemoveCommas.
        /// </summary>
        public static void PrintLipetskTempCertificateStatement(EPGUTempCertificateIssueStatementArgument argument, string inspectoratePrintName,
            string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            // The statement holds most fields, while the birthplace, address and identity document
            // type are read from the argument itself.
            var statement = argument.statement;
            //Объекты Microsoft Word
            //Экземпляр MS Word
            var oWord = WordHelper.OpenWorkbook();
            //документ
            var oDoc = WordHelper.GetDoc(PrintTypeConsts.Print48DeclarationOnCertificate, ref oWord, null, true);
            // The helper is called only when the helper's template type is "2" and the template
            // could not be loaded. The templatesType parameter is not consulted here.
            if (WordHelper.TemplatesType.Equals("2") && oDoc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }

            WordHelper.SetTemplate(oDoc, oWord, "INSP_NAME", inspectoratePrintName);
            // Builds the name as surname, space, first name, and then " middle name" only when a
            // middle name is present. A missing surname or first name becomes a single space, so
            // the text keeps its spacing.
            WordHelper.SetTemplate(oDoc, oWord, "FULL_NAME", string.Format("{0} {1}{2}",
                !string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ",
                    !string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ",
                    statement.PhysicalMiddlename != null ? string.Format(" {0}", statement.PhysicalMiddlename) : string.Empty));
            // A null birth date becomes a single space; otherwise the date is written as
            // dd.MM.yyyy.
            WordHelper.SetTemplate(oDoc, oWord, "BIRTHDAY", statement.PhysicalBirthDate != null ? string.Format("{0:dd.MM.yyyy}", statement.PhysicalBirthDate) : " ");
            WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_BIRTH", !string.IsNullOrEmpty(argument.physicalBirthplace) ? ReportHelper.RemoveCommas(argument.physicalBirthplace, removeCommas) : " ");

            // When the address is null or empty, neither ADDRESS_LIVE nor ADDRESS_LIVE2 is set on
            // this path.
            if (!string.IsNullOrEmpty(argument.physicalAddress))
            {
                // Addresses longer than 51 characters are split between two placeholders by the
                // two ReportHelper calls, each given the same 51 limit. Shorter addresses go whole
                // into the first placeholder, and the second gets a space.
                if (argument.physicalAddress.Length > 51)
                {
                    WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalAddress, 51), removeCommas));
                    WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalAddress, 51, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE", ReportHelper.RemoveCommas(argument.physicalAddress, removeCommas));
                    WordHelper.SetTemplate(oDoc, oWord, "ADDRESS_LIVE2", " ");
                }
            }
            // Both a document type value and a number are needed. Otherwise both passport
            // placeholders are blanked.
            if (statement.PhysicalIdentityDocumentType.HasValue && statement.PhysicalIdentityDocumentNumber != null)
            {
                var identityDocType = argument.identityDocumentType;
                // Double spaces are collapsed before splitting, so "AA  BB CCCCCC" yields three
                // parts. serNum always has at least one element because Split never returns an
                // empty array, so serNum[0] is safe.
                var serNum = statement.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                // When the argument carries no resolved document type, only PASSPORT_TYPE is
                // blanked and PASSPORT_SERIENUM is not set.
                if (identityDocType != null)
                {
                    WordHelper.SetTemplate(oDoc, oWord, "PASSPORT_TYPE", identityDocType.Name);
                    // The domestic passport uses up to three number parts and other documents use
                    // up to two, with a space for each missing part. The issuer and the dd.MM.yyyy
                    // issue date follow only when an issue date exists.
                    if (identityDocType.Id == IdentityDocumentTypeConsts.PassportRF)
                        WordHelper.SetTemplate(oDoc, oWord, "PASSPORT_SERIENUM", string.Concat(serNum[0], " ", serNum.Count() > 1 ? serNum[1] : " ", " ", serNum.Count() > 2 ? serNum[2] : " ", statement.PhysicalIdentityDocumentIssueDate != null ? string.Format(" выдан {0} {1:dd.MM.yyyy}", statement.PhysicalIdentityDocumentIssued, statement.PhysicalIdentityDocumentIssueDate) : " "));
                    else
                        WordHelper.SetTemplate(oDoc, oWord, "PASSPORT_SERIENUM", string.Concat(serNum[0], " ", serNum.Count() > 1 ? serNum[1] : " ", statement.PhysicalIdentityDocumentIssueDate != null ? string.Format(" выдан {0} {1:dd.MM.yyyy}", statement.PhysicalIdentityDocumentIssued, statement.PhysicalIdentityDocumentIssueDate) : " "));
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWord, "PASSPORT_TYPE", " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oWord, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(oDoc, oWord, "PASSPORT_SERIENUM", " ");
            }

            // The service code decides which phrase goes into a Crossed placeholder and which into
            // a NotCrossed one. TempCertificateIssue leaves the issue phrase uncrossed and crosses
            // ", заменить". TempCertificateChange does the reverse. Any other code puts both
            // phrases in the uncrossed placeholders.
            if (statement.ServiceCode == "TempCertificateIssue")
            {
                WordHelper.SetTemplate(oDoc, oWord, "Crossed1", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "NotCrossed1", "принять экзамен и выдать");
                WordHelper.SetTemplate(oDoc, oWord, "Crossed2", ", заменить");
                WordHelper.SetTemplate(oDoc, oWord, "NotCrossed2", string.Empty);
            }
            else if (statement.ServiceCode == "TempCertificateChange")
            {
                WordHelper.SetTemplate(oDoc, oWord, "Crossed1", "принять экзамен и выдать,");
                WordHelper.SetTemplate(oDoc, oWord, "NotCrossed1", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "Crossed2", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "NotCrossed2", "заменить");
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oWord, "Crossed1", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "NotCrossed1", "принять экзамен и выдать,");
                WordHelper.SetTemplate(oDoc, oWord, "Crossed2", string.Empty);
                WordHelper.SetTemplate(oDoc, oWord, "NotCrossed2", "заменить");
            }
            WordHelper.SetTemplate(oDoc, oWord, "ISSUE_REASON", !string.IsNullOrEmpty(statement.IssueReason) ? statement.IssueReason : " ");
            // The Day/Month/Year and Day1/Month1/Year1 groups come from StatementDate, which must
            // have a value because .Value is read for the month name. Groups 2 to 4 use the
            // current date.
            WordHelper.SetTemplate(oDoc, oWord, "Day", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(oDoc, oWord, "Month", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(oDoc, oWord, "Year", string.Format("{0:yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(oDoc, oWord, "Day1", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(oDoc, oWord, "Month1", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(oDoc, oWord, "Year1", string.Format("{0:yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(oDoc, oWord, "INSPECTOR", string.Format("{0}", inspectorInitialsName));
            WordHelper.SetTemplate(oDoc, oWord, "Day2", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWord, "Month2", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, oWord, "Year2", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWord, "Day3", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWord, "Month3", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, oWord, "Year3", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWord, "INSPECTOR1", string.Format("{0}", inspectorInitialsName));
            WordHelper.SetTemplate(oDoc, oWord, "Day4", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWord, "Month4", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, oWord, "Year4", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWord, "INSPECTOR4", string.Format("{0}", inspectorInitialsName));

            // strDoc stays a single space unless there is a payment number, and the same text is
            // written to both DOCUMENT and DOCUMENT2.
            string strDoc = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string typePayment = string.Empty;
                // PaymentType 1 and 2 choose the document word. Any other type leaves it empty.
                // For example, type 2 with number 123 gives "Квитанция № 123, " followed by the
                // dd.MM.yyyy date and ";".
                if (statement.PaymentType == 1)
                    typePayment = "Платежное поручение";
                if (statement.PaymentType == 2)
                    typePayment = "Квитанция";
                strDoc = string.Format("{0} № {1}, {2:dd.MM.yyyy};", typePayment, statement.PaymentNumber, statement.PaymentDate);
            }
            WordHelper.SetTemplate(oDoc, oWord, "DOCUMENT", strDoc);
            // A missing certificate number becomes a space. A null issuer or date formats as empty
            // text, so the prefix is still printed.
            WordHelper.SetTemplate(oDoc, oWord, "REASON", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}", !string.IsNullOrEmpty(statement.MedicalCertificateNumber) ? !string.IsNullOrEmpty(statement.MedicalCertificateNumber) ? statement.MedicalCertificateNumber : " " : " ", statement.MedicalCertificateIssued, statement.MedicalCertificateIssueDate));

            // strDrivers starts as a space and the license text is appended to it, so a filled
            // value keeps one leading space. Both serie and number must be non-empty for anything
            // to be appended.
            string strDrivers = " ";
            if (!string.IsNullOrEmpty(statement.SerieDriversLicense) && !string.IsNullOrEmpty(statement.NumberDriversLicense))
            {
                strDrivers += string.Format("Вод.уд.:№ {0} {1} {2} {3:dd.MM.yyyy}", !string.IsNullOrEmpty(statement.SerieDriversLicense)
                    ? !string.IsNullOrEmpty(statement.SerieDriversLicense)
                        ? statement.SerieDriversLicense
                        : " "
                    : " ", !string.IsNullOrEmpty(statement.NumberDriversLicense)
                        ? !string.IsNullOrEmpty(statement.NumberDriversLicense)
                            ? statement.NumberDriversLicense
                            : " "
                        : " ", statement.IssuedDriversLicense, statement.IssueDateDriversLicense);
            }
            
            // REASON2, DOCUMENT2 and REASON3 repeat the license, payment and medical texts for a
            // second part of the template.
            WordHelper.SetTemplate(oDoc, oWord, "REASON2", strDrivers);
            WordHelper.SetTemplate(oDoc, oWord, "DOCUMENT2", strDoc);
            WordHelper.SetTemplate(oDoc, oWord, "REASON3", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}", !string.IsNullOrEmpty(statement.MedicalCertificateNumber) ? !string.IsNullOrEmpty(statement.MedicalCertificateNumber) ? statement.MedicalCertificateNumber : " " : " ", statement.MedicalCertificateIssued, statement.MedicalCertificateIssueDate));
            // Previous-certificate fields are filled only when both serie and number exist.
            // Otherwise all three are blanked.
            if (string.IsNullOrEmpty(statement.SerieCertificateBefore) || string.IsNullOrEmpty(statement.NumberCertificateBefore))
            {
                WordHelper.SetTemplate(oDoc, oWord, "BeforeUdosType", " ");
                WordHelper.SetTemplate(oDoc, oWord, "BeforeUdosSerNum", " ");
                WordHelper.SetTemplate(oDoc, oWord, "BeforeUdosIssue", " ");
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oWord, "BeforeUdosType", "Удостоверение");
                // The number is left-padded with zeros to six characters, so "123" becomes
                // "000123". Longer numbers are not cut.
                WordHelper.SetTemplate(oDoc, oWord, "BeforeUdosSerNum", string.Concat(statement.SerieCertificateBefore, " ", statement.NumberCertificateBefore.ToString().PadLeft(6, '0')));
                // The issuer, or a space when it is missing, is followed by a space and then the
                // issue date as dd.MM.yyyy, or nothing when the date is null.
                WordHelper.SetTemplate(oDoc, oWord, "BeforeUdosIssue", string.Concat(!string.IsNullOrEmpty(statement.IssuedCertificateBefore) ? statement.IssuedCertificateBefore : " ", " ", statement.IssueDateCertificateBefore != null ? string.Format("{0:dd.MM.yyyy}", statement.IssueDateCertificateBefore) : string.Empty));

            }
            // The previous category is passed as stored, without substituting a space.
            WordHelper.SetTemplate(oDoc, oWord, "CATEGORY2", statement.CategoryCertificateBefore);

            string TC_RF = null;
            if (statement.AI)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "AI";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "AI");
            }
            if (statement.AII)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "AII";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "AII");
            }
            if (statement.AIII)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "AIII";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "AIII");
            }
            if (statement.AIV)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "AIV";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "AIV");
            }
            if (statement.B)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "B";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "B");
            }
            if (statement.C)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "C";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "C");
            }
            if (statement.D)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "D";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "D");
            }
            if (statement.E)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "E";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "E");
            }
            if (statement.F)
            {
                if (string.IsNullOrEmpty(TC_RF))
                    TC_RF = "F";
                else
                    TC_RF = string.Format("{0},{1}", TC_RF, "F");
            }
            // These certificate and temporary-certificate placeholders are always written as a
            // single space by this method.
            WordHelper.SetTemplate(oDoc, oWord, "UDOS_SERIE", " ");
            WordHelper.SetTemplate(oDoc, oWord, "UDOS_NUM", " ");
            WordHelper.SetTemplate(oDoc, oWord, "CATEGORY", " ");
            WordHelper.SetTemplate(oDoc, oWord, "UDOS_TEMP_SERIE", " ");
            WordHelper.SetTemplate(oDoc, oWord, "UDOS_TEMP_NUM", " ");
            WordHelper.SetTemplate(oDoc, oWord, "UDOS_TEMP_CATEGORY", " ");
            WordHelper.SetTemplate(oDoc, oWord, "TEMP_SERIE", " ");
            WordHelper.SetTemplate(oDoc, oWord, "TEMP_NUM", " ");
            // Special notes fall back to a space when empty.
            WordHelper.SetTemplate(oDoc, oWord, "SPEC_INDICATOR", !string.IsNullOrEmpty(statement.SpecialNotes) ? statement.SpecialNotes : " ");

            // The statement number is PguId, followed by " / " and MFCCode only when an MFC code
            // exists. For example, 555 and "M1" give "555 / M1", while 555 with no code gives
            // "555".
            WordHelper.SetTemplate(oDoc, oWord, "NUMBER", string.Concat(statement.PguId, !string.IsNullOrEmpty(statement.MFCCode) ? string.Concat(" / ", statement.MFCCode) : string.Empty));
            WordHelper.SetTemplate(oDoc, oWord, "DATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(oDoc, oWord, "INSPECTOR1", inspectorInitialsName);
            // NUMBER2, DATE2 and INSPECTOR2 repeat the registration number, the statement date and
            // the inspector for the second copy of the registration block.
            WordHelper.SetTemplate(oDoc, oWord, "NUMBER2", string.Concat(statement.PguId, !string.IsNullOrEmpty(statement.MFCCode) ? string.Concat(" / ", statement.MFCCode) : string.Empty));
            WordHelper.SetTemplate(oDoc, oWord, "DATE2", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(oDoc, oWord, "INSPECTOR2", inspectorInitialsName);

            // Releasing Word ends use of oWord and oDoc, so any new SetTemplate call must be
            // placed before this line.
            WordHelper.ReleaseWord(oWord, oDoc);
            return;
        }
    }
}
