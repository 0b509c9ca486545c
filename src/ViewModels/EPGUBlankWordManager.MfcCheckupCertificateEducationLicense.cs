/*
 * Builds notice documents for three kinds of EPGU statements: car checkup, certificate issue and
 * education license. Each method opens a Word document template and fills its named fields from
 * the statement, its status, the inspector and the inspectorate. Every method runs the same
 * sequence: OpenWorkbook, then GetDoc to pick a template by the refusal flag and region code, then
 * SetTemplate calls for each field, then ReleaseWord. The doc handle is passed by ref into GetDoc,
 * and both doc and file then go to every SetTemplate call and to the final release. The methods
 * share no state; they differ in the statement type, the fixed ServiceName text and how PersonName
 * is chosen.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region Phys_CarCheckup

        /// <summary>
        /// Fills and releases the notice for a car-checkup statement. isFailureOfService decides
        /// both the template and which fields are set. isCorrect, when it has a value, takes
        /// priority over statement.MFCCorrect for the correct/incorrect marks. inspectorate is read
        /// only for a receipt notice; inspector is read in both cases.
        /// </summary>
        public static void PrintMFCCarCheckup(EPGUCarCheckupStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            // doc is opened before the template is chosen because GetDoc takes it by ref, and the
            // same handle is needed by every later SetTemplate call and by ReleaseWord.
            object doc = WordHelper.OpenWorkbook();
            object file = null;
            // A refusal gets Print63NoticeOfFailure in region code 63. For other regions, a
            // refusal picks the region 48 or the common failure template. A receipt uses
            // Print48NoticeOfReceiptOfDocuments in every region.
            if (currentRegionCode == 63 && isFailureOfService)
            {
                file = WordHelper.GetDoc(PrintTypeConsts.Print63NoticeOfFailure, ref doc);
            }
            else if (isFailureOfService)
            {
                file = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref doc) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref doc);
            }
            else
            {
                file = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref doc);
            }
            // Returns before any field is set only when templatesType is "2" and GetDoc gave no
            // file. For any other templatesType the filling continues with whatever file value
            // came back.
            if (templatesType == "2" && file == null) return;
            if (!isFailureOfService)
            {
                // The inspectorate phone goes only into the receipt notice; a null or empty number
                // is written as a single space.
                WordHelper.SetTemplate(file, doc, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            }
            // Code gets statement.PguId, or a single space when it is null or empty.
            WordHelper.SetTemplate(file, doc, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            // IsPhysical selects the Physical* name fields; otherwise the Empowered* fields are
            // printed.
            if (statement.IsPhysical)
            {
                // Surname and first name each fall back to a single space when empty, but the
                // middle name is checked only for null. For example, an empty surname, first name
                // "B" and a null middle name give two spaces followed by "B".
                WordHelper.SetTemplate(file, doc, "PersonName", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") + (statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));
            }
            else
            {
                WordHelper.SetTemplate(file, doc, "PersonName", (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") + (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : ""));
            }
            // Stays a single space when there is no PaymentNumber, so Documents still receives a
            // value in the receipt notice.
            string executorTemplate = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string paymentType = "";
                // Only PaymentType 1 and 2 have a label; any other value leaves paymentType empty,
                // and the text then starts with a space before "№".
                if (statement.PaymentType == 1)
                {
                    paymentType = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    paymentType = "Квитанция";
                }
                // For example, type 1 with number "123" gives "Платежное поручение № 123, "
                // followed by PaymentDate as dd.MM.yyyy and a closing semicolon.
                executorTemplate = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }
            // The payment line is written only into the receipt notice, although it is built in
            // both cases.
            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "Documents", executorTemplate);
            }
            if (isFailureOfService)
            {
                // A refusal copies status.Note into Reason1 unchanged, with no split and no space
                // fallback. Correct, Incorrect and Reason2 are not set on this path.
                WordHelper.SetTemplate(file, doc, "Reason1", status.Note);
            }
            else
            {
                // The order matters here. An explicit isCorrect is used first; only when it is
                // null does statement.MFCCorrect decide, and only a false MFCCorrect marks the
                // statement incorrect.
                if (isCorrect == true)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", "✔");
                    WordHelper.SetTemplate(file, doc, "Incorrect", " ");
                    WordHelper.SetTemplate(file, doc, "Reason1", " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", " ");
                }
                else if (isCorrect == false)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", " ");
                    WordHelper.SetTemplate(file, doc, "Incorrect", "✔");
                    // The note is split by ReportHelper with a length argument of 30: Reason1 gets
                    // the part from GetFirstTillWhitespace and Reason2 the part from
                    // GetRestFromWhitespace. Either part becomes a single space when it is empty.
                    WordHelper.SetTemplate(file, doc, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? (ReportHelper.GetFirstTillWhitespace(status.Note, 30)) : " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? (ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) : " ");
                }
                else if (statement.MFCCorrect == false)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", " ");
                    WordHelper.SetTemplate(file, doc, "Incorrect", "✔");
                    WordHelper.SetTemplate(file, doc, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? (ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) : " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
                }
                else
                {
                    // Covers an isCorrect of null together with an MFCCorrect of true or null;
                    // both are printed as correct with blank reasons.
                    WordHelper.SetTemplate(file, doc, "Correct", "✔");
                    WordHelper.SetTemplate(file, doc, "Incorrect", " ");
                    WordHelper.SetTemplate(file, doc, "Reason1", " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", " ");
                }
            }
            // The issue date is taken from the current clock. The day is written as two digits,
            // the month by StringMonth from its number 1 to 12, and the year as four digits.
            WordHelper.SetTemplate(file, doc, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(file, doc, "Year1", string.Format("{0:yyyy}", DateTime.Now));
            // The inspector's InitialsName is written in both kinds of notice, while the post is
            // added only to a refusal.
            WordHelper.SetTemplate(file, doc, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            if (isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }
            // A fixed service title for this statement type; this is the only field whose text
            // differs between the first two methods.
            WordHelper.SetTemplate(file, doc, "ServiceName", "Технический осмотр самоходных машин и других видов техники");
            // Region 48 fills the site block with its own contact values. A refusal gets only
            // SITEURL; a receipt also gets the " на сайте " and " или " joining text around it.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(file, doc, "SITEURL", "office@regional-inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(file, doc, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(file, doc, "SITEURL", "http://www.regional-inspection.example");
                    WordHelper.SetTemplate(file, doc, "ILI", " или ");
                }
            }
            else if (isFailureOfService)
            {
                // In other regions a refusal's SITEURL is blanked with a single space.
                WordHelper.SetTemplate(file, doc, "SITEURL", " ");
            }
            else
            {
                // A receipt in other regions blanks NASAITE with a space, but SITEURL and ILI with
                // empty strings.
                WordHelper.SetTemplate(file, doc, "NASAITE", " ");
                WordHelper.SetTemplate(file, doc, "SITEURL", "");
                WordHelper.SetTemplate(file, doc, "ILI", "");
            }
            // Must stay last: every field has to be set on doc and file before they are handed to
            // ReleaseWord.
            WordHelper.ReleaseWord(doc, file);
        }

        #endregion

        #region Phys_Certificate

        /// <summary>
        /// Fills the notice for a certificate-issue statement. The steps, template choice and field
        /// rules match PrintMFCCarCheckup; the ServiceName text is the certificate service's.
        /// </summary>
        public static void PrintMFCCertificate(EPGUCertificateIssueStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            // Opened first so that GetDoc can receive the same handle by ref.
            object doc = WordHelper.OpenWorkbook();
            object file = null;
            // Region 63 uses its own failure template for a refusal; a receipt uses
            // Print48NoticeOfReceiptOfDocuments in every region.
            if (currentRegionCode == 63 && isFailureOfService)
            {
                file = WordHelper.GetDoc(PrintTypeConsts.Print63NoticeOfFailure, ref doc);
            }
            else if (isFailureOfService)
            {
                file = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref doc) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref doc);
            }
            else
            {
                file = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref doc);
            }
            // As in the car-checkup notice, only templatesType "2" with no file stops before
            // filling.
            if (templatesType == "2" && file == null) return;
            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            }
            WordHelper.SetTemplate(file, doc, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            // Like the car-checkup notice, the name source depends on IsPhysical. A null middle
            // name is dropped, while an empty one leaves a trailing space.
            if (statement.IsPhysical)
            {
                WordHelper.SetTemplate(file, doc, "PersonName", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") + (statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));
            }
            else
            {
                WordHelper.SetTemplate(file, doc, "PersonName", (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") + (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : ""));
            }
            string executorTemplate = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string paymentType = "";
                if (statement.PaymentType == 1)
                {
                    paymentType = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    paymentType = "Квитанция";
                }
                // PaymentType values other than 1 or 2 give an empty label before "№".
                executorTemplate = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }
            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "Documents", executorTemplate);
            }
            if (isFailureOfService)
            {
                // A refusal prints the raw status.Note and sets none of the correct/incorrect
                // fields.
                WordHelper.SetTemplate(file, doc, "Reason1", status.Note);
            }
            else
            {
                if (isCorrect == true)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", "✔");
                    WordHelper.SetTemplate(file, doc, "Incorrect", " ");
                    WordHelper.SetTemplate(file, doc, "Reason1", " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", " ");
                }
                else if (isCorrect == false)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", " ");
                    WordHelper.SetTemplate(file, doc, "Incorrect", "✔");
                    WordHelper.SetTemplate(file, doc, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? (ReportHelper.GetFirstTillWhitespace(status.Note, 30)) : " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? (ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) : " ");
                }
                else if (statement.MFCCorrect == false)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", " ");
                    WordHelper.SetTemplate(file, doc, "Incorrect", "✔");
                    WordHelper.SetTemplate(file, doc, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? (ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) : " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
                }
                else
                {
                    WordHelper.SetTemplate(file, doc, "Correct", "✔");
                    WordHelper.SetTemplate(file, doc, "Incorrect", " ");
                    WordHelper.SetTemplate(file, doc, "Reason1", " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", " ");
                }
            }
            WordHelper.SetTemplate(file, doc, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(file, doc, "Year1", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            if (isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }
            // The certificate service title replaces the checkup one; the other fields are filled
            // as in PrintMFCCarCheckup.
            WordHelper.SetTemplate(file, doc, "ServiceName", "Приём экзаменов на право управления самоходными машинами и выдача удостоверений тракториста-машиниста (тракториста)");
            // The same region 48 and other-region site blocks as the car-checkup notice.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(file, doc, "SITEURL", "office@regional-inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(file, doc, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(file, doc, "SITEURL", "http://www.regional-inspection.example");
                    WordHelper.SetTemplate(file, doc, "ILI", " или ");
                }
            }
            else if (isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "SITEURL", " ");
            }
            else
            {
                WordHelper.SetTemplate(file, doc, "NASAITE", " ");
                WordHelper.SetTemplate(file, doc, "SITEURL", "");
                WordHelper.SetTemplate(file, doc, "ILI", "");
            }
            // Releases the document after all fields are set.
            WordHelper.ReleaseWord(doc, file);
        }

        #endregion

        #region Phys_EducationLicense

        /// <summary>
        /// Fills the notice for an education-license statement. The template choice, payment line,
        /// correctness marks, dates and site block follow the same rules as the other two methods.
        /// PersonName always comes from the Empowered* fields, and the ServiceName text is specific
        /// to this service.
        /// </summary>
        public static void PrintMFCEducationLicense(EPGUEducationLicenseStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            object doc = WordHelper.OpenWorkbook();
            object file = null;
            // Region 63 uses its own failure template for a refusal.
            if (currentRegionCode == 63 && isFailureOfService)
            {
                file = WordHelper.GetDoc(PrintTypeConsts.Print63NoticeOfFailure, ref doc);
            }
            else if (isFailureOfService)
            {
                file = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref doc) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref doc);
            }
            else
            {
                file = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref doc);
            }
            // Stops early only when templatesType is "2" and no template file was returned.
            if (templatesType == "2" && file == null) return;
            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            }
            WordHelper.SetTemplate(file, doc, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            // There is no IsPhysical branch here, so the Empowered* surname, first name and middle
            // name are always printed. The surname and first name fall back to spaces when empty.
            WordHelper.SetTemplate(file, doc, "PersonName", (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") + (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : ""));
            string executorTemplate = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string paymentType = "";
                if (statement.PaymentType == 1)
                {
                    paymentType = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    paymentType = "Квитанция";
                }
                // The same payment text as the other notices, for example "Квитанция № 7, "
                // followed by the date and a semicolon when PaymentType is 2 and the number is
                // "7".
                executorTemplate = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }
            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "Documents", executorTemplate);
            }
            if (isFailureOfService)
            {
                // A refusal writes status.Note into Reason1 as it is; Reason2 and the check marks
                // stay untouched.
                WordHelper.SetTemplate(file, doc, "Reason1", status.Note);
            }
            else
            {
                if (isCorrect == true)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", "✔");
                    WordHelper.SetTemplate(file, doc, "Incorrect", " ");
                    WordHelper.SetTemplate(file, doc, "Reason1", " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", " ");
                }
                else if (isCorrect == false)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", " ");
                    WordHelper.SetTemplate(file, doc, "Incorrect", "✔");
                    WordHelper.SetTemplate(file, doc, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? (ReportHelper.GetFirstTillWhitespace(status.Note, 30)) : " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? (ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) : " ");
                }
                else if (statement.MFCCorrect == false)
                {
                    WordHelper.SetTemplate(file, doc, "Correct", " ");
                    WordHelper.SetTemplate(file, doc, "Incorrect", "✔");
                    WordHelper.SetTemplate(file, doc, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? (ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) : " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
                }
                else
                {
                    WordHelper.SetTemplate(file, doc, "Correct", "✔");
                    WordHelper.SetTemplate(file, doc, "Incorrect", " ");
                    WordHelper.SetTemplate(file, doc, "Reason1", " ");
                    WordHelper.SetTemplate(file, doc, "Reason2", " ");
                }
            }
            WordHelper.SetTemplate(file, doc, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(file, doc, "Year1", string.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(file, doc, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            if (isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }
            // The license service title is the only text that differs from the other methods'
            // field values.
            WordHelper.SetTemplate(file, doc, "ServiceName", "Выдача учебным учреждениям обязательных свидетельств о соответствии требованиям оборудования и оснащенности образовательного процесса");
            // Region 48 gets its own contact block; other regions blank the same fields as in the
            // other two methods.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(file, doc, "SITEURL", "office@regional-inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(file, doc, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(file, doc, "SITEURL", "http://www.regional-inspection.example");
                    WordHelper.SetTemplate(file, doc, "ILI", " или ");
                }
            }
            else if (isFailureOfService)
            {
                WordHelper.SetTemplate(file, doc, "SITEURL", " ");
            }
            else
            {
                WordHelper.SetTemplate(file, doc, "NASAITE", " ");
                WordHelper.SetTemplate(file, doc, "SITEURL", "");
                WordHelper.SetTemplate(file, doc, "ILI", "");
            }
            // The final step, after all fields on doc and file are set.
            WordHelper.ReleaseWord(doc, file);
        }

        #endregion
    }
}
