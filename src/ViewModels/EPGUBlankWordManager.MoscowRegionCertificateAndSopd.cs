/*
 * Fills document templates for EPGU printouts: a certificate issue statement, SOPD forms and MFC
 * notices about car registration. Each method opens a session with WordHelper.OpenWorkbook and
 * loads a template by a PrintTypeConsts key through GetDoc. It then writes named placeholders with
 * SetTemplate and table cells with SetCell, and finally passes word and doc to ReleaseWord. Texts
 * longer than a field's width are split over two placeholders with
 * ReportHelper.GetFirstTillWhitespace and GetRestFromWhitespace, and missing values are mostly
 * written as a single space. The methods are static and keep no state of their own, so each call
 * builds and releases its own document.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.Helpers.Enums;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Печать заявления о выдаче свидетельства
        /// </summary>
        public static void PrintMoscowRegionCertificateIssueStatement(EPGUCertificateIssueStatementArgument statementArgument, string inspectorInitialsName, bool removeCommas)
        {
            // The session object is passed by ref to GetDoc, which may replace it, and is later
            // handed to ReleaseWord together with the document.
            object word = WordHelper.OpenWorkbook();

            // Loads the certificate statement template; the null passed here is the same third
            // argument every GetDoc call in this class uses.
            object doc = WordHelper.GetDoc(PrintTypeConsts.Print50DeclarationOnCertificateNew, ref word, null, true);
            // When templates are of type "2" and no document was loaded, the user is notified
            // through NotLoadTemplateInOpenOffice and the method returns before any placeholder is
            // written; ReleaseWord is not reached on this path.
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                return;
            }
            // ФИО
            var stmnt = statementArgument.statement;

            // Surname and first name each fall back to a space so the separator between them is
            // kept. A null middle name adds nothing, while any non-null one is added after a
            // space. Example: "Ivanov", "Petr", null gives "Ivanov Petr".
            WordHelper.SetTemplate(doc, word, "FULL_NAME", string.Concat(!string.IsNullOrEmpty(stmnt.PhysicalSurname) ? stmnt.PhysicalSurname : " ", " ", !string.IsNullOrEmpty(stmnt.PhysicalFirstname) ? stmnt.PhysicalFirstname : " ", stmnt.PhysicalMiddlename != null ? string.Concat(" ", stmnt.PhysicalMiddlename) : string.Empty));

            // дата рождения
            WordHelper.SetTemplate(doc, word, "BIRTHDAY", stmnt.PhysicalBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", stmnt.PhysicalBirthDate) : " ");

            // номер заявления
            WordHelper.SetTemplate(doc, word, "ClaimNumber", !string.IsNullOrEmpty(stmnt.CustomClaimNumber) ? stmnt.CustomClaimNumber : string.Empty);

            // Место рождения
            var birthplace = statementArgument.physicalBirthplace;
            // 29 characters is the width of the first birthplace line. Longer text is cut at
            // whitespace before that width, and the remainder goes to the second placeholder.
            const byte birthplaceLength = 29;
            // For an empty birthplace neither placeholder is written, so both keep whatever the
            // template holds.
            if (!string.IsNullOrEmpty(birthplace))
            {
                if (birthplace.Length > birthplaceLength)
                {
                    // Commas are removed after splitting, so the split decision and the cut point
                    // are based on the original text, commas included.
                    WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(birthplace, birthplaceLength), removeCommas));
                    WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH1", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(birthplace, birthplaceLength, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(birthplace, removeCommas));
                    // The second line is filled with a space so its placeholder does not remain in
                    // the printed form.
                    WordHelper.SetTemplate(doc, word, "ADDRESS_BIRTH1", " ");
                }
            }

            // Адрес проживания
            var physicalAddress = statementArgument.physicalAddress;
           
            // The residential address uses the same two-line scheme as the birthplace, with a
            // first-line width of 53 characters.
            const byte addressLength = 53;
            if (!string.IsNullOrEmpty(physicalAddress))
            {
                if (physicalAddress.Length > addressLength)
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(Common.ViewModels.ReportHelper.GetFirstTillWhitespace(physicalAddress, addressLength), removeCommas));
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE2", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(Common.ViewModels.ReportHelper.GetRestFromWhitespace(physicalAddress, addressLength, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(physicalAddress, removeCommas));
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_2", " ");
                }
            }

            // номер телефона
            WordHelper.SetTemplate(doc, word, "PERSONPHONENUMBER", !string.IsNullOrEmpty(stmnt.PhysicalPhone) ? stmnt.PhysicalPhone : " ");

            // e-mail
            WordHelper.SetTemplate(doc, word, "PERSONEMAIL", !string.IsNullOrEmpty(stmnt.PhysicalEmail) ? stmnt.PhysicalEmail : " ");

            // Паспортные данные
            var identityDocumentType = statementArgument.identityDocumentType;
            // Identity details are printed only when both a document number and a document type
            // are present; otherwise all four identity placeholders are blanked.
            if (!string.IsNullOrEmpty(stmnt.PhysicalIdentityDocumentNumber) && identityDocumentType != null)
            {
                WordHelper.SetTemplate(doc, word, "PASSPORT_TYPE", identityDocumentType.Name);
                // Double spaces are collapsed once and the number is split on single spaces.
                // Example: "45 06 123456" gives the tokens "45", "06" and "123456".
                var passport = stmnt.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(new[] { ' ' });
                // For this document type, the first two tokens form the series and the third is
                // the number. Missing tokens become spaces, so the example above prints series "45
                // 06" and number "123456".
                if (identityDocumentType.Id == IdentityDocumentTypeConsts.PassportRF)
                {
                    WordHelper.SetTemplate(doc, word, "PASSPORT_SERIE", string.Concat(passport[0], " ", passport.Count() > 1 ? passport[1] : " "));
                    WordHelper.SetTemplate(doc, word, "PASSPORT_NUM", passport.Count() > 2 ? passport[2] : " ");
                }
                else
                {
                    // Other document types get an empty series, and the whole number goes into the
                    // number field with double spaces collapsed.
                    WordHelper.SetTemplate(doc, word, "PASSPORT_SERIE", string.Empty);
                    WordHelper.SetTemplate(doc, word, "PASSPORT_NUM", stmnt.PhysicalIdentityDocumentNumber.Replace("  ", " "));
                }
                // The issuing body and the issue date are joined into one field; a null date
                // formats as an empty string and leaves a trailing space.
                WordHelper.SetTemplate(doc, word, "PASSPORT_ISSUED", string.Format("{0} {1:dd.MM.yyyy}", stmnt.PhysicalIdentityDocumentIssued, stmnt.PhysicalIdentityDocumentIssueDate));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(doc, word, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(doc, word, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(doc, word, "PASSPORT_ISSUED", " ");
            }

            // Цель выдачи
            WordHelper.SetTemplate(doc, word, "ISSUE_REASON", !string.IsNullOrEmpty(stmnt.IssueReason) ? stmnt.IssueReason : " ");

            // The statement date fills two sets of date placeholders with identical values. The
            // year is printed as two digits, and StatementDate.Value is read for the month name,
            // so the statement must carry a date.
            WordHelper.SetTemplate(doc, word, "Day", string.Format("{0:dd}", stmnt.StatementDate));
            WordHelper.SetTemplate(doc, word, "Month", StringMonth.GetStringMonth(stmnt.StatementDate.Value.Month));
            WordHelper.SetTemplate(doc, word, "Year", string.Format("{0:yy}", stmnt.StatementDate));

            WordHelper.SetTemplate(doc, word, "Day1", string.Format("{0:dd}", stmnt.StatementDate));
            WordHelper.SetTemplate(doc, word, "Month1", StringMonth.GetStringMonth(stmnt.StatementDate.Value.Month));
            WordHelper.SetTemplate(doc, word, "Year1", string.Format("{0:yy}", stmnt.StatementDate));

            // The inspector name comes from the caller as given, not from the statement.
            WordHelper.SetTemplate(doc, word, "INSPECTOR", string.Format("{0}", inspectorInitialsName));

            // Таблица документов
            var row = 1;

            // Медицинская справка
            if (!string.IsNullOrEmpty(stmnt.MedicalCertificateNumber))
            {
                // Cells go to table 1 at row + 1 while column 1 receives row itself, so the first
                // listed document lands in the second table row with the running number 1.
                WordHelper.SetCell(doc, 1, row + 1, 1, row.ToString());
                WordHelper.SetCell(doc, 1, row + 1, 2, "Медицинская справка");
                WordHelper.SetCell(doc, 1, row + 1, 3, stmnt.MedicalCertificateNumber);
                // The format has a leading space before the date, and a null date gives an empty
                // string.
                WordHelper.SetCell(doc, 1, row + 1, 4, string.Format("{0: dd.MM.yyyy}", stmnt.MedicalCertificateIssueDate));
                WordHelper.SetCell(doc, 1, row + 1, 5, stmnt.MedicalCertificateIssued);
                row++;
            }
            // Удостоверение
            if (!string.IsNullOrEmpty(stmnt.SerieDriversLicense) && !string.IsNullOrEmpty(stmnt.NumberDriversLicense))
            {
                // The driver's license row is added only when both series and number are present;
                // the same rule holds for the tractor driver certificate below.
                WordHelper.SetCell(doc, 1, row + 1, 1, row.ToString());
                WordHelper.SetCell(doc, 1, row + 1, 2, "Водительское удостоверение");
                WordHelper.SetCell(doc, 1, row + 1, 3, string.Format("{0} {1}", stmnt.SerieDriversLicense, stmnt.NumberDriversLicense));
                WordHelper.SetCell(doc, 1, row + 1, 4, string.Format("{0: dd.MM.yyyy}", stmnt.IssueDateDriversLicense));
                WordHelper.SetCell(doc, 1, row + 1, 5, stmnt.IssuedDriversLicense);
                row++;
            }

            // Удостоверение тракториста-машиниста
            if (!string.IsNullOrEmpty(stmnt.SerieCertificateBefore) && !string.IsNullOrEmpty(stmnt.NumberCertificateBefore))
            {
                WordHelper.SetCell(doc, 1, row + 1, 1, row.ToString());
                WordHelper.SetCell(doc, 1, row + 1, 2, "Удостоверение тракториста-машиниста");
                WordHelper.SetCell(doc, 1, row + 1, 3, string.Format("{0} {1}", stmnt.SerieCertificateBefore, stmnt.NumberCertificateBefore));
                WordHelper.SetCell(doc, 1, row + 1, 4, string.Format("{0: dd.MM.yyyy}", stmnt.IssueDateCertificateBefore));
                WordHelper.SetCell(doc, 1, row + 1, 5, stmnt.IssuedCertificateBefore);
                row++;
            }

            // Квитанции о государственной пошлине
            foreach (var paymentGosTax in statementArgument.paymentGosTaxList)
            {
                // New table rows are added only once row exceeds 3, so the first three documents
                // use rows already in the template. Example: medical certificate, license and two
                // payment receipts fill numbers 1 to 3 in place, and AddRowTable runs before the
                // fourth.
                if (row > 3)
                {
                    WordHelper.AddRowTable(doc, 1);
                }
                WordHelper.SetCell(doc, 1, row + 1, 1, row.ToString());
                WordHelper.SetCell(doc, 1, row + 1, 2, "Документ об уплате государственной пошлины");
                // Payment rows leave column 5 unwritten.
                WordHelper.SetCell(doc, 1, row + 1, 3, paymentGosTax.Number);
                WordHelper.SetCell(doc, 1, row + 1, 4, string.Format("{0: dd.MM.yyyy}", paymentGosTax.Date));
                row++;
            }

            // Releases the session and the filled document once all placeholders and cells are
            // set.
            WordHelper.ReleaseWord(word, doc);
        }

        /// <summary>
        /// Statements from a physical person or from an empowered representative go to
        /// PrintCommonSOPD. Any other statement raises an exception, and IsPhysical.Value is read,
        /// so the flag must be set.
        /// </summary>
        public static void PrintSOPD(EPGUStatementArgument statementArgument, bool isEmpowered, bool removeCommas)
        {
            if (statementArgument.statement.IsPhysical.Value || isEmpowered)
                PrintCommonSOPD(statementArgument, isEmpowered, removeCommas);
            else throw new Exception("Печать СОПД для ЮЛ не предусмотрена!");
        }

        /// <summary>
        /// Builds the SOPD form directly from a person record and an inspectorate, without a
        /// statement. Every failure while filling is rethrown as one exception that carries the
        /// full message text.
        /// </summary>
        public static void PrintSOPD(PhysicalPerson physicalPerson, Inspectorate inspectorate, bool removeCommas)
        {
            // Declared outside the try block so that the finally block can release whatever was
            // obtained.
            object word = null;
            object doc = null;
            try
            {
                word = WordHelper.OpenWorkbook();

                // Loads the SOPD template; unlike the other methods, this one has no check for the
                // template type.
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintSOPD50, ref word, null, true);

                // ФИО
                WordHelper.SetTemplate(doc, word, "FULL_NAME", physicalPerson.Fullname);

                // Адрес регистрации
                var mygtn_phys_address = ReportHelper.RemoveCommas(physicalPerson.FullAddress, removeCommas);
                // Here commas are removed before the length check, so the 21-character split is
                // measured on the cleaned text.
                if (mygtn_phys_address.Length > 21)
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_1", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(mygtn_phys_address, 21));
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_2", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(mygtn_phys_address, 21, 0));
                }
                else
                {
                    // An empty address is written as a single space, and the second line is
                    // blanked.
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_1", mygtn_phys_address.Length > 0 ? mygtn_phys_address : " ");
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_2", " ");
                }

                // Паспортные данные
                var owner_ident = physicalPerson.IdentityDocumentInformation;
                // Identity text is split at 21 characters the same way, but its commas are kept.
                if (owner_ident.Length > 21)
                {
                    WordHelper.SetTemplate(doc, word, "OWNER_IDENT_L1", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(owner_ident, 21));
                    WordHelper.SetTemplate(doc, word, "OWNER_IDENT_L2", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(owner_ident, 21, 0));
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "OWNER_IDENT_L1", owner_ident.Length > 0 ? owner_ident : " ");
                    WordHelper.SetTemplate(doc, word, "OWNER_IDENT_L2", " ");
                }

                // The inspectorate address gets the same comma removal and 21-character split as
                // the person's address.
                var address = ReportHelper.RemoveCommas(inspectorate.Address, removeCommas);
                if (address.Length > 21)
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(address, 21));
                    WordHelper.SetTemplate(doc, word, "ADDRESS2", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(address, 21, 0));
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS", address.Length > 0 ? address : " ");
                    WordHelper.SetTemplate(doc, word, "ADDRESS2", " ");
                }
            }
            catch (Exception e)
            {
                // The original exception is not kept as an inner exception; only its full message
                // text, from ExceptionHelper.GetFullMessage, is appended after a line break.
                throw new Exception("Ошибка при заполнении документа." + System.Environment.NewLine + ExceptionHelper.GetFullMessage(e));
            }
            finally
            {
                // ReleaseWord runs only when a document was obtained, whether filling succeeded or
                // failed.
                if (doc != null) WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Writes identity text into the PASSPORT and PASSPORT1 placeholders at a width of 60. Only
        /// the split branch removes commas, and text of 60 characters or fewer is written
        /// unchanged.
        /// </summary>
        private static void PrintIdentityDocumentSOPD(object doc, object word, string identityDocumentInfo, bool removeCommas)
        {
            //Документ удостоверяющий личность
            if (identityDocumentInfo.Length > 60)
            {
                WordHelper.SetTemplate(doc, word, "PASSPORT", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(identityDocumentInfo, 60), removeCommas));
                WordHelper.SetTemplate(doc, word, "PASSPORT1", IS.GTNExpert.UI.Common.ViewModels.ReportHelper.RemoveCommas(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(identityDocumentInfo, 60, 0), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PASSPORT", identityDocumentInfo);
                WordHelper.SetTemplate(doc, word, "PASSPORT1", " ");
            }
        }

        /// <summary>
        /// печать уведомления для подтверждения документов для МФЦ
        /// </summary>
        public static void PrintMFCCarRegistration(EPGUCarRegistrationStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            // Fills either a refusal notice or a notice confirming receipt of documents, depending
            // on isFailureOfService and the region code.
            object word = WordHelper.OpenWorkbook();

            // Stays null until one of the branches below loads a template.
            object doc = null;
            // A refusal in region code 63 gets its own notice template; other refusals get the
            // region 48 or the common one.
            if (currentRegionCode == 63 && isFailureOfService)
            {
                doc = WordHelper.GetDoc(PrintTypeConsts.Print63NoticeOfFailure, ref word, null, true);
            }
            else if (isFailureOfService)
            {
                doc = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref word, null, true) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref word, null, true);
            }
            else
            {
                // Without a refusal, the acceptance notice template is used for every region.
                doc = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref word, null, true);
            }

            // The template type comes from the parameter here, and the method returns without
            // notifying the user when the template did not load.
            if (templatesType == "2" && doc == null)
            {
                return;
            }

            // Заполнение информации об организации
            if (!isFailureOfService)
            {
                // The inspectorate phone number appears only on the acceptance notice.
                WordHelper.SetTemplate(doc, word, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            }
            // The EPGU identifier fills the Code field, or a space when missing.
            WordHelper.SetTemplate(doc, word, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            // A physical applicant's own name is printed; otherwise the empowered representative's
            // name is used, built by the same rules as FULL_NAME above.
            if (statement.IsPhysical)
            {
                WordHelper.SetTemplate(doc, word, "PersonName", string.Concat(!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ", " ", !string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ", statement.PhysicalMiddlename != null ? string.Concat(" ", statement.PhysicalMiddlename) : ""));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "PersonName", string.Concat(!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ", " ", !string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ", statement.EmpoweredMiddlename != null ? string.Concat(" ", statement.EmpoweredMiddlename) : ""));
            }
            // The documents list starts as a single space. Each present document adds a space, its
            // description and a closing semicolon, so the fragments read as one line.
            string documents = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                var payment = "";
                // Payment types other than 1 and 2 leave the label empty, so the entry then begins
                // with "№".
                if (statement.PaymentType == 1)
                {
                    payment = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    payment = "Квитанция";
                }
                // Example: type 2 with number 123 gives "Квитанция № 123, dd.MM.yyyy;" with the
                // payment date filled in.
                documents = string.Format("{0} № {1}, {2:dd.MM.yyyy};", payment, statement.PaymentNumber, statement.PaymentDate);
            }
            // Each vehicle document is appended only when both its series and its number are
            // filled.
            if (!string.IsNullOrEmpty(statement.PsmSerie) && !string.IsNullOrEmpty(statement.PsmNumber))
            {
                documents += " " + string.Format("Паспорт самоходной машины: {0} {1} {2:dd.MM.yyyy} выдан {3};", statement.PsmSerie, statement.PsmNumber, statement.PsmIssueDate, statement.PsmIssued);
            }

            if (!string.IsNullOrEmpty(statement.SvrSerie) && !string.IsNullOrEmpty(statement.SvrNumber))
            {
                documents += " " + string.Format("Свидетельство о регистрации: {0} {1} {2:dd.MM.yyyy} выдано {3};", statement.SvrSerie, statement.SvrNumber, statement.SvrIssueDate, statement.SvrIssued);
            }

            if (!string.IsNullOrEmpty(statement.OsagoSerie) && !string.IsNullOrEmpty(statement.OsagoNumber))
            {
                documents += " " + string.Format("Полис ОСАГО: {0} {1} с {2:dd.MM.yyyy} по {3:dd.MM.yyyy} выдан {4};", statement.OsagoSerie, statement.OsagoNumber, statement.OsagoStartDate, statement.OsagoEndDate, statement.OsagoInsuranceCompany);
            }

            // Every ownership document and then every aggregate document is appended in collection
            // order, so both collections must be enumerable.
            foreach (var documnet in statement.EPGUOwnershipDocument)
            {
                documents += " " + string.Format("{0} №{1} {2:dd.MM.yyyy} выдан {3};", documnet.OwnershipDocumentType, documnet.Number, documnet.IssueDate, documnet.Issued);
            }

            foreach (var documnet in statement.EPGUAggregateDocument)
            {
                documents += " " + string.Format("{0} №{1} {2:dd.MM.yyyy} выдан {3};", documnet.AggregateDocumentType, documnet.Number, documnet.IssueDate, documnet.Issued);
            }

            // The collected documents list is printed only on the acceptance notice.
            if (!isFailureOfService) WordHelper.SetTemplate(doc, word, "Documents", documents);

            // The branches are tried in order. A refusal prints the whole status note in Reason1.
            // An explicit isCorrect decides the check marks, and when it is null, the MFC verdict
            // on the statement decides. If that verdict is not false, the documents are marked
            // correct.
            if (isFailureOfService)
            {
                WordHelper.SetTemplate(doc, word, "Reason1", status.Note);
            }
            else if (isCorrect == true)
            {
                WordHelper.SetTemplate(doc, word, "Correct", "✔");
                WordHelper.SetTemplate(doc, word, "Incorrect", " ");
                WordHelper.SetTemplate(doc, word, "Reason1", " ");
                WordHelper.SetTemplate(doc, word, "Reason2", " ");
            }
            else if (isCorrect == false)
            {
                WordHelper.SetTemplate(doc, word, "Correct", " ");
                WordHelper.SetTemplate(doc, word, "Incorrect", "✔");
                // The status note is split at 30 characters over Reason1 and Reason2, and either
                // part that comes out empty is written as a space.
                WordHelper.SetTemplate(doc, word, "Reason1", !string.IsNullOrEmpty(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(status.Note, 30) : " ");
                WordHelper.SetTemplate(doc, word, "Reason2", !string.IsNullOrEmpty(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(status.Note, 30, 0) : " ");
            }
            else if (statement.MFCCorrect == false)
            {
                WordHelper.SetTemplate(doc, word, "Correct", " ");
                WordHelper.SetTemplate(doc, word, "Incorrect", "✔");
                // Same split as above, but the reason text comes from the MFC note on the
                // statement.
                WordHelper.SetTemplate(doc, word, "Reason1", !string.IsNullOrEmpty(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30) : " ");
                WordHelper.SetTemplate(doc, word, "Reason2", !string.IsNullOrEmpty(IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? IS.GTNExpert.UI.Common.ViewModels.ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "Correct", "✔");
                WordHelper.SetTemplate(doc, word, "Incorrect", " ");
                WordHelper.SetTemplate(doc, word, "Reason1", " ");
                WordHelper.SetTemplate(doc, word, "Reason2", " ");
            }

            // The notice is dated with the current date, and here the year is printed with four
            // digits.
            WordHelper.SetTemplate(doc, word, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(doc, word, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(doc, word, "Year1", string.Format("{0:yyyy}", DateTime.Now));

            WordHelper.SetTemplate(doc, word, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            if (isFailureOfService)
            {
                // The inspector's post is printed only on the refusal notice.
                WordHelper.SetTemplate(doc, word, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }

            // The service name is fixed text and is the same for every region.
            WordHelper.SetTemplate(doc, word, "ServiceName", "Регистрация тракторов, самоходных дорожно-строительных и иных машин и прицепов к ним");

            // Only region 48 gets contact details: a contact line on refusals, and a site phrase
            // with its connecting words on acceptance. Other regions blank the same placeholders
            // with spaces.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(doc, word, "SITEURL", "office@inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(doc, word, "SITEURL", "http://www.inspection.example");
                    WordHelper.SetTemplate(doc, word, "ILI", " или ");
                }
            }
            else
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(doc, word, "SITEURL", " ");
                }
                else
                {
                    WordHelper.SetTemplate(doc, word, "NASAITE", " ");
                    WordHelper.SetTemplate(doc, word, "SITEURL", " ");
                    WordHelper.SetTemplate(doc, word, "ILI", " ");
                }
            }

            // Releases the session once the notice is filled, on every branch that got past the
            // template check.
            WordHelper.ReleaseWord(word, doc);
        }
    }
}
