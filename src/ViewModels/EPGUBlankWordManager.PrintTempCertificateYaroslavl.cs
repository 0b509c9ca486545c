/*
 * Fills a Word declaration form from one certificate issue statement, using the statement inside
 * the argument, the argument's own birthplace, address and document type, the inspectorate and the
 * inspector. The one method first gets a handle from WordHelper.OpenWorkbook and a document from
 * WordHelper.GetDoc. It then makes a long series of WordHelper.SetTemplate calls, each pairing a
 * template key with its text, and ends with WordHelper.ReleaseWord. The same two handles go into
 * every call, so they must be opened first and released last. Long values are split over two keys,
 * such as INSP_NAME and INSP_NAME2, by ReportHelper.GetFirstTillWhitespace and
 * GetRestFromWhitespace with a length limit.
 */
using System;
using System.Linq;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.BLL.Common;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.UI.Common.Controls;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.NSI;

using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Класс для печати бланков
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Fills every key of the Print76DeclarationOnCertificate template and then releases Word.
        /// The removeCommas flag reaches only the birthplace and residence address, through
        /// ReportHelper.RemoveCommas. Inspectorate, inspector and argument.statement are
        /// dereferenced without null checks.
        /// </summary>
        public static void PrintTempCertificateYaroslavl(EPGUTempCertificateIssueStatementArgument argument, Inspectorate inspectorate, Inspector inspector, bool removeCommas)
        {
            EPGUTempCertificateIssueStatement statementRow = argument.statement;

            // The handle returned here is passed by ref to GetDoc and then into every later
            // WordHelper call, including ReleaseWord at the end.
            object oMissingExcel = WordHelper.OpenWorkbook();
            object appWord = WordHelper.GetDoc(PrintTypeConsts.Print76DeclarationOnCertificate, ref oMissingExcel, null, true);
            // When no document comes back, the method returns before filling any key and before
            // ReleaseWord is reached.
            if (appWord == null)
                return;

            #region Заполнение реквизитов

            // The short print name and the boss name are joined with a single space between them.
            // The result is split over INSP_NAME and INSP_NAME2 at a limit of 15.
            string inspString = "";
            if (!String.IsNullOrEmpty(inspectorate.ShortPrintName))
            {
                inspString += inspectorate.ShortPrintName;
            }
            if (!String.IsNullOrEmpty(inspectorate.InitialBossName))
            {
                inspString += (inspString.Length > 0 ? " " : "") + inspectorate.InitialBossName;
            }

            WordHelper.SetTemplate(appWord, oMissingExcel, "INSP_NAME", ReportHelper.GetFirstTillWhitespace(inspString, 15));
            WordHelper.SetTemplate(appWord, oMissingExcel, "INSP_NAME2", ReportHelper.GetRestFromWhitespace(inspString, 15, 0));

            // Missing surname or first name becomes a single space, so the separators stay in
            // place: an empty surname with first name "A" and no middle name gives "  A". The
            // middle name is checked only for null here, so an empty one adds a trailing space.
            WordHelper.SetTemplate(appWord, oMissingExcel, "FULL_NAME", (!string.IsNullOrEmpty(statementRow.PhysicalSurname) ? statementRow.PhysicalSurname : " ")
                + " " + (!string.IsNullOrEmpty(statementRow.PhysicalFirstname) ? statementRow.PhysicalFirstname : " ")
                + (statementRow.PhysicalMiddlename != null ? " " + statementRow.PhysicalMiddlename : ""));

            // Short form of the name: the surname, then the first letter of each given name with a
            // dot, so surname "X" with given names "Ab" and "Cd" gives "X A. C.". Unlike
            // FULL_NAME, an empty middle name adds nothing here.
            WordHelper.SetTemplate(appWord, oMissingExcel, "FULL_NAME2", (!string.IsNullOrEmpty(statementRow.PhysicalSurname) ? statementRow.PhysicalSurname : " ") + " "
               + (!string.IsNullOrEmpty(statementRow.PhysicalFirstname) ? statementRow.PhysicalFirstname.Substring(0, 1) + "." : " ")
               + (!string.IsNullOrEmpty(statementRow.PhysicalMiddlename) ? " " + statementRow.PhysicalMiddlename.Substring(0, 1) + "." : ""));

            WordHelper.SetTemplate(appWord, oMissingExcel, "BIRTHDAY", statementRow.PhysicalBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", statementRow.PhysicalBirthDate) : " ");

            // A null or empty birthplace makes no call at all, so ADDRESS_BIRTH and ADDRESS_BIRTH2
            // keep whatever the template holds.
            if (!String.IsNullOrEmpty(argument.physicalBirthplace))
            {
                // Over 25 characters the text is split at whitespace near the limit into a first
                // part and the rest; otherwise it all goes into ADDRESS_BIRTH and the second line
                // gets a single space.
                if (argument.physicalBirthplace.Length > 25)
                {
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalBirthplace, 25), removeCommas));
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_BIRTH2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalBirthplace, 25, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(argument.physicalBirthplace, removeCommas));
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_BIRTH2", " ");
                }
            }
            // Only null skips the address; an empty string takes the short branch and writes an
            // empty ADDRESS_LIVE with a single-space ADDRESS_LIVE2. The split limit here is 40.
            if (argument.physicalAddress != null)
            {
                if (argument.physicalAddress.Length > 40)
                {
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_LIVE", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.physicalAddress, 40), removeCommas));
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.physicalAddress, 40, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_LIVE", ReportHelper.RemoveCommas(argument.physicalAddress, removeCommas));
                    WordHelper.SetTemplate(appWord, oMissingExcel, "ADDRESS_LIVE2", " ");
                }
            }

            // Both the document type and the number on the statement must be present; the type
            // shown is the separate argument.identityDocumentType.
            if (statementRow.PhysicalIdentityDocumentType != null && statementRow.PhysicalIdentityDocumentNumber != null)
            {
                var docType = argument.identityDocumentType;
                WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_TYPE", docType != null ? docType.Name : " ");
                // A single Replace pass turns each pair of spaces into one before the number is
                // split into series and number tokens.
                var parts = statementRow.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                // With no document type on the argument, PASSPORT_TYPE gets a single space and
                // PASSPORT_SERIE and PASSPORT_NUM are not set at all.
                if (docType != null)
                {
                    // For a Russian passport the last token is the number and the earlier ones
                    // the series. "4510 123456" gives series "4510" and number "123456", and
                    // "45 10 123456" gives series "45 10". A number with no space leaves
                    // PASSPORT_NUM as a single space.
                    if (docType.Id == IdentityDocumentTypeConsts.PassportRF)
                    {
                        WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_SERIE", parts.Count() > 1 ? string.Join(" ", parts.Take(parts.Count() - 1)) : parts[0]);
                        WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_NUM", parts.Count() > 1 ? parts.Last() : " ");
                    }
                    else
                    {
                        // For any other document type the series is left empty and the whole
                        // number, with double spaces reduced, goes into PASSPORT_NUM.
                        WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_SERIE", string.Empty);
                        WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_NUM", statementRow.PhysicalIdentityDocumentNumber.Replace("  ", " "));
                    }
                }

                // The issuer and the issue date are joined with a space; a null issuer or null
                // date formats as empty text, leaving only the space or the issuer.
                WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_ISSUED", string.Format("{0} {1:dd.MM.yyyy}", statementRow.PhysicalIdentityDocumentIssued, statementRow.PhysicalIdentityDocumentIssueDate));
            }
            else
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(appWord, oMissingExcel, "PASSPORT_ISSUED", " ");
            }

            WordHelper.SetTemplate(appWord, oMissingExcel, "PHONE", statementRow.PhysicalPhone != null ? statementRow.PhysicalPhone : " ");

            // A non-empty InitiallyAgain equal to "ПЕРВИЧНО", compared after ToUpper, puts the two
            // words into RESALE2 and RESALE3 and blanks RESALE1 and RESALE4. Any other non-empty
            // value uses the outer pair, RESALE1 and RESALE4. An empty or null value uses RESALE1
            // and RESALE3.
            if (!string.IsNullOrEmpty(statementRow.InitiallyAgain))
            {
                if (statementRow.InitiallyAgain.ToUpper() == "ПЕРВИЧНО")
                {
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE1", "");
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE2", "первоначально");
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE3", "повторно");
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE4", "");
                }
                else
                {
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE1", "первоначально");
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE2", "");
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE3", "");
                    WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE4", "повторно");
                }
            }
            else
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE1", "первоначально");
                WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE2", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE3", "повторно");
                WordHelper.SetTemplate(appWord, oMissingExcel, "RESALE4", "");
            }
            
            // The comparison with true treats both false and null as not taken, so the word goes
            // into THEORY1 instead of THEORY2.
            if (statementRow.ExamTheory == true)
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY1", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY2", "теоретический");
            }
            else
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY1", "теоретический");
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY2", "");
            }
            // The practical exam uses the THEORY3 and THEORY4 keys with the same rule: true fills
            // THEORY4, false or null fills THEORY3.
            if (statementRow.ExamPractice == true)
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY3", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY4", "практический");
            }
            else
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY3", "практический");
                WordHelper.SetTemplate(appWord, oMissingExcel, "THEORY4", "");
            }

            // ServiceCode is matched by exact, case-sensitive string equality. These four codes
            // fill SERVICETYPE2, 3 and 5. The temporary certificate codes fill 1, 4 and 5,
            // CertificateExam fills 1, 3 and 6, and any other code, null included, fills 1, 3 and
            // 5. The other keys get empty text.
            if (statementRow.ServiceCode == "CertificateIssueChange" ||
                statementRow.ServiceCode == "CertificateReturn" ||
                statementRow.ServiceCode == "CertificateIssueNew" ||
                statementRow.ServiceCode == "CertificateIssueNational")
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE1", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE2", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE3", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE4", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE5", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE6", "");
            }
            else if (statementRow.ServiceCode == "TempCertificateIssue" ||
                     statementRow.ServiceCode == "TempCertificateChange")
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE1", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE2", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE3", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE4", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE5", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE6", "");
            }
            else if (statementRow.ServiceCode == "CertificateExam")
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE1", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE2", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE3", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE4", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE5", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE6", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
            }
            else
            {
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE1", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE2", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE3", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE4", "");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE5", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
                WordHelper.SetTemplate(appWord, oMissingExcel, "SERVICETYPE6", "");
            }

            // Education name and address are each followed by a space and the exam date comes
            // last, so "School", "Town" and a date give "School Town dd.MM.yyyy". The result is
            // split at 15 characters over EXAMPLACE1 and EXAMPLACE2.
            var examPlace = "";
            if (!string.IsNullOrEmpty(statementRow.EducationName))
            {
                examPlace += statementRow.EducationName + " ";
            }

            if (!string.IsNullOrEmpty(statementRow.EducationAddress))
            {
                examPlace += statementRow.EducationAddress + " ";
            }

            if (statementRow.ExamDate != null)
                examPlace += string.Format("{0:dd.MM.yyyy}", statementRow.ExamDate);

            WordHelper.SetTemplate(appWord, oMissingExcel, "EXAMPLACE1", ReportHelper.GetFirstTillWhitespace(examPlace, 15));
            WordHelper.SetTemplate(appWord, oMissingExcel, "EXAMPLACE2", ReportHelper.GetRestFromWhitespace(examPlace, 15, 0));

            // The reason text starts with one space, so with no driving licence it stays a single
            // space, and with one the licence text follows that leading space.
            var reason = " ";

            // The licence line is built only when both series and number are non-empty; the issuer
            // and date are formatted as given, and a null date prints as nothing.
            if (!string.IsNullOrEmpty(statementRow.SerieDriversLicense) && !string.IsNullOrEmpty(statementRow.NumberDriversLicense))
            {
                reason += string.Format("Вод.уд.:№ {0} {1} {2} {3:dd.MM.yyyy}",
                        !string.IsNullOrEmpty(statementRow.SerieDriversLicense) ? !string.IsNullOrEmpty(statementRow.SerieDriversLicense) ? statementRow.SerieDriversLicense : " " : " ",
                        !string.IsNullOrEmpty(statementRow.NumberDriversLicense) ? !string.IsNullOrEmpty(statementRow.NumberDriversLicense) ? statementRow.NumberDriversLicense : " " : " ",
                        statementRow.IssuedDriversLicense,
                        statementRow.IssueDateDriversLicense);
            }

            // With a previous certificate present, the certificate line takes CERTIFICATE, the
            // driving licence moves to REASON and the medical certificate to REASON2. Without it,
            // each of these moves up one key and REASON2 is blanked.
            if (!string.IsNullOrEmpty(statementRow.SerieCertificateBefore) && !string.IsNullOrEmpty(statementRow.NumberCertificateBefore))
            {
                // The old certificate number is left-padded with zeros to six characters, so "123"
                // prints as "000123"; a longer number is left as is.
                WordHelper.SetTemplate(appWord, oMissingExcel, "CERTIFICATE", string.Format("Удостоверение {0} {1} выдано {2} {3}", statementRow.SerieCertificateBefore, statementRow.NumberCertificateBefore.ToString().PadLeft(6, '0'), !string.IsNullOrEmpty(statementRow.IssuedCertificateBefore) ? statementRow.IssuedCertificateBefore : " ", statementRow.IssueDateCertificateBefore != null ? string.Format("{0:dd.MM.yyyy}", statementRow.IssueDateCertificateBefore) : ""));
                WordHelper.SetTemplate(appWord, oMissingExcel, "REASON", reason);
                WordHelper.SetTemplate(appWord, oMissingExcel, "REASON2", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                    !string.IsNullOrEmpty(statementRow.MedicalCertificateNumber) ? !string.IsNullOrEmpty(statementRow.MedicalCertificateNumber) ? statementRow.MedicalCertificateNumber : " " : " ",
                    statementRow.MedicalCertificateIssued,
                    statementRow.MedicalCertificateIssueDate));
            }
            else
            {
                // Without a previous certificate, CERTIFICATE receives the driving licence text,
                // or a single space when no licence was given.
                WordHelper.SetTemplate(appWord, oMissingExcel, "CERTIFICATE", reason);
                WordHelper.SetTemplate(appWord, oMissingExcel, "REASON", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                    !string.IsNullOrEmpty(statementRow.MedicalCertificateNumber) ? !string.IsNullOrEmpty(statementRow.MedicalCertificateNumber) ? statementRow.MedicalCertificateNumber : " " : " ",
                    statementRow.MedicalCertificateIssued,
                    statementRow.MedicalCertificateIssueDate));
                WordHelper.SetTemplate(appWord, oMissingExcel, "REASON2", " ");
            }

            // StatementDate must have a value: the Month lines read .Value, which throws on a null
            // date. Both date groups, 1 and 2, get the same day, month name and year.
            WordHelper.SetTemplate(appWord, oMissingExcel, "Day1", string.Format("{0:dd}", statementRow.StatementDate));
            WordHelper.SetTemplate(appWord, oMissingExcel, "Month1", StringMonth.GetStringMonth(statementRow.StatementDate.Value.Month));
            WordHelper.SetTemplate(appWord, oMissingExcel, "Year1", string.Format("{0:yyyy}", statementRow.StatementDate));
            WordHelper.SetTemplate(appWord, oMissingExcel, "Day2", string.Format("{0:dd}", statementRow.StatementDate));
            WordHelper.SetTemplate(appWord, oMissingExcel, "Month2", StringMonth.GetStringMonth(statementRow.StatementDate.Value.Month));
            WordHelper.SetTemplate(appWord, oMissingExcel, "Year2", string.Format("{0:yyyy}", statementRow.StatementDate));

            WordHelper.SetTemplate(appWord, oMissingExcel, "INSPECTORNAME", string.Format("{0}", inspector.InitialsName));
            
            // None of the keys from here to FULL_NAME3 take data from the statement; each gets a
            // single space.
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES1FALSE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES1TRUE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES2FALSE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES2TRUE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES3FALSE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES3TRUE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES4FALSE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "RES4TRUE", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Day5", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Month5", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Year5", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "INSPECTORNAME2", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "STATEMENTNUMBER", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Day3", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Month3", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Year3", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "STATUSES", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "INSPECTORNAME3", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Day4", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Month4", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "Year4", " ");
            WordHelper.SetTemplate(appWord, oMissingExcel, "FULL_NAME3", " ");

            #endregion
            // The same two handles opened at the start are handed back here once all keys have
            // been set.
            WordHelper.ReleaseWord(oMissingExcel, appWord);
        }
    }
}
