/*
 * Fills one Word template for a certificate-issue statement with the applicant's personal data,
 * identity document, payment, medical and driving documents, the previous certificate and the
 * inspector's details. The method takes a workbook from WordHelper, fetches the document for the
 * PrintDeclarationOnCertificateBelgorod template, and passes that same workbook and document pair
 * to every SetTemplate call. Each call replaces one named placeholder with text, and a missing
 * value usually becomes a single space rather than being left out. The order is fixed: open, get
 * the document, fill the placeholders, then ReleaseWord last, after every placeholder has been
 * written.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region Печать удостоверения

        /// <summary>
        /// The statement supplies most of the values, and statement, inspector and inspectorate are
        /// dereferenced without checks, so they must not be null. physicalIdentityDocumentType is
        /// passed in on its own: it supplies the printed document name and the passport layout,
        /// while the statement's own type id only decides whether the identity block is filled.
        /// templatesType is used only in the early-return test.
        /// </summary>
        public static void PrintCertificateBelgorod(string templatesType, Core.Data.EPGUCertificateIssueStatement statement
                                                   , Inspector inspector, Inspectorate inspectorate
            , Address physicalAddress, string physicalBirthplace, Core.Data.IdentityDocumentType physicalIdentityDocumentType)
        {
            // The workbook obtained here is passed to every SetTemplate call and is released
            // together with the document at the end.
            var objWorkBook = WordHelper.OpenWorkbook();
            // objWorkBook is passed by ref, so GetDoc can replace the workbook reference that
            // every later call uses.
            var objWorkSheet = WordHelper.GetDoc(PrintTypeConsts.PrintDeclarationOnCertificateBelgorod, ref objWorkBook);

            #region Печать бланка заявления

            // Only when templatesType is "2" does a missing document stop the method before any
            // placeholder is written.
            if (templatesType == "2" && objWorkSheet == null)
                return;

            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSP_NAME", inspectorate.ShortPrintName);
            // Concatenation example: surname "S", first name "F", middle name "M" gives "S F M".
            // An empty surname or first name is printed as a space. The middle name is skipped
            // only when it is null, so an empty middle name still adds a trailing space.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "FULL_NAME", (!string.IsNullOrEmpty(statement.PhysicalSurname)
                                                                                                ? statement.PhysicalSurname
                                                                                                : " ") + " " +
                                                                            (!string.IsNullOrEmpty(statement.
                                                                                                       PhysicalFirstname)
                                                                                                 ? statement.
                                                                                                       PhysicalFirstname
                                                                                                 : " ") +
                                                                            (statement.PhysicalMiddlename != null
                                                                                 ? " " + statement.PhysicalMiddlename
                                                                                 : string.Empty));
            // A null birth date prints a single space. Otherwise the date is formatted as
            // day.month.four-digit year.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BIRTHDAY"
                                   , statement.PhysicalBirthDate != null ? string.Format("{0:dd.MM.yyyy}", statement.PhysicalBirthDate) : " ");

            // The birthplace is passed through ReportHelper.RemoveCommas along with the client
            // option flag. An empty or null birthplace prints a space.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "ADDRESS_BIRTH"
                                   , !string.IsNullOrEmpty(physicalBirthplace)
                                         ? ReportHelper.RemoveCommas(physicalBirthplace, ClientOptionManager.RemoveCommas)
                                         : " ");

            // Адрес проживания
            if (physicalAddress != null)
            {
                // Разделение адреса проживания на две строки
                if (physicalAddress.FullAddress.Length > 51)
                {
                    // Addresses longer than 51 characters are split across ADDRESS_LIVE and
                    // ADDRESS_LIVE2, and both helpers receive the same limit of 51. When
                    // physicalAddress is null, neither address placeholder is set at all.
                    WordHelper.SetTemplate(objWorkSheet, objWorkBook, "ADDRESS_LIVE"
                                           , ReportHelper.RemoveCommas(
                                               ReportHelper.GetFirstTillWhitespace(physicalAddress.FullAddress, 51),
                                               ClientOptionManager.RemoveCommas));
                    WordHelper.SetTemplate(objWorkSheet, objWorkBook, "ADDRESS_LIVE2"
                                           , ReportHelper.RemoveCommas(
                                               ReportHelper.GetRestFromWhitespace(physicalAddress.FullAddress, 51, 0),
                                               ClientOptionManager.RemoveCommas));
                }
                else
                {
                    // A short address fits entirely on the first line, and the second line is set
                    // to a space.
                    WordHelper.SetTemplate(objWorkSheet, objWorkBook, "ADDRESS_LIVE"
                                           , ReportHelper.RemoveCommas(physicalAddress.FullAddress,
                                                                       ClientOptionManager.RemoveCommas));
                    WordHelper.SetTemplate(objWorkSheet, objWorkBook, "ADDRESS_LIVE2"
                                           , " ");
                }

            }

            // Документ удостоверяющий личность			
            if (statement.PhysicalIdentityDocumentType != null &&
                statement.PhysicalIdentityDocumentNumber != null)
            {
                // The printed name comes from the separately passed type object. If that object is
                // null, the name value is null and the series, number and issuer placeholders
                // below are not set.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_TYPE"
                                       , physicalIdentityDocumentType?.Name);
                // Double spaces are collapsed once and the number is then split on single spaces.
                // For example, "12 34 567890" becomes ["12","34","567890"]. A run of three spaces
                // still leaves an empty element after the single pass.
                var passportNumberWithCommas = statement.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                if (physicalIdentityDocumentType != null)
                {
                    // For a Russian passport, the first two tokens form the series and the third
                    // is the number. Tracing "12 34 567890" gives series "12 34" and number
                    // "567890". Missing tokens print as a space.
                    if (physicalIdentityDocumentType.Id == IdentityDocumentTypeConsts.PassportRF)
                    {
                        WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_SERIE"
                                               , passportNumberWithCommas[0] + " " +
                                                 (passportNumberWithCommas.Count() > 1
                                                      ? passportNumberWithCommas[1]
                                                      : " "));

                        WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_NUM"
                                               , passportNumberWithCommas.Count() > 2
                                                     ? passportNumberWithCommas[2]
                                                     : " ");

                        // The issuer and issue date are printed only when an issue date exists. A
                        // null issuer leaves just the word and the date.
                        WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_KEM_DATE"
                                               , statement.PhysicalIdentityDocumentIssueDate != null
                                                     ? string.Format(" выдан {0} {1:dd.MM.yyyy}"
                                                           , statement.PhysicalIdentityDocumentIssued
                                                           , statement.PhysicalIdentityDocumentIssueDate)
                                                     : " ");
                    }
                    else
                    {
                        // For other document types, the first token is the series and the second
                        // token, if present, is the number. For example, "AB 123" gives series
                        // "AB" and number "123".
                        WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_SERIE"
                                               , passportNumberWithCommas[0]);

                        WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_NUM"
                                               , passportNumberWithCommas.Count() > 1
                                                     ? passportNumberWithCommas[1]
                                                     : " ");

                        WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_KEM_DATE"
                                               , statement.PhysicalIdentityDocumentIssueDate != null
                                                     ? string.Format(" выдан {0} {1:dd.MM.yyyy}"
                                                           , statement.PhysicalIdentityDocumentIssued
                                                           , statement.PhysicalIdentityDocumentIssueDate)
                                                     : " ");
                    }
                }
            }
            else
            {
                // Without a statement document type and number, all four identity placeholders are
                // blanked so no template text remains.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "PASSPORT_KEM_DATE", " ");
            }

            // ServiceCode decides which of the Crossed and NotCrossed slots receives the phrases
            // "take the exam and issue" and "replace". CertificateIssueNew puts the issue phrase
            // (without a comma) in NotCrossed1 and ", заменить" in Crossed2.
            if (statement.ServiceCode == "CertificateIssueNew")
            {
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Crossed1", "");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NotCrossed1", "принять экзамен и выдать");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Crossed2", ", заменить");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NotCrossed2", "");
            }
            else if (statement.ServiceCode == "CertificateIssueChange")
            {
                // CertificateIssueChange moves the issue phrase to Crossed1 and puts "заменить" in
                // NotCrossed2.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Crossed1", "принять экзамен и выдать,");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NotCrossed1", "");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Crossed2", "");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NotCrossed2", "заменить");
            }
            else
            {
                // Any other service code leaves both Crossed slots empty and places both phrases
                // in the NotCrossed slots.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Crossed1", "");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NotCrossed1", "принять экзамен и выдать,");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Crossed2", "");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NotCrossed2", "заменить");
            }

            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "ISSUE_REASON", !string.IsNullOrEmpty(statement.IssueReason)
                                                                                  ? statement.IssueReason
                                                                                  : " ");
            // StatementDate must have a value: the .Value access on the next line throws for null,
            // even though string.Format alone would print an empty string.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Day", string.Format("{0:dd}", statement.StatementDate));
            // StringMonth.GetStringMonth turns the month number (1 to 12) into the month text
            // shown in the template.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Month", (StringMonth.GetStringMonth(statement.StatementDate.Value.Month)));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Year", string.Format("{0:yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Day1", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Month1", (StringMonth.GetStringMonth(statement.StatementDate.Value.Month)));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Year1", string.Format("{0:yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            // The Day2 to Year4 groups use the current date at the time of printing rather than
            // the statement date. DateTime.Now is read again for each placeholder.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Day2", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Month2", (StringMonth.GetStringMonth(DateTime.Now.Month)));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Year2", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Day3", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Month3", (StringMonth.GetStringMonth(DateTime.Now.Month)));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Year3", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR1", string.Format("{0}", inspector.InitialsName));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Day4", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Month4", (StringMonth.GetStringMonth(DateTime.Now.Month)));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "Year4", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR4", string.Format("{0}", inspector.InitialsName));

            // The payment text defaults to a single space and is reused for both DOCUMENT and
            // DOCUMENT2.
            var document = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                var type = "";
                // PaymentType 1 selects "payment order" and 2 selects "receipt". Any other value
                // leaves the type empty, so the text starts with " №".
                if (statement.PaymentType == 1)
                {
                    type = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    type = "Квитанция";
                }
                // For example, type 2 with number "15" gives "Квитанция № 15, " followed by the
                // payment date as dd.MM.yyyy and a semicolon. A null date prints nothing before
                // the semicolon.
                document = string.Format("{0} № {1}, {2:dd.MM.yyyy};", type, statement.PaymentNumber, statement.PaymentDate);
            }

            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "DOCUMENT", document);
            // The medical certificate line takes the number (or a space), then the issuer, then
            // the issue date. A null issuer or date becomes empty text in the format.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "REASON", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                                                                                        (!string.IsNullOrEmpty(
                                                                                            statement.
                                                                                                MedicalCertificateNumber)
                                                                                             ? (!string.IsNullOrEmpty(
                                                                                                 statement.
                                                                                                     MedicalCertificateNumber)
                                                                                                    ? statement.
                                                                                                          MedicalCertificateNumber
                                                                                                    : " ")
                                                                                             : " "),
                                                                                        statement.
                                                                                            MedicalCertificateIssued,
                                                                                        statement.
                                                                                            MedicalCertificateIssueDate));

            // доп. документы			
            var reason2 = " ";
            // Driving licence details are appended only when both series and number are present.
            // Because reason2 starts as a space, the result begins with a leading space.
            if (!string.IsNullOrEmpty(statement.SerieDriversLicense) && !string.IsNullOrEmpty(statement.NumberDriversLicense))
            {
                reason2 += string.Format("Вод.уд.:№ {0} {1} {2} {3:dd.MM.yyyy}"
                                            , !string.IsNullOrEmpty(statement.SerieDriversLicense) ? (!string.IsNullOrEmpty(statement.SerieDriversLicense) ? statement.SerieDriversLicense : " ") : " "
                                            , !string.IsNullOrEmpty(statement.NumberDriversLicense) ? (!string.IsNullOrEmpty(statement.NumberDriversLicense) ? statement.NumberDriversLicense : " ") : " "
                                            , statement.IssuedDriversLicense, statement.IssueDateDriversLicense);
            }
            // EPGUEducationDocument must not be null, since Count is read directly. Each entry
            // adds ", " followed by its type, number, categories, issuer and issue date, so
            // several documents form one comma-joined line.
            if (statement.EPGUEducationDocument.Count > 0)
            {
                foreach (var document1 in statement.EPGUEducationDocument)
                {
                    // string.Concat prints null fields as empty text, and a null IssueDate formats
                    // as an empty string.
                    reason2 += string.Concat(", Док. об обуч.: ", document1.EducationDocumentType, " №", document1.Number, ",Категории: ", document1.Categories, ",", document1.Issued, ",", string.Format("{0:dd.MM.yyyy}", document1.IssueDate));
                }
            }

            // If neither the licence block nor any education document applies, REASON2 is just the
            // initial space.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "REASON2", reason2);
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "DOCUMENT2", document);
            // REASON3 is built from the same medical certificate fields as REASON, so both slots
            // show the same text.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "REASON3", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}"
                                                                                        , (!string.IsNullOrEmpty(
                                                                                            statement.
                                                                                                MedicalCertificateNumber)
                                                                                             ? (!string.IsNullOrEmpty(statement.MedicalCertificateNumber) ? statement.MedicalCertificateNumber : " ")
                                                                                             : " ")
                                                                                        , statement.MedicalCertificateIssued
                                                                                        , statement.MedicalCertificateIssueDate));

            // Сведения о ранее выданном удостоверении			
            if (!string.IsNullOrEmpty(statement.SerieCertificateBefore) && !string.IsNullOrEmpty(statement.NumberCertificateBefore))
            {
                // The previous-certificate block is filled only when both its series and number
                // are present.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeUdosType"
                                                    , "Удостоверение");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeUdosSer"
                                        , statement.SerieCertificateBefore);
                // The number is left-padded with zeros to six characters and prefixed with the
                // series. For example, series "AB" and number "42" give "AB 000042". Numbers
                // longer than six characters are not cut.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeUdosNum"
                                        , statement.SerieCertificateBefore + " " + statement.NumberCertificateBefore.ToString().PadLeft(6, '0'));
                // Example: issuer "X" plus date gives "X dd.MM.yyyy". An empty issuer prints a
                // space, and a null date adds nothing after the joining space.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BefoInspectorateGave",
                                        (!string.IsNullOrEmpty(statement.IssuedCertificateBefore)
                                            ? statement.IssuedCertificateBefore
                                            : " ")
                                        + " " + ((statement.IssueDateCertificateBefore != null) ? string.Format("{0:dd.MM.yyyy}", statement.IssueDateCertificateBefore) : ""));
            }
            else
            {
                // Without a previous certificate, all four placeholders are blanked.
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeUdosType", " ");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeUdosSer", " ");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeUdosNum", " ");
                WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BefoInspectorateGave", " ");
            }

            // The previous categories are written unconditionally, even when the
            // previous-certificate block was blanked.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "BeforeCategories", statement.CategoryCertificateBefore);

            // newCategory starts as null, so the IsNullOrEmpty test in each branch decides whether
            // a code starts the list or is appended after a comma.
            string newCategory = null;

            // Set flags are collected in the fixed order AI, AII, AIII, AIV, B, C, D, E, F. For
            // example, AII and C set gives "AII,C". With no flag set, newCategory stays null.
            if (statement.AI)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "AI";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "AI");
				}
			}
			if (statement.AII)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "AII";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "AII");
				}
			}
			if (statement.AIII)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "AIII";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "AIII");
				}
			}
			if (statement.AIV)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "AIV";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "AIV");
				}
			}
			if (statement.B)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "B";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "B");
				}
			}
			if (statement.C)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "C";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "C");
				}
			}
			if (statement.D)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "D";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "D");
				}
			}
			if (statement.E)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "E";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "E");
				}
			}
			if (statement.F)
			{
				if (string.IsNullOrEmpty(newCategory))
				{
					newCategory = "F";
				}
				else
				{
					newCategory = string.Format("{0},{1}", newCategory, "F");
				}
			}

            // These certificate-result slots are always cleared here, and this method gives them
            // no other value.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "CertificateFinally1", string.Empty);
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "CertificateFinally2", string.Empty);
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "CertificateFinally3", string.Empty);

            // The new certificate series, number and category are always printed as spaces.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "UDOS_SERIE", " ");
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "UDOS_NUM", " ");
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "CATEGORY", " ");

            // The temporary certificate fields are likewise always blanked.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "UDOS_TEMP_SERIE", " ");
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "UDOS_TEMP_NUM", " ");
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "UDOS_TEMP_CATEGORY", " ");

            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "TEMP_SERIE", " ");
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "TEMP_NUM", " ");

            // Special notes print as given, or as a space when empty.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "SPEC_INDICATOR", !string.IsNullOrEmpty(statement.SpecialNotes) ? statement.SpecialNotes : " ");

            // The statement identifier gets " / " and the MFC code appended only when that code is
            // non-empty. For example, PguId 100 with code "K1" gives "100 / K1".
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NUMBER"
                                   , statement.PguId + (!string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : ""));
            // A null StatementDate would format as empty here, but the month lookup above has
            // already required a value.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "DATE"
                                   , string.Format("{0:dd.MM.yyyy}", statement.StatementDate));

            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR", string.Format("{0}", inspector.Post));
            // The second set of inspector placeholders pairs the post with the short name,
            // separately from the INSPECTOR and INSPECTOR1 values written earlier.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR_FIO", string.Format("{0}", inspector.InitialsName));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR1", string.Format("{0}", inspector.Post));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "INSPECTOR1_FIO", string.Format("{0}", inspector.InitialsName));

            // NUMBER2 and DATE2 repeat the same identifier and date in a second place in the
            // template.
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "NUMBER2"
                       , statement.PguId + (!string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : ""));
            WordHelper.SetTemplate(objWorkSheet, objWorkBook, "DATE2"
                                   , string.Format("{0:dd.MM.yyyy}", statement.StatementDate));

            // ReleaseWord must stay after every SetTemplate call, because all of them write
            // through the same workbook and document references.
            WordHelper.ReleaseWord(objWorkBook, objWorkSheet);
            #endregion
        }

        #endregion
    }
}
