/*
 * Fills Word templates for printed blanks. Each printer opens the office application with
 * WordHelper.OpenWorkbook and fetches a template by its PrintTypeConsts key. It writes named
 * placeholders with SetTemplate and finally hands both objects to ReleaseWord. Refusals share
 * PrintRefuse, and the four MFC notices share PrintMFCNotice with Name building the person lines.
 * PrintCommonSOPD and PrintMFCCertificateMoscowRegionCommon fill parts of other blanks. Missing
 * values are mostly written as a single space.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The blanks that the module's forms print and no piece of src/ holds, made the way the
    /// pieces make theirs: a template of PrintTypeConsts filled through WordHelper.
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// The receipt of an application's number: its number (with the MFC code), date and the
        /// inspector who took it.
        /// </summary>
        public static void PrintNumber(String pguId, String mfcCode, DateTime? statementDate, String inspectorName)
        {
            // word is passed by ref, so GetDoc may replace it; every later call uses the value
            // GetDoc leaves.
            Object word = WordHelper.OpenWorkbook();
            Object doc = WordHelper.GetDoc(PrintTypeConsts.PrintNumber, ref word);
            // With templates type "2" and no template returned,
            // PrintHelper.NotLoadTemplateInOpenOffice is called before filling.
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            WordHelper.SetTemplate(doc, word, "NUMBER", pguId);
            // A null or empty MFC code prints as a single space.
            WordHelper.SetTemplate(doc, word, "MFC", String.IsNullOrEmpty(mfcCode) ? " " : mfcCode);
            // A null statementDate formats to an empty string, so DATE is left blank.
            WordHelper.SetTemplate(doc, word, "DATE", String.Format("{0:dd.MM.yyyy}", statementDate));
            WordHelper.SetTemplate(doc, word, "INSPECTOR", inspectorName);
            // ReleaseWord takes the application first and the document second, the order used
            // throughout.
            WordHelper.ReleaseWord(word, doc);
        }

        /// <summary>
        /// The refusal on an application (certificates, temporary certificates, time resolutions):
        /// its number, the refusal status with its reason, and the inspector.
        /// </summary>
        public static void PrintCertificateRefuse(EPGUStatementStatus status, EPGUStatementStatusType statusType, Inspector inspector)
        {
            // A null inspector gives a null name and post, which PrintRefuse prints as single
            // spaces; the applicant line is left blank.
            PrintRefuse(PrintTypeConsts.PrintCertificateRefuse, status, statusType, inspector == null ? null : inspector.InitialsName, inspector == null ? null : inspector.Post, null);
        }

        /// <summary>
        /// The refusal on an application to issue blanks to a manufacturer.
        /// </summary>
        public static void PrintIssueBlankToManufacturerRefuse(EPGUStatementStatus status, EPGUStatementStatusType statusType, Inspector inspector)
        {
            // Same as PrintCertificateRefuse except for the template key.
            PrintRefuse(PrintTypeConsts.PrintIssueBlankToManufacturerRefuse, status, statusType, inspector == null ? null : inspector.InitialsName, inspector == null ? null : inspector.Post, null);
        }

        /// <summary>
        /// The refusal of a registration (machines, attractions), addressed to a person or an
        /// organisation, signed by the inspector at work.
        /// </summary>
        public static void PrintRegistrationRefuse(EPGUStatementStatus status, EPGUStatementStatusType statusType, Boolean isPhysical)
        {
            // The signer is whatever Current.Inspector holds at print time; it may be null.
            Inspector inspector = Current.Inspector;
            // The applicant phrase is the Russian dative for a natural person or a legal entity,
            // chosen by isPhysical.
            PrintRefuse(PrintTypeConsts.PrintRegistrationRefuse, status, statusType, inspector == null ? null : inspector.InitialsName, inspector == null ? null : inspector.Post,
                isPhysical ? "физическому лицу" : "юридическому лицу");
        }

        /// <summary>
        /// Every placeholder falls back to a single space when its source is null or empty, so
        /// status, statusType, applicant, inspector and post may all be null.
        /// </summary>
        private static void PrintRefuse(String printType, EPGUStatementStatus status, EPGUStatementStatusType statusType, String inspector, String post, String applicant)
        {
            Object word = WordHelper.OpenWorkbook();
            Object doc = WordHelper.GetDoc(printType, ref word);
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            // The status's Object_Id is printed as the application number.
            WordHelper.SetTemplate(doc, word, "NUMBER", status == null ? " " : status.Object_Id);
            WordHelper.SetTemplate(doc, word, "DATE", status == null ? " " : String.Format("{0:dd.MM.yyyy}", status.StatusChangeDate));
            WordHelper.SetTemplate(doc, word, "STATUS", statusType == null ? " " : statusType.Name);
            // Notes are trimmed; for example, "  no papers " prints as "no papers", and a null or
            // empty note prints as " ".
            WordHelper.SetTemplate(doc, word, "NOTE", status == null || String.IsNullOrEmpty(status.Note) ? " " : status.Note.Trim());
            WordHelper.SetTemplate(doc, word, "ADDITIONALNOTE", status == null || String.IsNullOrEmpty(status.AdditionalNote) ? " " : status.AdditionalNote.Trim());
            WordHelper.SetTemplate(doc, word, "APPLICANT", applicant ?? " ");
            WordHelper.SetTemplate(doc, word, "INSPECTOR", inspector ?? " ");
            WordHelper.SetTemplate(doc, word, "POSITION", post ?? " ");
            WordHelper.ReleaseWord(word, doc);
        }

        /// <summary>
        /// The registration application of region 48: the call of the car registration form
        /// names it so.
        /// </summary>
        public static void PrintFennenexRegStatement(EPGUCarRegistrationStatementArgument argument, bool removeCommas, string inspectorateShortPrintName, string inspectorInitialsName)
        {
            // Passes every argument through unchanged in the same order.
            PrintLipetskRegStatement(argument, removeCommas, inspectorateShortPrintName, inspectorInitialsName);
        }

        /// <summary>
        /// The technical estimation application: the call of the estimation form names it so.
        /// </summary>
        public static void PrintLipetskTechnicalEstimation(EPGUTechnicalEstimationArgument argument, string inspectorateShortPrintName, string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            // Passes every argument through unchanged in the same order.
            PrintFennenexTechnicalEstimation(argument, inspectorateShortPrintName, inspectorInitialsName, removeCommas, templatesType);
        }

        /// <summary>
        /// The consent to personal data processing of the applicant or, when isEmpowered, of the
        /// representative: the blank of PrintSOPD(PhysicalPerson ...), its address and identity
        /// document taken from the argument.
        /// </summary>
        private static void PrintCommonSOPD(EPGUStatementArgument statementArgument, bool isEmpowered, bool removeCommas)
        {
            // The two objects are declared outside try so that finally can release them.
            object word = null;
            object doc = null;
            try
            {
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintSOPD50, ref word, null, true);
                IEPGUEmpoweredTarget statement = statementArgument.statement;

                // Trim drops the trailing space left by a null middle name; surname "S" and first
                // name "F" give "S F".
                WordHelper.SetTemplate(doc, word, "FULL_NAME", isEmpowered
                    ? String.Format("{0} {1} {2}", statement.EmpoweredSurname, statement.EmpoweredFirstname, statement.EmpoweredMiddlename).Trim()
                    : String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim());

                // A null address becomes empty before ReportHelper.RemoveCommas runs with the
                // caller's removeCommas flag.
                var address = ReportHelper.RemoveCommas(statementArgument.fullAddress ?? String.Empty, removeCommas);
                // Addresses longer than 21 characters are split over ADDRESS_LIVE_1 and
                // ADDRESS_LIVE_2 by the ReportHelper whitespace helpers at position 21. A
                // 15-character address stays on the first line, and the second line gets " ".
                if (address.Length > 21)
                {
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_1", ReportHelper.GetFirstTillWhitespace(address, 21));
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_2", ReportHelper.GetRestFromWhitespace(address, 21, 0));
                }
                else
                {
                    // An empty address prints as a single space.
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_1", address.Length > 0 ? address : " ");
                    WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_2", " ");
                }

                // The identity line is type name, number, "выдан" (issued by), issuer and date
                // dd.MM.yyyy. It is built from the representative's fields when isEmpowered, else
                // from the applicant's.
                var identity = isEmpowered
                    ? String.Format("{0} {1} выдан {2} {3:dd.MM.yyyy}", statementArgument.identityDocumentTypeName, statement.EmpoweredIdentityDocumentNumber, statement.EmpoweredIdentityDocumentIssued, statement.EmpoweredIdentityDocumentIssueDate)
                    : String.Format("{0} {1} выдан {2} {3:dd.MM.yyyy}", statementArgument.identityDocumentTypeName, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssued, statement.PhysicalIdentityDocumentIssueDate);
                // Trim only removes spaces at the ends left by missing pieces; inner gaps stay.
                PrintIdentityDocumentSOPD(doc, word, identity.Trim(), removeCommas);
            }
            catch (Exception e)
            {
                // Any failure while filling is rethrown as a plain Exception with a Russian
                // message, followed on a new line by ExceptionHelper.GetFullMessage of the cause.
                throw new Exception("Ошибка при заполнении документа." + System.Environment.NewLine + IS.GTNExpert.Platform.Common.ExceptionHelper.GetFullMessage(e));
            }
            finally
            {
                // Release happens only when a template was obtained; if GetDoc returned null,
                // ReleaseWord is not called.
                if (doc != null) WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// The certificate notices of the Moscow region, signed: the shared part of the notice of
        /// refusal of the service and of refusal to accept the documents, the way
        /// PrintMFCCarRegistrationMoscowRegionCommon fills the registration ones.
        /// </summary>
        private static void PrintMFCCertificateMoscowRegionCommon(object word, object doc, EPGUCertificateIssueStatement statement, EPGUStatementStatus status,
            Inspector inspector, Inspectorate inspectorate, bool? isFailureOfService, bool isSign, SignField signField)
        {
            // Same missing-template check as the other printers.
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }

            // NAME is the applicant's full name for a physical person, otherwise the
            // representative's.
            WordHelper.SetTemplate(doc, word, "NAME", statement.IsPhysical
                ? String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim()
                : String.Format("{0} {1} {2}", statement.EmpoweredSurname, statement.EmpoweredFirstname, statement.EmpoweredMiddlename).Trim());
            // String.Join writes null parts as empty, so a missing village leaves ",," in the
            // line. The phone is appended as ", тел. …" only when present.
            WordHelper.SetTemplate(doc, word, "ADDRESS_PHONE", String.Join(",", "РОССИЙСКАЯ ФЕДЕРАЦИЯ", statement.PhysicalIndex, statement.PhysicalRegion, statement.PhysicalRegionDistrict,
                statement.PhysicalCity, statement.PhysicalVillage, statement.PhysicalStreet, statement.PhysicalHouseNumber, statement.PhysicalBuilding, statement.PhysicalApartmentNumber)
                + (String.IsNullOrEmpty(statement.PhysicalPhone) ? String.Empty : ", тел. " + statement.PhysicalPhone));

            // Each numbered field p1, p2 and so on gets colorCrossP1 when its code matches the
            // status's note type, else colorCrossM1. Both are written in the Wingdings font.
            int colorCrossP1 = 254;
            int colorCrossM1 = 168;
            string font = "Wingdings";
            // When the note type is null, no field gets colorCrossP1.
            var isNotEmptyP1 = status.EPGUStatementStatusNoteType_Id.HasValue;
            var P1 = status.EPGUStatementStatusNoteType_Id;
            // isFailureOfService picks the mark set: null writes no marks, true uses the 16
            // denial-of-service codes, and false uses the 11 receive-documents codes.
            if (isFailureOfService != null)
            {
                Int64[] codes = (bool)isFailureOfService
                    ? new[] { ReportTypeFailure50Consts.CertificateCodeDenialOfService1, ReportTypeFailure50Consts.CertificateCodeDenialOfService2, ReportTypeFailure50Consts.CertificateCodeDenialOfService3,
                        ReportTypeFailure50Consts.CertificateCodeDenialOfService4, ReportTypeFailure50Consts.CertificateCodeDenialOfService5, ReportTypeFailure50Consts.CertificateCodeDenialOfService6,
                        ReportTypeFailure50Consts.CertificateCodeDenialOfService7, ReportTypeFailure50Consts.CertificateCodeDenialOfService8, ReportTypeFailure50Consts.CertificateCodeDenialOfService9,
                        ReportTypeFailure50Consts.CertificateCodeDenialOfService10, ReportTypeFailure50Consts.CertificateCodeDenialOfService11, ReportTypeFailure50Consts.CertificateCodeDenialOfService12,
                        ReportTypeFailure50Consts.CertificateCodeDenialOfService13, ReportTypeFailure50Consts.CertificateCodeDenialOfService14, ReportTypeFailure50Consts.CertificateCodeDenialOfService15,
                        ReportTypeFailure50Consts.CertificateCodeDenialOfService16 }
                    : new[] { ReportTypeFailure50Consts.CertificateCodeReceiveDocuments1, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments2, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments3,
                        ReportTypeFailure50Consts.CertificateCodeReceiveDocuments4, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments5, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments6,
                        ReportTypeFailure50Consts.CertificateCodeReceiveDocuments7, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments8, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments9,
                        ReportTypeFailure50Consts.CertificateCodeReceiveDocuments10, ReportTypeFailure50Consts.CertificateCodeReceiveDocuments11 };
                // Index i maps to field "p" + (i + 1). For example, if the note type equals
                // CertificateCodeDenialOfService3, p3 gets colorCrossP1 and the other fifteen get
                // colorCrossM1.
                for (int i = 0; i < codes.Length; i++)
                    WordHelper.SetTemplate(doc, word, "p" + (i + 1), (isNotEmptyP1 && codes[i] == P1) ? colorCrossP1 : colorCrossM1, font);
            }

            // Only an explicit true adds SERVICENAME and splits AdditionalNote at 75 characters
            // over two fields, with null turned into an empty string.
            if (isFailureOfService == true)
            {
                WordHelper.SetTemplate(doc, word, "SERVICENAME", "услуге «Выдача удостоверений тракториста-машиниста (тракториста)»");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE1", ReportHelper.GetFirstTillWhitespace(status.AdditionalNote, 75) ?? string.Empty);
                WordHelper.SetTemplate(doc, word, "STATUSNOTE2", ReportHelper.GetRestFromWhitespace(status.AdditionalNote, 75) ?? string.Empty);
            }
            else
            {
                // For false or null, the whole trimmed note goes into STATUSNOTE1; a null note
                // passes null.
                WordHelper.SetTemplate(doc, word, "STATUSNOTE1", status.AdditionalNote?.Trim());
            }

            // The day and year are two-digit and the month is spelled by StringMonth, all from the
            // current clock.
            WordHelper.SetTemplate(doc, word, "DAY", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(doc, word, "MONTH", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(doc, word, "YEAR", string.Format("{0:yy}", DateTime.Now));
            // inspector and inspectorate are dereferenced without checks here, so callers must
            // pass both.
            WordHelper.SetTemplate(doc, word, "POSITION", inspector.Post);
            WordHelper.SetTemplate(doc, word, "INPECTIONNAME", inspector.InitialsName);
            // The inspectorate phone is prefixed with "тел. " or left empty.
            WordHelper.SetTemplate(doc, word, "PHONE", string.IsNullOrEmpty(inspectorate.PhoneNumber) ? string.Empty : "тел. " + inspectorate.PhoneNumber);

            // Signature fields are filled only when isSign is true; signField is then required.
            if (isSign == true)
            {
                WordHelper.SetTemplate(doc, word, "CER", signField.Thumbprint);
                // Subject must contain "SN=" and "G=", each value ending at a comma. For Subject
                // "CN=X, SN=S, G=N P, C=RU", SN becomes "S" and G becomes "N P", so INSPECTOR_CER
                // is "S N P".
                string SN = signField.Subject.Remove(0, signField.Subject.IndexOf("SN=") + 3);
                SN = SN.Substring(0, SN.IndexOf(','));
                string G = signField.Subject.Remove(0, signField.Subject.IndexOf("G=") + 2);
                G = G.Substring(0, G.IndexOf(','));
                WordHelper.SetTemplate(doc, word, "INSPECTOR_CER", string.Format("{0} {1}", SN, G));
                // The certificate's validity period is printed as dd.MM.yyyy.
                WordHelper.SetTemplate(doc, word, "CER_DATE_BEGIN", string.Format("{0:dd.MM.yyyy}", signField.From));
                WordHelper.SetTemplate(doc, word, "CER_DATE_END", string.Format("{0:dd.MM.yyyy}", signField.Till));
            }

            // This helper releases the pair it was handed, so after the call the caller no longer
            // owns word and doc.
            WordHelper.ReleaseWord(word, doc);
        }

        /// <summary>
        /// The notice for the MFC of an application of a kind whose notice no piece of src/ holds:
        /// filled as PrintMFCCertificate fills the certificate one (the refusal of region 63 or 48
        /// or the common one, else the receipt of the documents), with the service's name.
        /// </summary>
        private static void PrintMFCNotice(String serviceName, String pguId, Boolean isPhysical, String personName, String representativeName,
            String paymentNumber, DateTime? paymentDate, Boolean? mfcCorrect, String mfcNote,
            EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            // Here the application object is named doc and the template file; ReleaseWord still
            // gets them in application-then-document order.
            object doc = WordHelper.OpenWorkbook();
            object file = null;
            // Template choice: a refusal in region 63 uses Print63NoticeOfFailure. A refusal in
            // region 48 uses Print48NoticeOfFailure, and any other refusal uses
            // PrintNoticeOfFailure. A non-refusal uses Print48NoticeOfReceiptOfDocuments in every
            // region.
            if (currentRegionCode == 63 && isFailureOfService)
                file = WordHelper.GetDoc(PrintTypeConsts.Print63NoticeOfFailure, ref doc);
            else if (isFailureOfService)
                file = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref doc) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref doc);
            else
                file = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref doc);
            // With templates type "2" and no template, the method returns without filling or
            // calling ReleaseWord.
            if (templatesType == "2" && file == null) return;
            // InspectoratePhone and Documents exist only on the receipt notice.
            if (!isFailureOfService)
                WordHelper.SetTemplate(file, doc, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            WordHelper.SetTemplate(file, doc, "Code", !string.IsNullOrEmpty(pguId) ? pguId : " ");
            WordHelper.SetTemplate(file, doc, "PersonName", isPhysical ? personName : representativeName);
            if (!isFailureOfService)
                WordHelper.SetTemplate(file, doc, "Documents", !string.IsNullOrEmpty(paymentNumber) ? string.Format("Квитанция № {0}, {1:dd.MM.yyyy};", paymentNumber, paymentDate) : " ");
            if (isFailureOfService)
            {
                // On a refusal the whole status note is the reason, unsplit.
                WordHelper.SetTemplate(file, doc, "Reason1", status.Note);
            }
            else
            {
                // isCorrect wins when set; otherwise only an MFC mark of false counts as
                // incorrect. With isCorrect false, the note is status.Note. With isCorrect null
                // and mfcCorrect false, the note is mfcNote. In every other case there is no note.
                Boolean correct = isCorrect ?? mfcCorrect != false;
                String note = isCorrect == false ? status.Note : isCorrect == null && mfcCorrect == false ? mfcNote : null;
                // Exactly one of Correct and Incorrect gets the check mark.
                WordHelper.SetTemplate(file, doc, "Correct", correct ? "✔" : " ");
                WordHelper.SetTemplate(file, doc, "Incorrect", correct ? " " : "✔");
                // When incorrect, the note is split at 30 characters over Reason1 and Reason2, and
                // an empty half prints as " ".
                WordHelper.SetTemplate(file, doc, "Reason1", correct ? " " : !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(note, 30)) ? ReportHelper.GetFirstTillWhitespace(note, 30) : " ");
                WordHelper.SetTemplate(file, doc, "Reason2", correct ? " " : !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(note, 30, 0)) ? ReportHelper.GetRestFromWhitespace(note, 30, 0) : " ");
            }
            WordHelper.SetTemplate(file, doc, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            // The year here is four-digit, unlike the two-digit year of the Moscow-region notice.
            WordHelper.SetTemplate(file, doc, "Year1", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            // INSPECTORPOST is written only on refusal notices.
            if (isFailureOfService)
                WordHelper.SetTemplate(file, doc, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            WordHelper.SetTemplate(file, doc, "ServiceName", serviceName);
            // NASAITE, SITEURL and ILI are written as blanks; SITEURL gets " " on refusals and ""
            // otherwise.
            WordHelper.SetTemplate(file, doc, "NASAITE", " ");
            WordHelper.SetTemplate(file, doc, "SITEURL", isFailureOfService ? " " : "");
            WordHelper.SetTemplate(file, doc, "ILI", "");
            WordHelper.ReleaseWord(doc, file);
        }

        /// <summary>
        /// Used for the MFC notices and the transfer act.
        /// </summary>
        private static String Name(String surname, String firstname, String middlename)
        {
            // An empty surname or first name becomes " ", and the middle name is added only when
            // not null. ("S", "F", "M") gives "S F M"; ("S", "F", null) gives "S F"; ("S", "F",
            // "") gives "S F " with a trailing space.
            return (!string.IsNullOrEmpty(surname) ? surname : " ") + " " + (!string.IsNullOrEmpty(firstname) ? firstname : " ") + (middlename != null ? " " + middlename : "");
        }

        /// <summary>
        /// Pledge notice: passes the service name, the application's number and payment, both
        /// person lines and the MFC mark to PrintMFCNotice.
        /// </summary>
        public static void PrintMFCMortgage(EPGUMortgageStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            PrintMFCNotice("Регистрация залога самоходных машин", statement.PguId, statement.IsPhysical,
                Name(statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename), Name(statement.EmpoweredSurname, statement.EmpoweredFirstname, statement.EmpoweredMiddlename),
                statement.PaymentNumber, statement.PaymentDate, statement.MFCCorrect, statement.MFCNote, status, currentRegionCode, inspector, inspectorate, isCorrect, isFailureOfService, templatesType);
        }

        /// <summary>
        /// Technical-estimation notice, filled the same way with its own service name.
        /// </summary>
        public static void PrintMFCTechnicalEstimation(EPGUTechnicalEstimation statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            PrintMFCNotice("Оценка технического состояния самоходных машин", statement.PguId, statement.IsPhysical,
                Name(statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename), Name(statement.EmpoweredSurname, statement.EmpoweredFirstname, statement.EmpoweredMiddlename),
                statement.PaymentNumber, statement.PaymentDate, statement.MFCCorrect, statement.MFCNote, status, currentRegionCode, inspector, inspectorate, isCorrect, isFailureOfService, templatesType);
        }

        /// <summary>
        /// Claims-commission notice, filled the same way with its own service name.
        /// </summary>
        public static void PrintMFCPretentionComission(EPGUPretentionComission statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            PrintMFCNotice("Рассмотрение претензий претензионной комиссией", statement.PguId, statement.IsPhysical,
                Name(statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename), Name(statement.EmpoweredSurname, statement.EmpoweredFirstname, statement.EmpoweredMiddlename),
                statement.PaymentNumber, statement.PaymentDate, statement.MFCCorrect, statement.MFCNote, status, currentRegionCode, inspector, inspectorate, isCorrect, isFailureOfService, templatesType);
        }

        /// <summary>
        /// Manufacturer-blanks notice, filled the same way with its own service name.
        /// </summary>
        public static void PrintMFCIssueBlankToManufacturer(EPGUIssueBlankToManufacturer statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            PrintMFCNotice("Выдача бланков паспортов самоходных машин организациям-изготовителям", statement.PguId, statement.IsPhysical,
                Name(statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename), Name(statement.EmpoweredSurname, statement.EmpoweredFirstname, statement.EmpoweredMiddlename),
                statement.PaymentNumber, statement.PaymentDate, statement.MFCCorrect, statement.MFCNote, status, currentRegionCode, inspector, inspectorate, isCorrect, isFailureOfService, templatesType);
        }

        /// <summary>
        /// The act of the transfer of a registration application's documents to the MFC: the
        /// application, its applicant and machine, the date and the inspector who hands them over.
        /// </summary>
        public static void PrintMFCAkt(EPGUCarRegistrationStatementView statement, Inspector inspector)
        {
            Object word = WordHelper.OpenWorkbook();
            Object doc = WordHelper.GetDoc(PrintTypeConsts.PrintMFCAkt, ref word);
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            // A custom claim number, when set, replaces PguId as the printed number.
            WordHelper.SetTemplate(doc, word, "NUMBER", !String.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber : statement.PguId);
            WordHelper.SetTemplate(doc, word, "STATEMENTDATE", String.Format("{0:dd.MM.yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(doc, word, "SERVICE", statement.ServiceName ?? " ");
            WordHelper.SetTemplate(doc, word, "MFC", String.IsNullOrEmpty(statement.MFC) ? " " : statement.MFC);
            // Only IsPhysical == true prints the person's name; false or null prints
            // JuridicalName, or " " when that is null.
            WordHelper.SetTemplate(doc, word, "APPLICANT", statement.IsPhysical == true ? Name(statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename) : statement.JuridicalName ?? " ");
            // Trim removes the edge space when the car name or Grz is missing.
            WordHelper.SetTemplate(doc, word, "CAR", String.Format("{0} {1}", statement.CarName, statement.Grz).Trim());
            // DATE is the day of printing, not the application date.
            WordHelper.SetTemplate(doc, word, "DATE", String.Format("{0:dd.MM.yyyy}", DateTime.Now));
            // A null inspector leaves the name and position as single spaces.
            WordHelper.SetTemplate(doc, word, "INSPECTOR", inspector == null ? " " : inspector.InitialsName);
            WordHelper.SetTemplate(doc, word, "POSITION", inspector == null ? " " : inspector.Post);
            WordHelper.ReleaseWord(word, doc);
        }
    }
}
