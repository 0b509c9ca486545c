/*
 * Fills named placeholder fields in printed notices for Moscow region statements through
 * WordHelper, which works on a word-processor object and a document object. The car-registration
 * filler writes the applicant's name and a comma-separated address. It then marks one numbered box
 * from either a denial list or a document-receipt list, chosen by the status note type code, and
 * adds the cause, notes, the current date and the inspector's details. When signing is requested
 * it also writes signing-certificate details, and it ends by releasing both objects. The two
 * public certificate-notice entry points open the application and a template picked by a
 * print-type constant, then pass both objects and a fixed pair of flags to
 * PrintMFCCertificateMoscowRegionCommon.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Helpers;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region PrintMFCCarRegistrationMoscowRegionCommon
        /// <summary>
        /// isFailureOfService picks the box list and the note layout: true uses the 11-box denial
        /// list, false the 14-box receipt list, and null sets no boxes. isSign adds the certificate
        /// fields from signField. Word and doc are released at the end, so callers must not use
        /// them after this returns.
        /// </summary>
        private static void PrintMFCCarRegistrationMoscowRegionCommon(object word,
            object doc,
            EPGUCarRegistrationStatement statement,
            EPGUStatementStatus status,
            Inspector inspector,
            Inspectorate inspectorate,
            bool? isFailureOfService,
            bool isSign,
            SignField signField)
        {
            // With templates type "2" and no document obtained, PrintHelper reports that the
            // template did not load in OpenOffice, passing WordHelper.IsService.
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }

            if (statement.IsPhysical)
            {
                // An empty surname or first name becomes a single space, and the middle name is
                // added only when it is not null. Example: surname "A", empty first name and null
                // middle name give "A" + " " + " ", that is "A  ".
                WordHelper.SetTemplate(doc, word, "NAME", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") + (statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : string.Empty));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "NAME", statement.JuridicalName);
            }

            string address = string.Empty;

            if (statement.IsPhysical)
            {
                // There are twelve comma-separated slots, and slots 5 and 6 are always empty, so
                // three commas run together between city and village. A null field prints as
                // nothing. Example: index 101000, region R, city C, street S, house 1, apartment 5
                // and everything else empty give "РОССИЙСКАЯ ФЕДЕРАЦИЯ,101000,R,,C,,,,S,1,,5". A
                // phone, when present, is appended after a ", тел. " prefix.
                address = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}"
                    + (string.IsNullOrEmpty(statement.PhysicalPhone) ? string.Empty : ", тел. " + statement.PhysicalPhone),
                    "РОССИЙСКАЯ ФЕДЕРАЦИЯ", statement.PhysicalIndex, statement.PhysicalRegion, statement.PhysicalRegionDistrict, statement.PhysicalCity, string.Empty,
                    string.Empty, statement.PhysicalVillage, statement.PhysicalStreet, statement.PhysicalHouseNumber, statement.PhysicalBuilding,
                    statement.PhysicalApartmentNumber);
            }
            else
            {
                address = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}"
                    + (string.IsNullOrEmpty(statement.JuridicalPhone) ? string.Empty : ", тел. " + statement.JuridicalPhone),
                    "РОССИЙСКАЯ ФЕДЕРАЦИЯ", statement.JuridicalIndex, statement.JuridicalRegion, statement.JuridicalRegionDistrict, statement.JuridicalCity, string.Empty,
                    string.Empty, statement.JuridicalVillage, statement.JuridicalStreet, statement.JuridicalHouseNumber, statement.JuridicalBuilding,
                    statement.JuridicalApartmentNumber);
            }

            WordHelper.SetTemplate(doc, word, "ADDRESS_PHONE", address);
            // The box whose code equals the note type gets 254 and every other box gets 168, both
            // set with the Wingdings font.
            int colorCrossP1 = 254;
            int colorCrossM1 = 168;
            string font = "Wingdings";

            // When the status has no note type id, isNotEmptyP1 is false and every box receives
            // 168, so no box is singled out.
            var isNotEmptyP1 = status.EPGUStatementStatusNoteType_Id.HasValue;
            var P1 = status.EPGUStatementStatusNoteType_Id;
            if (isFailureOfService != null)
            {
                // Each box pN is compared with denial code N. Example: if P1 equals
                // CarCodeDenialOfService3, p3 gets 254 and p1, p2 and p4 to p11 get 168.
                if ((bool)isFailureOfService == true)
                {
                    WordHelper.SetTemplate(doc, word, "p1", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService1 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p2", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService2 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p3", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService3 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p4", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService4 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p5", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService5 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p6", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService6 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p7", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService7 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p8", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService8 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p9", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService9 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p10", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService10 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p11", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeDenialOfService11 == P1) ? colorCrossP1 : colorCrossM1, font);
                }
                else
                {
                    // For the receipt list, boxes p1 to p14 are compared with receive-documents
                    // codes 1 to 14 in the same way.
                    WordHelper.SetTemplate(doc, word, "p1", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments1 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p2", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments2 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p3", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments3 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p4", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments4 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p5", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments5 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p6", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments6 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p7", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments7 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p8", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments8 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p9", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments9 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p10", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments10 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p11", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments11 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p12", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments12 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p13", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments13 == P1) ? colorCrossP1 : colorCrossM1, font);
                    WordHelper.SetTemplate(doc, word, "p14", (isNotEmptyP1 && ReportTypeFailure50Consts.CarCodeReceiveDocuments14 == P1) ? colorCrossP1 : colorCrossM1, font);
                }
            }

            // The note is trimmed before it is written, and a null Note passes null as the value.
            WordHelper.SetTemplate(doc, word, "CAUSE", status.Note?.Trim());
            if (isFailureOfService != null && (bool)isFailureOfService == true)
            {
                // SERVICENAME is set only for a denial. In every other case the field keeps
                // whatever the template holds.
                WordHelper.SetTemplate(doc, word, "SERVICENAME", "услуге «Регистрации тракторов, самоходных дорожно-строительных и иных машин и прицепов к ним, а также выдача на них государственных регистрационных знаков (кроме машин Вооруженных Сил и других войск Российской Федерации)»");
                // ReportHelper splits AdditionalNote with a limit of 75 into two fields, and each
                // helper is called twice: once for the emptiness test and once for the value. A
                // null or empty part is written as an empty string.
                WordHelper.SetTemplate(doc, word, "STATUSNOTE1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.AdditionalNote, 75)) ? ReportHelper.GetFirstTillWhitespace(status.AdditionalNote, 75) : string.Empty);
                WordHelper.SetTemplate(doc, word, "STATUSNOTE2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.AdditionalNote, 75)) ? ReportHelper.GetRestFromWhitespace(status.AdditionalNote, 75) : string.Empty);
            }
            else
            {
                // For a receipt notice or a null flag, the whole trimmed note goes into
                // STATUSNOTE1, and STATUSNOTE2 is not set.
                WordHelper.SetTemplate(doc, word, "STATUSNOTE1", status.AdditionalNote?.Trim());
            }

            // DAY is the two-digit day, MONTH is the word returned by StringMonth for the month
            // number, and YEAR keeps only the last two digits of the year.
            WordHelper.SetTemplate(doc, word, "DAY", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(doc, word, "MONTH", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(doc, word, "YEAR", string.Format("{0:yy}", DateTime.Now));
            WordHelper.SetTemplate(doc, word, "POSITION", inspector.Post);
            WordHelper.SetTemplate(doc, word, "INPECTIONNAME", inspector.InitialsName);
            // The prefix "тел. " is added only when the inspectorate has a phone number; otherwise
            // the field is empty.
            WordHelper.SetTemplate(doc, word, "PHONE", string.IsNullOrEmpty(inspectorate.PhoneNumber) ? string.Empty : "тел. " + inspectorate.PhoneNumber);

            if (isSign == true)
            {
                WordHelper.SetTemplate(doc, word, "CER", signField.Thumbprint);
                // The surname is the text after the first "SN=" in the certificate subject, up to
                // the next comma. Example: "CN=X, SN=Q, G=R S, C=RU" gives SN "Q" and G "R S".
                var startIndex = signField.Subject.IndexOf("SN=") + 3;
                string SN = signField.Subject.Remove(0, startIndex);
                // Each of SN and G must be followed by a comma in the subject, because Substring
                // with an IndexOf result of -1 throws.
                SN = SN.Substring(0, SN.IndexOf(','));
                startIndex = signField.Subject.IndexOf("G=") + 2;
                string G = signField.Subject.Remove(0, startIndex);
                G = G.Substring(0, G.IndexOf(','));

                // Surname and given names are joined by one space, e.g. "Q R S".
                WordHelper.SetTemplate(doc, word, "INSPECTOR_CER", string.Format("{0} {1}", SN, G));
                WordHelper.SetTemplate(doc, word, "CER_DATE_BEGIN", string.Format("{0:dd.MM.yyyy}", signField.From));
                WordHelper.SetTemplate(doc, word, "CER_DATE_END", string.Format("{0:dd.MM.yyyy}", signField.Till));
            }

            // Releases both objects, which this method owns from here on, so it must stay the last
            // step.
            WordHelper.ReleaseWord(word, doc);
        }
        #endregion

        #region Print50NoticeOfFailureOfReceiptOfDocumentsCertificateSign
        /// <summary>
        /// Prints the receipt-of-documents notice for a certificate-issue statement with signing
        /// fields. It opens the application, loads the template for its print-type constant, and
        /// passes isFailureOfService false and isSign true.
        /// </summary>
        public static void Print50NoticeOfFailureOfReceiptOfDocumentsCertificateSign(
            EPGUCertificateIssueStatement statement,
            EPGUStatementStatus status,
            Inspector inspector,
            Inspectorate inspectorate,
            SignField signField)
        {
            object word = WordHelper.OpenWorkbook();
            object doc = null;

            // Word is passed by reference, so the object used afterward is whatever GetDoc leaves
            // in it.
            doc = WordHelper.GetDoc(PrintTypeConsts.Print50NoticeOfFailureOfReceiptOfDocumentsCertificateSign, ref word, null, true);
            PrintMFCCertificateMoscowRegionCommon(
                word,
                doc,
                statement,
                status,
                inspector,
                inspectorate,
                false,
                true,
                signField);
        }
        #endregion

        #region Print50NoticeOfFailureCertificateSign
        /// <summary>
        /// Prints the failure notice for a certificate-issue statement with signing fields, using
        /// the same steps as the receipt notice but passing isFailureOfService true.
        /// </summary>
        public static void Print50NoticeOfFailureCertificateSign(
            EPGUCertificateIssueStatement statement,
            EPGUStatementStatus status,
            Inspector inspector,
            Inspectorate inspectorate,
            SignField signField)
        {
            object word = WordHelper.OpenWorkbook();
            object doc = null;

            doc = WordHelper.GetDoc(IS.GTNExpert.Core.Data.Consts.PrintTypeConsts.Print50NoticeOfFailureCertificateSign, ref word, null, true);
            // The flags true, true ask for the failure variant with the certificate details filled
            // in.
            PrintMFCCertificateMoscowRegionCommon(
                word,
                doc,
                statement,
                status,
                inspector,
                inspectorate,
                true,
                true,
                signField);
        }
        #endregion
    }
}
