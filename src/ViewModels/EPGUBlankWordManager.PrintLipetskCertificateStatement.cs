/*
 * Fills a printable statement template from an EPGUCertificateIssueStatementArgument and its
 * statement. It opens the application and the template document through WordHelper, sets each
 * named field with SetTemplate, and ends with ReleaseWord, so every field must be set between
 * GetDoc and ReleaseWord. Most values are built from statement fields, with a single space used
 * when a value is missing. Some fields are always blanked, and several date groups use the current
 * clock rather than the statement date. The static WordHelper.TemplatesType, not the templatesType
 * parameter, decides whether the missing-template message is shown.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Бланк заявления ВУ (РСА ОГИБДД) (296 Липецк)
        /// </summary>
        /// <param name="removeCommas">Убирать запятые или нет</param>
        public static void PrintLipetskCertificateStatement(EPGUCertificateIssueStatementArgument argument,
                                                            string inspectoratePrintName, string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            // Most fields below come from the statement. The birthplace, address, identity
            // document type and education documents come from the argument itself.
            var statement = argument.statement;
            // These two phrases are the two actions offered on the form. The ServiceCode branch
            // further down places each one into the Crossed or NotCrossed slot of its pair.
            const string reason1 = "принять экзамен и выдать";
            const string reason2 = "заменить"; 
            object appWord = WordHelper.OpenWorkbook();
            // appWord is passed by ref, so GetDoc may replace the application object that is later
            // handed to SetTemplate and ReleaseWord.
            object documentWord = WordHelper.GetDoc(PrintTypeConsts.Print48DeclarationOnCertificate, ref appWord);
            // The message is shown only when TemplatesType is "2" and no document came back.
            // Execution continues into the SetTemplate calls either way.
            if (WordHelper.TemplatesType.Equals("2") && documentWord == null)
            {
                // при печати OpenOffice и шаблон не нашелся выводим сообщение
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }
            WordHelper.SetTemplate(documentWord, appWord, "INSP_NAME", inspectoratePrintName);

            // The full name is surname (or a space), a space, then first name (or a space), plus
            // the middle name prefixed by a space when it is not null. For example, "Ivanov",
            // "Ivan", null gives "Ivanov Ivan", while an empty middle name adds one trailing
            // space.
            WordHelper.SetTemplate(documentWord, appWord, "FULL_NAME",
                string.Concat(!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " "," ",
                                !string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ",
                                statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : string.Empty));
            WordHelper.SetTemplate(documentWord, appWord, "BIRTHDAY",
                statement.PhysicalBirthDate != null ? $"{statement.PhysicalBirthDate:dd.MM.yyyy}" : " ");
            // The birthplace passes through RemoveCommas with the caller's removeCommas flag, so
            // commas are kept or dropped according to that flag.
            WordHelper.SetTemplate(documentWord, appWord, "ADDRESS_BIRTH",
                !string.IsNullOrEmpty(argument.physicalBirthplace) ? ReportHelper.RemoveCommas(argument.physicalBirthplace, removeCommas) : " ");
            // When the address is null or empty, neither ADDRESS_LIVE nor ADDRESS_LIVE2 is set at
            // all.
            if (!string.IsNullOrEmpty(argument.physicalAddress))
            {
                // Addresses longer than 51 characters are split in two using the limit of 51. The
                // first part goes to ADDRESS_LIVE and the remainder to ADDRESS_LIVE2, and each
                // part has commas handled separately.
                if (argument.physicalAddress.Length > 51)
                {
                    WordHelper.SetTemplate(documentWord, appWord, "ADDRESS_LIVE",
                        ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalAddress, 51),
                                                  removeCommas));
                    // ReSharper disable once PossibleNullReferenceException
                    WordHelper.SetTemplate(documentWord, appWord, "ADDRESS_LIVE2",
                        ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalAddress, 51),
                            removeCommas));
                }
                else
                {
                    // An address of 51 characters or fewer fits on the first line, so the second
                    // line is set to a single space.
                    WordHelper.SetTemplate(documentWord, appWord, "ADDRESS_LIVE",
                        ReportHelper.RemoveCommas(argument.physicalAddress, removeCommas));
                    WordHelper.SetTemplate(documentWord, appWord, "ADDRESS_LIVE2", " ");
                }

            }

            // Both the statement's document type and its number must be non-null, or both passport
            // fields are blanked in the else branch.
            if (statement.PhysicalIdentityDocumentType != null && statement.PhysicalIdentityDocumentNumber != null)
            {
                var indentityDocumentType = argument.identityDocumentType;
                // Double spaces are collapsed before splitting on single spaces. For example, "42
                // 10  123456" becomes "42 10 123456", which splits into ["42", "10", "123456"].
                var split = statement.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                // The printed type comes from argument.identityDocumentType. If that is null, only
                // PASSPORT_TYPE is blanked and PASSPORT_SERIENUM is left unset.
                if (indentityDocumentType != null)
                {
                    WordHelper.SetTemplate(documentWord, appWord, "PASSPORT_TYPE",
                        indentityDocumentType.Name);
                    // A Russian passport prints up to three tokens and other documents print up to
                    // two, with a space standing in for any missing token. When an issue date
                    // exists, " выдан ", the issuer and the date in dd.MM.yyyy are appended;
                    // otherwise a single space is appended.
                    if (indentityDocumentType.Id == IdentityDocumentTypeConsts.PassportRF)
                    {
                        WordHelper.SetTemplate(documentWord, appWord, "PASSPORT_SERIENUM",
                            split[0] + " " + (split.Count() > 1 ? split[1] : " ") + " " + (split.Count() > 2 ? split[2] : " ") + (statement.PhysicalIdentityDocumentIssueDate != null ?
                            " выдан " + statement.PhysicalIdentityDocumentIssued + $" {statement.PhysicalIdentityDocumentIssueDate:dd.MM.yyyy}" : " "));
                    }
                    else
                    {
                        WordHelper.SetTemplate(documentWord, appWord, "PASSPORT_SERIENUM",
                            split[0] + " " + (split.Count() > 1 ? split[1] : " ") + (statement.PhysicalIdentityDocumentIssueDate != null ?
                            " выдан " + statement.PhysicalIdentityDocumentIssued + $" {statement.PhysicalIdentityDocumentIssueDate:dd.MM.yyyy}" : " "));
                    }
                }
                else
                {
                    WordHelper.SetTemplate(documentWord, appWord, "PASSPORT_TYPE", " ");
                }
            }
            else 
            {
                WordHelper.SetTemplate(documentWord, appWord, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(documentWord, appWord, "PASSPORT_SERIENUM", " ");
            }

            // In each branch, each of the two phrases goes to exactly one slot of its
            // Crossed/NotCrossed pair, and the other slot gets an empty string. For a new issue,
            // reason1 goes to NotCrossed1 and ", " + reason2 goes to Crossed2. For a change,
            // reason1 + "," goes to Crossed1 and reason2 goes to NotCrossed2.
            if (statement.ServiceCode == "CertificateIssueNew") // выдача нового
            {
                WordHelper.SetTemplate(documentWord, appWord, "Crossed1", string.Empty);
                WordHelper.SetTemplate(documentWord, appWord, "NotCrossed1", reason1);
                WordHelper.SetTemplate(documentWord, appWord, "Crossed2", ", " + reason2);
                WordHelper.SetTemplate(documentWord, appWord, "NotCrossed2", string.Empty); 
            }
            else if (statement.ServiceCode == "CertificateIssueChange") // замена 
            {
                WordHelper.SetTemplate(documentWord, appWord, "Crossed1", reason1 + ",");
                WordHelper.SetTemplate(documentWord, appWord, "NotCrossed1", string.Empty);
                WordHelper.SetTemplate(documentWord, appWord, "Crossed2", string.Empty);
                WordHelper.SetTemplate(documentWord, appWord, "NotCrossed2", reason2);
            }
            else
            {
                // Any other ServiceCode puts both phrases into the NotCrossed slots.
                WordHelper.SetTemplate(documentWord, appWord, "Crossed1", string.Empty);
                WordHelper.SetTemplate(documentWord, appWord, "NotCrossed1", reason1 + ",");
                WordHelper.SetTemplate(documentWord, appWord, "Crossed2", string.Empty);
                WordHelper.SetTemplate(documentWord, appWord, "NotCrossed2", reason2);
            }

            WordHelper.SetTemplate(documentWord, appWord, "ISSUE_REASON",
                !string.IsNullOrEmpty(statement.IssueReason) ? statement.IssueReason : " ");

            // StatementDate is read with .Value for the month name, so a null StatementDate throws
            // InvalidOperationException here. Day and Month/Year are filled twice, under the
            // suffixes "" and "1".
            WordHelper.SetTemplate(documentWord, appWord, "Day",
                $"{statement.StatementDate:dd}");
            WordHelper.SetTemplate(documentWord, appWord, "Month",
                StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(documentWord, appWord, "Year",
                $"{statement.StatementDate:yyyy}");

            WordHelper.SetTemplate(documentWord, appWord, "Day1",
              $"{statement.StatementDate:dd}");
            WordHelper.SetTemplate(documentWord, appWord, "Month1",
                StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(documentWord, appWord, "Year1",
                $"{statement.StatementDate:yyyy}");

            WordHelper.SetTemplate(documentWord, appWord, "INSPECTOR", string.Format("{0}", inspectorInitialsName));

            // The Day2–4, Month2–4 and Year2–4 groups take the current clock time rather than the
            // statement date.
            WordHelper.SetTemplate(documentWord, appWord, "Day2", $"{DateTime.Now:dd}");
            WordHelper.SetTemplate(documentWord, appWord, "Month2",
                StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(documentWord, appWord, "Year2", $"{DateTime.Now:yyyy}");

            WordHelper.SetTemplate(documentWord, appWord, "Day3", $"{DateTime.Now:dd}");
            WordHelper.SetTemplate(documentWord, appWord, "Month3",
                StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(documentWord, appWord, "Year3", $"{DateTime.Now:yyyy}");
            WordHelper.SetTemplate(documentWord, appWord, "INSPECTOR1", string.Format("{0}", inspectorInitialsName));

            WordHelper.SetTemplate(documentWord, appWord, "Day4", $"{DateTime.Now:dd}");
            WordHelper.SetTemplate(documentWord, appWord, "Month4",
                StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(documentWord, appWord, "Year4", $"{DateTime.Now:yyyy}");
            WordHelper.SetTemplate(documentWord, appWord, "INSPECTOR4", string.Format("{0}", inspectorInitialsName));

            // The payment text defaults to a single space and is reused for both DOCUMENT and
            // DOCUMENT2.
            var document = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                var typePayment = string.Empty;
                // Only PaymentType values 1 and 2 are named. Any other value leaves typePayment
                // empty, so the text starts with " № ".
                switch (statement.PaymentType)
                {
                    case 1:
                        {
                            typePayment = "Платежное поручение";
                            break;
                        }
                    case 2:
                        {
                            typePayment = "Квитанция";
                            break;
                        }
                }
                // For example, type 2 and number "123" give "Квитанция № 123, " followed by the
                // date in dd.MM.yyyy and ";". A null PaymentDate formats as an empty string.
                document = $"{typePayment} № {statement.PaymentNumber}, {statement.PaymentDate:dd.MM.yyyy};";
  
            }
            WordHelper.SetTemplate(documentWord, appWord, "DOCUMENT", document);

            // The medical certificate number becomes a space when it is null or empty.
            // string.Format writes a null issuer or null date as empty text.
            WordHelper.SetTemplate(documentWord, appWord, "REASON",
                string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",statement.MedicalCertificateNumber== null?" ":
                    (!string.IsNullOrEmpty(statement.MedicalCertificateNumber)? statement.MedicalCertificateNumber : " "),
                                statement.MedicalCertificateIssued,
                                statement.MedicalCertificateIssueDate));

            // reasonDocuments starts as a single space and is built up by appending. The driver's
            // licence part is added only when both its series and number are present.
            var reasonDocuments = " ";
            if (!string.IsNullOrEmpty(statement.SerieDriversLicense) && !string.IsNullOrEmpty(statement.NumberDriversLicense))
            {
                reasonDocuments += string.Format("Вод.уд.:№ {0} {1} {2} {3:dd.MM.yyyy}", 
                    !string.IsNullOrEmpty(statement.SerieDriversLicense) ? statement.SerieDriversLicense : " ",
                    !string.IsNullOrEmpty(statement.NumberDriversLicense) ? statement.NumberDriversLicense : " ",
                                                        statement.IssuedDriversLicense,
                                                        statement.IssueDateDriversLicense);
            }

            // дополнительный блок для категорий экзамена
            if (argument.EPGUEducationDocumentList != null && argument.EPGUEducationDocumentList.Any())
            {
                // Each education document is appended with a leading ", ". Without a licence line,
                // the result starts with " , Док. об обуч.: ".
                foreach (var doc in argument.EPGUEducationDocumentList)
                {
                    reasonDocuments += ", Док. об обуч.: " + doc.EducationDocumentType + " №" + doc.Number + ",Категории: " + doc.Categories +
                               "," + doc.Issued + "," + $"{doc.IssueDate:dd.MM.yyyy}";
                }
            }
            WordHelper.SetTemplate(documentWord, appWord, "REASON2", reasonDocuments);
            WordHelper.SetTemplate(documentWord, appWord, "DOCUMENT2", document);
            // REASON3 repeats exactly the medical certificate text written to REASON.
            WordHelper.SetTemplate(documentWord, appWord, "REASON3",
          string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",statement.MedicalCertificateNumber == null? " ":
                    (!string.IsNullOrEmpty(statement.MedicalCertificateNumber) ? statement.MedicalCertificateNumber : " "),
                              statement.MedicalCertificateIssued,
                              statement.MedicalCertificateIssueDate));
            
            // The previous certificate block is filled only when both its series and number are
            // non-empty; otherwise all three of its fields are set to a space.
            if (!string.IsNullOrEmpty(statement.SerieCertificateBefore) && !string.IsNullOrEmpty(statement.NumberCertificateBefore))
            {
                WordHelper.SetTemplate(documentWord, appWord, "BeforeUdosType", "Удостоверение");
                // The number is left-padded with zeros to six characters, so "1234" prints as
                // "001234". Longer numbers are left unchanged.
                WordHelper.SetTemplate(documentWord, appWord, "BeforeUdosSerNum",
            string.Concat(statement.SerieCertificateBefore, " ",
                                 statement.NumberCertificateBefore.ToString().PadLeft(6, '0')));
                
                // When the issue date is null, the issuer text is followed by a lone trailing
                // space.
                WordHelper.SetTemplate(documentWord, appWord, "BeforeUdosIssue",
                    (!string.IsNullOrEmpty(statement.IssuedCertificateBefore) ? statement.IssuedCertificateBefore : " ") + " " +
                    (statement.IssueDateCertificateBefore != null ? $"{statement.IssueDateCertificateBefore:dd.MM.yyyy}" : string.Empty));
            }
            else
            {
                WordHelper.SetTemplate(documentWord, appWord, "BeforeUdosType", " ");
                WordHelper.SetTemplate(documentWord, appWord, "BeforeUdosSerNum", " ");
                WordHelper.SetTemplate(documentWord, appWord, "BeforeUdosIssue", " ");
            }

            // CategoryCertificateBefore is passed as is, without the single-space fallback used
            // for the other fields.
            WordHelper.SetTemplate(documentWord, appWord, "CATEGORY2",
                      statement.CategoryCertificateBefore);

            // The current and temporary licence fields through TEMP_NUM are always blanked on this
            // form.
            WordHelper.SetTemplate(documentWord, appWord, "UDOS_SERIE", " ");

            WordHelper.SetTemplate(documentWord, appWord, "UDOS_NUM", " ");

            WordHelper.SetTemplate(documentWord, appWord, "CATEGORY", " ");

            WordHelper.SetTemplate(documentWord, appWord, "UDOS_TEMP_SERIE", " ");

            WordHelper.SetTemplate(documentWord, appWord, "UDOS_TEMP_NUM", " ");

            WordHelper.SetTemplate(documentWord, appWord, "UDOS_TEMP_CATEGORY", " ");

            WordHelper.SetTemplate(documentWord, appWord, "TEMP_SERIE", " ");

            WordHelper.SetTemplate(documentWord, appWord, "TEMP_NUM", " ");

            WordHelper.SetTemplate(documentWord, appWord, "SPEC_INDICATOR",
                !string.IsNullOrEmpty(statement.SpecialNotes) ? statement.SpecialNotes : " ");

            // NUMBER is PguId, followed by " / " and MFCCode when MFCCode is non-empty. For
            // example, PguId 555 with MFCCode "12" gives "555 / 12". NUMBER2 repeats the same
            // text.
            WordHelper.SetTemplate(documentWord, appWord, "NUMBER",
                string.Concat(statement.PguId, !string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : string.Empty));
            WordHelper.SetTemplate(documentWord, appWord, "DATE",
                $"{statement.StatementDate:dd.MM.yyyy}");
            // INSPECTOR1 was already set earlier with the same inspectorInitialsName value.
            WordHelper.SetTemplate(documentWord, appWord, "INSPECTOR1",
                inspectorInitialsName);
            WordHelper.SetTemplate(documentWord, appWord, "NUMBER2",
                string.Concat(statement.PguId, !string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : string.Empty));
            WordHelper.SetTemplate(documentWord, appWord, "DATE2",
                $"{statement.StatementDate:dd.MM.yyyy}");
            WordHelper.SetTemplate(documentWord, appWord, "INSPECTOR2",
                inspectorInitialsName);

            // ReleaseWord comes after every SetTemplate call. Any field added to this form must be
            // set before this line.
            WordHelper.ReleaseWord(appWord, documentWord);
        }
    }
}
