/*
 * Fills and releases a Word notice for one of three statement kinds: a temporary certificate, a
 * time resolution or an attraction. Each method opens a workbook with WordHelper, picks a template
 * by the refusal flag and the region code, and returns early when templatesType is "2" and no
 * document came back. It then passes values to WordHelper.SetTemplate under fixed field names and
 * finishes with WordHelper.ReleaseWord. isFailureOfService decides which fields are written, and
 * region 48 gets its own contact text. The methods differ in statement type, ServiceName text, the
 * region-63 template in the first method, and the medical-certificate text, which the attraction
 * method omits.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using IS.GTNExpert.UI.Common.Helpers;
    using IS.GTNExpert.UI.Common.ViewModels;
    using System;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.Core.Data.Consts;
    using IS.GTNExpert.Platform.Core.Data;

    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Fills a notice for a temporary-certificate statement. An explicit isCorrect from the
        /// caller decides the Correct/Incorrect marks; when it is null, statement.MFCCorrect
        /// decides instead. inspectorate is read only for receipt notices, and status.Note only for
        /// refusals or when isCorrect is false.
        /// </summary>
        public static void PrintMFCTempCertificate(EPGUTempCertificateIssueStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            // The workbook is opened before any template is chosen. It is passed by ref to GetDoc,
            // and the oWorkbook left after that call is the one every later SetTemplate and
            // ReleaseWord receives.
            object oWorkbook = WordHelper.OpenWorkbook();
            object oDoc = null;
            // Region 63 gets its own failure template when the notice is a refusal. The later
            // filling still follows isFailureOfService.
            if (currentRegionCode == 63 && isFailureOfService)
            {
                oDoc = WordHelper.GetDoc(PrintTypeConsts.Print63NoticeOfFailure, ref oWorkbook, null, true);
            }
            else if (isFailureOfService)
            {
                // Outside region 63, a refusal uses the region-48 template for code 48 and the
                // common failure template for any other code. For example, code 48 gives
                // Print48NoticeOfFailure and code 50 gives PrintNoticeOfFailure.
                oDoc = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref oWorkbook, null, true) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref oWorkbook, null, true);
            }
            else
            {
                // Every receipt notice uses Print48NoticeOfReceiptOfDocuments, whatever the region
                // code, including 48, 63 and all others.
                oDoc = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref oWorkbook, null, true);
            }

            // A null document ends the method only when templatesType is exactly "2". With any
            // other templatesType, a null oDoc is still passed on to every later SetTemplate call.
            if (templatesType == "2" && oDoc == null)
            {
                return;
            }

            if (!isFailureOfService)
            {
                // The inspectorate phone is written only on receipt notices. A null or empty phone
                // is written as a single space, the same fallback most fields here use.
                WordHelper.SetTemplate(oDoc, oWorkbook, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");     
            }

            WordHelper.SetTemplate(oDoc, oWorkbook, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            // Only the middle name gets a separating space of its own, and only when it is not
            // null. For example, "Surname", "Name" and "Middle" give "Surname Name Middle"; a null
            // middle name gives "Surname Name"; an empty middle name gives "Surname Name " with a
            // trailing space.
            WordHelper.SetTemplate(oDoc, oWorkbook, "PersonName", string.Format("{0} {1}{2}",
                                                                                !string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ",
                                                                                !string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ",
                                                                                statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));

            // Starts as one space, so Documents receives " " when the statement has neither a
            // payment number nor a medical certificate number.
            string paymentDoc = " ";
            
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string paymentType = "";

                // PaymentType 1 gives the payment-order label and 2 gives the receipt label. Any
                // other value leaves paymentType empty, so the formatted text begins with " № "
                // and the number.
                if (statement.PaymentType == 1)
                {
                   paymentType = "Платежное поручение";
                }

                if (statement.PaymentType == 2)
                {
                   paymentType = "Квитанция";
                }
                
                // The date is formatted as dd.MM.yyyy and followed by a semicolon. For type 2,
                // number 15 and the date, the result is "Квитанция № 15, " plus the date and ";".
                paymentDoc = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }

            if (!string.IsNullOrEmpty(statement.MedicalCertificateNumber))
            {
                // The medical part is appended after an extra space whether or not a payment was
                // formatted. With no payment, paymentDoc is " ", so the result starts with two
                // spaces before "Мед.сп.:№".
                paymentDoc = paymentDoc + @" " + string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}", statement.MedicalCertificateNumber, statement.MedicalCertificateIssued, statement.MedicalCertificateIssueDate);
            }

            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "Documents", paymentDoc);
            }

            if (isFailureOfService)
            {
                // A refusal writes the whole status.Note into Reason1. It is not split at 30 and
                // has no space fallback, and Correct, Incorrect and Reason2 are not written on
                // this path.
                WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", status.Note);
            }
            else
            {
                // This is a three-way choice on the nullable isCorrect. true and false come from
                // the caller, and null falls through to the statement's own MFCCorrect. Every
                // branch writes all four of Correct, Incorrect, Reason1 and Reason2.
                if (isCorrect == true)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", "✔");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", " ");
                }
                else if (isCorrect == false)
                {

                    WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", "✔");
                    // The note is passed to two ReportHelper calls with a limit of 30:
                    // GetFirstTillWhitespace feeds Reason1 and GetRestFromWhitespace feeds
                    // Reason2. Each call runs twice, once for the empty test and once for the
                    // value, and an empty result is written as a space.
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? ReportHelper.GetFirstTillWhitespace(status.Note, 30) : " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? ReportHelper.GetRestFromWhitespace(status.Note, 30, 0) : " ");
                }
                else
                {
                    // Only an explicit false takes the incorrect branch. Any other MFCCorrect
                    // value ticks Correct and blanks both reasons.
                    if (statement.MFCCorrect == false)
                    {

                        WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", "✔");
                        // The same 30-limit split as the isCorrect == false branch, but it reads
                        // statement.MFCNote rather than status.Note.
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30) : " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
                    }
                    else
                    {
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", "✔");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", " ");
                    }
                }
            }

            // Day, month and year come from the clock at print time, not from the statement. The
            // month number 1–12 is turned into text by StringMonth.GetStringMonth.
            WordHelper.SetTemplate(oDoc, oWorkbook, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWorkbook, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, oWorkbook, "Year1", string.Format("{0:yyyy}", DateTime.Now));

            // INSPECTOR is written on both notice kinds, while INSPECTORPOST is written only on
            // refusals.
            WordHelper.SetTemplate(oDoc, oWorkbook, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            if (isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }
            // This fixed service text is the only field that tells this notice apart from the
            // time-resolution and attraction notices.
            WordHelper.SetTemplate(oDoc, oWorkbook, "ServiceName", "Приём экзаменов на право управления самоходными машинами и выдача удостоверений тракториста-машиниста (тракториста)");

            // Region 48 writes fixed contact text. A refusal gets only SITEURL, with a mail-style
            // value. A receipt gets NASAITE, SITEURL and ILI, which read as " на сайте ", the site
            // and " или " in a row.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "office@inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "http://www.inspection.example");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "ILI", " или ");
                }
            }
            else
            {
                // Every other region blanks the same fields. A refusal writes a space into
                // SITEURL. A receipt writes a space into NASAITE and empty strings into SITEURL
                // and ILI.
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", " ");   
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "NASAITE", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "ILI", "");   
                }
            }

            // ReleaseWord is the last call and takes both the workbook and the document, so every
            // field has to be set before it.
            WordHelper.ReleaseWord(oWorkbook, oDoc);
        }

        /// <summary>
        /// Fills a notice for a time-resolution statement with the same field logic as
        /// PrintMFCTempCertificate. The difference is that region 63 has no separate refusal
        /// template here.
        /// </summary>
        public static void PrintMFCTimeResolution(EPGUTimeResolutionIssueStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            object oWorkbook = WordHelper.OpenWorkbook();
            object oDoc = null;
            // Refusals pick the region-48 failure template only for code 48 and the common failure
            // template for every other code, including 63.
            if (isFailureOfService)
            {
                oDoc = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref oWorkbook, null, true) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref oWorkbook, null, true);
            }
            else
            {
                oDoc = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref oWorkbook, null, true); 
            }

            // As in the other methods, the early return happens only for templatesType "2" with no
            // document.
            if (templatesType == "2" && oDoc == null)
            {
                return;
            }

            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            }

            WordHelper.SetTemplate(oDoc, oWorkbook, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            WordHelper.SetTemplate(oDoc, oWorkbook, "PersonName", string.Format("{0} {1}{2}",
                                                                                !string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ",
                                                                                !string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ",
                                                                                statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));

            // The Documents text is built as in the temporary-certificate notice: an optional
            // payment part, then an optional medical part after a space, or " " when neither is
            // present.
            string paymentDoc = " ";
            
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
                
                paymentDoc = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }

            if (!string.IsNullOrEmpty(statement.MedicalCertificateNumber))
            {
                // Without a payment number this also yields two leading spaces, because paymentDoc
                // still holds its initial space.
                paymentDoc = paymentDoc + @" " + string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}", statement.MedicalCertificateNumber, statement.MedicalCertificateIssued, statement.MedicalCertificateIssueDate);
            }

            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "Documents", paymentDoc);  
            }

            if (isFailureOfService)
            {
                // The refusal reason is the unsplit status.Note, and Reason2 stays unwritten.
                WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", status.Note);
            }
            else
            {
                if (isCorrect == true)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", "✔");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", " ");
                }
                else if (isCorrect == false)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", "✔");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? ReportHelper.GetFirstTillWhitespace(status.Note, 30) : " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? ReportHelper.GetRestFromWhitespace(status.Note, 30, 0) : " ");
                }
                else
                {
                    // When isCorrect is null, the statement's own MFCCorrect and MFCNote decide
                    // the marks and the reason text.
                    if (statement.MFCCorrect == false)
                    {
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", "✔");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30) : " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
                    }
                    else
                    {
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", "✔");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", " ");
                    }
                }
            }

            WordHelper.SetTemplate(oDoc, oWorkbook, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWorkbook, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, oWorkbook, "Year1", string.Format("{0:yyyy}", DateTime.Now));

            WordHelper.SetTemplate(oDoc, oWorkbook, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            // This method writes ServiceName before INSPECTORPOST, where PrintMFCTempCertificate
            // writes it after. Each SetTemplate call names its own field, so the set of fields
            // written is the same.
            WordHelper.SetTemplate(oDoc, oWorkbook, "ServiceName", "Выдача временных разрешений тракториста-машиниста (тракториста)");

            if (isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }
            // The contact fields follow the same region-48 and other-region rules as the
            // temporary-certificate notice.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "office@inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "http://www.inspection.example");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "ILI", " или ");
                }
            }
            else
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", " ");   
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "NASAITE", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "ILI", "");   
                }
            }

            // Both objects are released after the last field; the early return above does not
            // reach this call.
            WordHelper.ReleaseWord(oWorkbook, oDoc);
        }

        /// <summary>
        /// Fills a notice for an attraction statement using the same template choice as
        /// PrintMFCTimeResolution. There is no medical-certificate text, so Documents holds only
        /// the payment text or " ".
        /// </summary>
        public static void PrintMFCAttraction(EPGUAttractionStatement statement, EPGUStatementStatus status, byte currentRegionCode, Inspector inspector, Inspectorate inspectorate, bool? isCorrect, bool isFailureOfService, string templatesType)
        {
            object oWorkbook = WordHelper.OpenWorkbook();
            object oDoc = null;
            // The template choice has no region-63 case here either: code 48 gets its own failure
            // template, and every other code gets the common one.
            if (isFailureOfService)
            {
                oDoc = currentRegionCode == 48 ? WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfFailure, ref oWorkbook, null, true) : WordHelper.GetDoc(PrintTypeConsts.PrintNoticeOfFailure, ref oWorkbook, null, true);
            }
            else
            {
                oDoc = WordHelper.GetDoc(PrintTypeConsts.Print48NoticeOfReceiptOfDocuments, ref oWorkbook, null, true);
            }

            // With templatesType "2", a missing document ends the method before any field is
            // written.
            if (templatesType == "2" && oDoc == null)
            {
                return;
            }

            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "InspectoratePhone", !string.IsNullOrEmpty(inspectorate.PhoneNumber) ? inspectorate.PhoneNumber : " ");
            }

            WordHelper.SetTemplate(oDoc, oWorkbook, "Code", !string.IsNullOrEmpty(statement.PguId) ? statement.PguId : " ");
            WordHelper.SetTemplate(oDoc, oWorkbook, "PersonName", string.Format("{0} {1}{2}",
                                                                                !string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ",
                                                                                !string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ",
                                                                                statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));

            // The initial space is what Documents receives when PaymentNumber is null or empty,
            // since nothing is appended after the payment part.
            string paymentDoc = " ";
            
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
                
                // With PaymentType outside 1 and 2, the label part stays empty and the text starts
                // with " № ". Otherwise it is "label № number, date;".
                paymentDoc = string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }

            if (!isFailureOfService)
            {
                WordHelper.SetTemplate(oDoc, oWorkbook, "Documents", paymentDoc);
            }

            if (isFailureOfService)
            {
                // A refusal again takes status.Note whole into Reason1; the 30-limit split applies
                // only to receipt notices.
                WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", status.Note);
            }
            else
            {
                if (isCorrect == true)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", "✔");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", " ");
                }
                else if (isCorrect == false)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", "✔");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(status.Note, 30)) ? ReportHelper.GetFirstTillWhitespace(status.Note, 30) : " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(status.Note, 30, 0)) ? ReportHelper.GetRestFromWhitespace(status.Note, 30, 0) : " ");
                }
                else
                {
                    // Only an explicit false marks the statement incorrect and splits MFCNote over
                    // Reason1 and Reason2.
                    if (statement.MFCCorrect == false)
                    {
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", "✔");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", !string.IsNullOrEmpty(ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30)) ? ReportHelper.GetFirstTillWhitespace(statement.MFCNote, 30) : " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", !string.IsNullOrEmpty(ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0)) ? ReportHelper.GetRestFromWhitespace(statement.MFCNote, 30, 0) : " ");
                    }
                    else
                    {
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Correct", "✔");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Incorrect", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason1", " ");
                        WordHelper.SetTemplate(oDoc, oWorkbook, "Reason2", " ");
                    }
                }
            }

            WordHelper.SetTemplate(oDoc, oWorkbook, "Day1", string.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, oWorkbook, "Month1", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, oWorkbook, "Year1", string.Format("{0:yyyy}", DateTime.Now));

            WordHelper.SetTemplate(oDoc, oWorkbook, "INSPECTOR", string.Format("{0}", inspector.InitialsName));
            // This fixed service text sets the attraction notice apart from the other two.
            WordHelper.SetTemplate(oDoc, oWorkbook, "ServiceName", "Регистрация аттракционов");

            if (isFailureOfService)
            {
               WordHelper.SetTemplate(oDoc, oWorkbook, "INSPECTORPOST", string.Format("{0}", inspector.Post));
            }
            // Region 48 gets the mail-style SITEURL on refusal and the " на сайте ", site and "
            // или " phrase on receipt. Other regions get the blank values from the methods above.
            if (currentRegionCode == 48)
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "office@inspection.example");
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "NASAITE", " на сайте ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "http://www.inspection.example");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "ILI", " или ");
                }
            }
            else
            {
                if (isFailureOfService)
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", " ");   
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, oWorkbook, "NASAITE", " ");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "SITEURL", "");
                    WordHelper.SetTemplate(oDoc, oWorkbook, "ILI", "");   
                }
            }

            // Releasing comes last and only on the path that did not return early.
            WordHelper.ReleaseWord(oWorkbook, oDoc);
        }
    }
}
