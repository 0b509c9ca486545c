/*
 * Fills word-processor templates with data from EPGU statements, using one static method per form:
 * a claim about a broken machine under guarantee sent to a commission, an application for issuing
 * blanks to a manufacturer, and a checkup statement for a single car. Each method works the same
 * way. It gets a handle from WordHelper.OpenWorkbook and loads its template by a PrintTypeConsts
 * key through GetDoc, which takes the handle by ref. It then writes every named placeholder with
 * SetTemplate and finishes with ReleaseWord. The methods share no state, and long text is wrapped
 * across several template lines with the ReportHelper whitespace-splitting helpers.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.Administrative.Arguments;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Core.Data.Domain.NSI;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using System.Linq;
using IS.GTNExpert.UI.Common;
using Inspectorate = IS.GTNExpert.Platform.Core.Data.Inspectorate;
using Vehicle = IS.GTNExpert.Core.Data.Vehicle;
using IS.GTNExpert.UI.Common.Reports;
using IS.GTNExpert.Core.Data.Domain.Report;
using IS.GTNExpert.UI.Common.Reports.Common;
using System;
using IS.GTNExpert.Core.Data.Domain.NSI.Arguments;
using IS.GTNExpert.UI.Common.Reports.Administrative;
using System.Windows;
using DevExpress.Utils;
using IS.GTNExpert.UI.Common.Reports.Administrative.Problems;
using IS.GTNExpert.UI.Common.Reports.AdministrativeProtocol;
using IS.GTNExpert.UI.Common.Reports.Measuringsystem;
using IS.GTNExpert.UI.Common.Reports.NSI;
using IS.GTNExpert.UI.Common.Reports.Сertificate;
using Attraction = IS.GTNExpert.Core.Data.Attraction;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Builds the claim form from argument.statement and the addresses carried on the argument.
        /// Both the applicant and contact blocks change with statement.IsPhysical.
        /// statement.StatementDate must have a value, because its Month is read through .Value
        /// without a guard.
        /// </summary>
        public static void PrintLipetskPretentionComission(EPGUPretentionComissionArgument argument,
            string inspectorateShortPrintName, string inspectorInitialsName, bool removeCommas,
            string templatesType)
        {
            var statement = argument.statement;
            // The same handle and document are passed to every SetTemplate call below and to the
            // final ReleaseWord, so these two must stay paired for the whole method.
            var excel = WordHelper.OpenWorkbook();
            var pdfPassportDoc = WordHelper.GetDoc(PrintTypeConsts.Print48PretentionComission, ref excel, null);
            // The check reads the global WordHelper.TemplatesType. Only when it is "2" and no
            // document came back does it call PrintHelper.NotLoadTemplateInOpenOffice with the
            // service flag. The filling below runs after this check in either case.
            if (WordHelper.TemplatesType.Equals("2") && pdfPassportDoc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }
            WordHelper.SetTemplate(pdfPassportDoc, excel, "INSPECTORATENAME", inspectorateShortPrintName);
            string fullName = "";
            if (statement.IsPhysical)
            {
                // A physical applicant becomes surname plus initials, followed by the address when
                // one is given. For example, "Ivanov", "Petr" and "Sergeevich" give "Ivanov P.
                // S.". Commas in the address are removed according to the client option
                // ClientOptionManager.RemoveCommas.
                fullName = (string.IsNullOrEmpty(statement.PhysicalSurname) ? " " : statement.PhysicalSurname) + " " +
                (string.IsNullOrEmpty(statement.PhysicalFirstname) ? " " : (statement.PhysicalFirstname.Substring(0, 1) + ".")) +
                (string.IsNullOrEmpty(statement.PhysicalMiddlename) ? "" : (" " + statement.PhysicalMiddlename.Substring(0, 1) + "."))
                + (argument.physicalAddress == null ? "" : (", " + ReportHelper.RemoveCommas(argument.physicalAddress.FullAddress, ClientOptionManager.RemoveCommas)));
            }
            else
            {
                // A legal entity becomes its name, followed by ", " and its address when the
                // argument holds one. A missing name is replaced by a single space so the line
                // still has content.
                fullName = (string.IsNullOrEmpty(statement.JuridicalName) ? " " : statement.JuridicalName) +
                (argument.juridicalAddress == null ? "" : (", " + ReportHelper.RemoveCommas(argument.juridicalAddress.FullAddress, ClientOptionManager.RemoveCommas)));
            };
            // The combined name and address is split at a whitespace boundary with width 50.
            // PERSON1 gets the head and PERSON2 the remainder, and the same pair is written again
            // to PERSONNAME1 and PERSONNAME2 further down.
            string PERSON1 = ReportHelper.GetFirstTillWhitespace(fullName, 50);
            string PERSON2 = ReportHelper.GetRestFromWhitespace(fullName, 50);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PERSON1", PERSON1);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PERSON2", PERSON2);
            // Empty or missing values in this method are written as a single space rather than an
            // empty string. Each address goes through the same comma-removal option as the
            // applicant address.
            string PRETENTIONADDRESS = argument.pretentionPlaceAddress == null ? " " : ReportHelper.RemoveCommas(argument.pretentionPlaceAddress.FullAddress, ClientOptionManager.RemoveCommas);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PRETENTIONADDRESS", PRETENTIONADDRESS);
            // The space between car name and mark is always added. When both are empty, the
            // placeholder therefore gets " ".
            string CARNAMEMARK = (string.IsNullOrEmpty(statement.CarName) ? "" : statement.CarName) + " " + (string.IsNullOrEmpty(statement.Mark) ? "" : statement.Mark);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "CARNAMEMARK", CARNAMEMARK);
            string ORIGINFACTORY = string.IsNullOrEmpty(statement.OriginFactory) ? " " : statement.OriginFactory;
            WordHelper.SetTemplate(pdfPassportDoc, excel, "ORIGINFACTORY", ORIGINFACTORY);
            string WORKNUMBER = string.IsNullOrEmpty(statement.WorkNumber) ? " " : statement.WorkNumber;
            WordHelper.SetTemplate(pdfPassportDoc, excel, "WORKNUMBER", WORKNUMBER);
            string GUARANTEEPERIOD = string.IsNullOrEmpty(statement.GuaranteePeriod) ? " " : statement.GuaranteePeriod;
            WordHelper.SetTemplate(pdfPassportDoc, excel, "GUARANTEEPERIOD", GUARANTEEPERIOD);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PERSONNAME1", PERSON1);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PERSONNAME2", PERSON2);
            string GUARANTEECOMPANY = string.IsNullOrEmpty(statement.GuaranteeCompany) ? " " : statement.GuaranteeCompany;
            WordHelper.SetTemplate(pdfPassportDoc, excel, "GUARANTEECOMPANY", GUARANTEECOMPANY);
            string GUARANTEEADDRESS = argument.guaranteeCompanyAddress == null ? " " : ReportHelper.RemoveCommas(argument.guaranteeCompanyAddress.FullAddress, ClientOptionManager.RemoveCommas);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "GUARANTEEADDRESS", GUARANTEEADDRESS);
            // Each date is spread over three placeholders: two-digit day, month word from
            // StringMonth, and two-digit year. For example, the 5th of March of a year ending in
            // 21 gives "05", the word for month 3, and "21". A missing date leaves runs of spaces
            // of a fixed width instead.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Day1", statement.IssueDate.HasValue ? string.Format("{0:dd}", statement.IssueDate) : "  ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Month1", statement.IssueDate.HasValue ? StringMonth.GetStringMonth(statement.IssueDate.Value.Month) : "      ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Year1", statement.IssueDate.HasValue ? string.Format("{0:yy}", statement.IssueDate) : "  ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Day2", statement.WorkStartDate.HasValue ? string.Format("{0:dd}", statement.WorkStartDate) : "  ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Month2", statement.WorkStartDate.HasValue ? StringMonth.GetStringMonth(statement.WorkStartDate.Value.Month) : "      ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Year2", statement.WorkStartDate.HasValue ? string.Format("{0:yy}", statement.WorkStartDate) : "  ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Day3", statement.BreakageDate.HasValue ? string.Format("{0:dd}", statement.BreakageDate) : "  ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Month3", statement.BreakageDate.HasValue ? StringMonth.GetStringMonth(statement.BreakageDate.Value.Month) : "      ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Year3", statement.BreakageDate.HasValue ? string.Format("{0:yy}", statement.BreakageDate) : "  ");
            string WORKPERIOD = string.IsNullOrEmpty(statement.WorkPeriod) ? " " : statement.WorkPeriod;
            WordHelper.SetTemplate(pdfPassportDoc, excel, "WORKPERIOD", WORKPERIOD);
            string WORKCONDITIONS = string.IsNullOrEmpty(statement.WorkConditions) ? " " : statement.WorkConditions;
            WordHelper.SetTemplate(pdfPassportDoc, excel, "WORKCONDITIONS", WORKCONDITIONS);
            // The breakage description is wrapped over two lines at width 50 in the same way as
            // the applicant line. An empty description puts a space in both lines.
            string BREAKAGEDESCRIPTION1 = string.IsNullOrEmpty(statement.BreakageDescription) ? " " : ReportHelper.GetFirstTillWhitespace(statement.BreakageDescription, 50);
            string BREAKAGEDESCRIPTION2 = string.IsNullOrEmpty(statement.BreakageDescription) ? " " : ReportHelper.GetRestFromWhitespace(statement.BreakageDescription, 50);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "BREAKAGEDESCRIPTION1", BREAKAGEDESCRIPTION1);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "BREAKAGEDESCRIPTION2", BREAKAGEDESCRIPTION2);
            if (statement.IsPhysical)
            {
                // Phone and e-mail get their own labels. With only a phone the result is "тел. "
                // plus the number and a trailing space, and with neither it is two spaces.
                WordHelper.SetTemplate(pdfPassportDoc, excel, "PHONEFAXMAIL", (string.IsNullOrEmpty(statement.PhysicalPhone) ? " " : "тел. " + statement.PhysicalPhone) +
                (string.IsNullOrEmpty(statement.PhysicalEmail) ? " " : ", e-mail: " + statement.PhysicalEmail));
            }
            else
            {
                WordHelper.SetTemplate(pdfPassportDoc, excel, "PHONEFAXMAIL", (string.IsNullOrEmpty(statement.JuridicalPhone) ? " " : "тел. " + statement.JuridicalPhone) +
                (string.IsNullOrEmpty(statement.JuridicalEmail) ? " " : ", e-mail: " + statement.JuridicalEmail));
            }
            if (statement.IsPhysical)
            {
                // FIO repeats the physical applicant's surname and initials without the address. A
                // legal entity leaves it as a single space.
                WordHelper.SetTemplate(pdfPassportDoc, excel, "FIO", (string.IsNullOrEmpty(statement.PhysicalSurname) ? " " : statement.PhysicalSurname) + " " + (string.IsNullOrEmpty(statement.PhysicalFirstname) ? " " : (statement.PhysicalFirstname.Substring(0, 1) + ".")) +
                (string.IsNullOrEmpty(statement.PhysicalMiddlename) ? "" : (" " + statement.PhysicalMiddlename.Substring(0, 1) + ".")));
            }
            else
            {
                WordHelper.SetTemplate(pdfPassportDoc, excel, "FIO", " ");
            };
            // Unlike the earlier dates, the statement date has no fallback.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Day4", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Month4", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Year4", string.Format("{0:yy}", statement.StatementDate));
            string ATTACHMENTS = "";
            // Character 32 is a space. It separates the attachment entries and is also appended
            // once after the last ownership document.
            char symbol = (char)32;
            foreach (var ownershipDocument in statement.EPGUOwnershipComissionDocument)
            {
                if (ATTACHMENTS != "")
                    ATTACHMENTS = ATTACHMENTS + symbol;
                var NAME = ownershipDocument.OwnershipDocumentType;
                // Each ownership document becomes "type №number, issued by, dd.MM.yyyy". The "
                // №number" part is dropped when the number is blank or whitespace.
                ATTACHMENTS += string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", NAME, string.IsNullOrWhiteSpace(ownershipDocument.Number) ? string.Empty : " №" + ownershipDocument.Number, ownershipDocument.Issued, ownershipDocument.IssueDate);
            }
            if (ATTACHMENTS != "")
                ATTACHMENTS = ATTACHMENTS + symbol;
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string surname = "";
                // PaymentType 1 and 2 select the document label. Any other value leaves the label
                // empty, so the entry starts with " № ".
                if (statement.PaymentType == 1)
                {
                    surname = "Платежное поручение";
                };
                if (statement.PaymentType == 2)
                {
                    surname = "Квитанция";
                };
                // The payment entry is added after the ownership documents and ends with a
                // semicolon. It appears only when PaymentNumber is not empty.
                ATTACHMENTS += string.Format("{0} № {1}, {2:dd.MM.yyyy};", surname, statement.PaymentNumber, statement.PaymentDate);
            };
            WordHelper.SetTemplate(pdfPassportDoc, excel, "ATTACHMENTS", ATTACHMENTS);
            // The registration number is PguId, followed by " / " and MFCCode when an MFC code is
            // present.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "NUMBER", statement.PguId + (!string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : ""));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "DATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "INSPECTOR", inspectorInitialsName);
            // Releases the handle and document opened at the start. All placeholders must be set
            // before this call.
            WordHelper.ReleaseWord(excel, pdfPassportDoc);
        }
        /// <summary>
        /// Builds the application for issuing blanks to a manufacturer. Each HasImages flag tells
        /// whether scanned images exist for one kind of supporting document, and every true flag
        /// adds that document's fixed title to the attachment list. The second half is filled from
        /// the issue waybill when the argument has one.
        /// </summary>
        public static void PrintIssueBlankToManufacturer(EPGUIssueBlankToManufacturerArgument argument,
            string inspectorateShortPrintName, string inspectorInitialsName, bool imageControlModelEmpoweredIdentityDocumentHasImages,
            bool imageControlModelEmpoweredPowerDocumentHasImages, bool imageControlModelEgripHasImages,
            bool imageControlModelEgrulHasImages, bool imageControlModelDecisionOnPuttingIntoProductionHasImages,
            bool imageControlModelDocumentOnConformityAssessmentHasImages, bool imageControlModelPaymentHasImages,
            bool removeCommas, string templatesType)
        {
            var statement = argument.statement;
            var excel = WordHelper.OpenWorkbook();
            // The template is chosen by PrintTypeConsts.Print76IssueBlankToManufacturer.
            var pdfPassportDoc = WordHelper.GetDoc(PrintTypeConsts.Print76IssueBlankToManufacturer, ref excel, null);
            // Кому выдается
            WordHelper.SetTemplate(pdfPassportDoc, excel, "InspectorName", inspectorInitialsName);

            string fullName = "";
            if (statement.IsPhysical)
            {
                // Here the applicant line uses full first and middle names instead of initials. It
                // then appends the address, INN, phone and e-mail, each after ", ". Those last
                // three are checked only for null, so an empty string still adds a bare ", ".
                fullName = (string.IsNullOrEmpty(statement.PhysicalSurname) ? " " : statement.PhysicalSurname) + " " +
                (string.IsNullOrEmpty(statement.PhysicalFirstname) ? " " : statement.PhysicalFirstname) +
                ((statement.PhysicalMiddlename == null) ? "" : (" " + statement.PhysicalMiddlename)) +
                (argument.physicalAddress == null ? "" : (", " + ReportHelper.RemoveCommas(argument.physicalAddress.FullAddress, ClientOptionManager.RemoveCommas))) +
                ((statement.PhysicalInn == null) ? "" : (", " + statement.PhysicalInn)) +
                ((statement.PhysicalPhone == null) ? "" : (", " + statement.PhysicalPhone)) +
                ((statement.PhysicalEmail == null) ? "" : (", " + statement.PhysicalEmail));
            }
            else
            {
                // The legal-entity line follows the same pattern: name, address, INN, phone and
                // e-mail.
                fullName = (string.IsNullOrEmpty(statement.JuridicalName) ? " " : statement.JuridicalName) +
                (argument.juridicalAddress == null ? "" : (", " + ReportHelper.RemoveCommas(argument.juridicalAddress.FullAddress, ClientOptionManager.RemoveCommas))) +
                ((statement.JuridicalInn == null) ? "" : (", " + statement.JuridicalInn)) +
                ((statement.JuridicalPhone == null) ? "" : (", " + statement.JuridicalPhone)) +
                ((statement.JuridicalEmail == null) ? "" : (", " + statement.JuridicalEmail));
            }
            
            // The applicant text is wrapped over four lines at width 40. Each step writes the head
            // and keeps the remainder in fullName. PersonName4 receives whatever is left, with no
            // width limit.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PersonName1", ReportHelper.GetFirstTillWhitespace(fullName, 40));
            fullName = ReportHelper.GetRestFromWhitespace(fullName, 40);

            WordHelper.SetTemplate(pdfPassportDoc, excel, "PersonName2", ReportHelper.GetFirstTillWhitespace(fullName, 40));
            fullName = ReportHelper.GetRestFromWhitespace(fullName, 40);

            WordHelper.SetTemplate(pdfPassportDoc, excel, "PersonName3", ReportHelper.GetFirstTillWhitespace(fullName, 40));
            fullName = ReportHelper.GetRestFromWhitespace(fullName, 40);

            WordHelper.SetTemplate(pdfPassportDoc, excel, "PersonName4", fullName);

            // Доверенное лицо получателя
            string emprivedPersonsFio = (string.IsNullOrEmpty(statement.EmpoweredSurname) ? "" : statement.EmpoweredSurname) + (string.IsNullOrEmpty(statement.EmpoweredFirstname) ? "" : " " + statement.EmpoweredFirstname) +
                            (statement.EmpoweredMiddlename == null ? "" : " " + statement.EmpoweredMiddlename);
            // The representative's full name is wrapped over two lines at width 50. When no
            // representative surname or first name is given and the middle name is null, the
            // string is empty and both lines are empty.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "EmpoweredPersonName1", ReportHelper.GetFirstTillWhitespace(emprivedPersonsFio, 50));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "EmpoweredPersonName2", ReportHelper.GetRestFromWhitespace(emprivedPersonsFio, 50));

            // The car name and mark lines are always cleared in this form.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "CarNameMark1", "");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "CarNameMark2", "");

            // A null BlankNumber is shown as two spaces. Otherwise its ToString() text is used.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "BlankNumber1", statement.BlankNumber == null ? "  " : statement.BlankNumber.ToString()); 

            //Приложений
            string Documents = "";
            // Every document title ends with "; ", so titles simply run one after another in the
            // order of the checks below.
            if (imageControlModelEmpoweredIdentityDocumentHasImages)
            {
                Documents = Documents + "Документ, подтверждающий личность представителя; ";
            }
            if (imageControlModelEmpoweredPowerDocumentHasImages)
            {
                Documents = Documents + "Документ, подтверждающий полномочия представителя; ";
            }
            if (imageControlModelEgripHasImages)
            {
                Documents = Documents + "Выписка из Единого государственного реестра индивидуальных предпринимателей; ";
            }
            if (imageControlModelEgrulHasImages)
            {
                Documents = Documents + "Выписка из Единого государственного реестра юридических лиц; ";
            }
            if (imageControlModelDecisionOnPuttingIntoProductionHasImages)
            {
                Documents = Documents + "Решение руководителя о постановке на производство определенного вида машин в виде серийного выпуска, партии продукции, единичного изделия; ";
            }
            if (imageControlModelDocumentOnConformityAssessmentHasImages)
            {
                Documents = Documents + "Документ об оценке (подтверждении) соответствия в форме декларирования соответствия или сертификации на изготовление (серийный выпуск, партия продукции, единичное изделие) объектов технического регулирования (определенного вида машин), подлежащих обязательной сертификации, в соответствии с техническими регламентами Таможенного союза, срок действия которых не истек; ";
            }
            // A payment with a number is listed as "label № number, date;" and takes priority. The
            // generic "Платежный документ;" entry is used only when there is no number but payment
            // images exist.
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string surname = "";
                if (statement.PaymentType == 1)
                {
                    surname = "Платежное поручение";
                };
                if (statement.PaymentType == 2)
                {
                    surname = "Квитанция";
                };
                Documents = Documents + string.Format("{0} № {1}, {2:dd.MM.yyyy};", surname, statement.PaymentNumber, statement.PaymentDate);
            }
            else if (imageControlModelPaymentHasImages)
            {
                Documents = Documents + "Платежный документ;";
            };
            
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Document1", Documents);

            //Заявление 
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Day1", string.Format("{0:dd}", statement.StatementDate));
            // This form prints a four-digit year. StatementDate must have a value because .Value
            // is read directly.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Month1", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Year1", string.Format("{0:yyyy}", statement.StatementDate));
            string personPrintInitials = "";
            // When any representative name was entered, Person gets the representative's surname
            // and initials.
            if (!string.IsNullOrEmpty(emprivedPersonsFio))
            {
                personPrintInitials = (string.IsNullOrEmpty(statement.EmpoweredSurname) ? "" : statement.EmpoweredSurname)
                            + (string.IsNullOrEmpty(statement.EmpoweredFirstname) ? "" : " " + statement.EmpoweredFirstname.Substring(0, 1) + ".")
                            + (string.IsNullOrEmpty(statement.EmpoweredMiddlename) ? "" : " " + statement.EmpoweredMiddlename.Substring(0, 1) + ".");
            }
            // When there is no representative and the applicant is physical, the applicant's own
            // initials are used instead. A legal entity with no representative leaves Person
            // empty.
            if (statement.IsPhysical && string.IsNullOrEmpty(emprivedPersonsFio))
            {
                personPrintInitials = (string.IsNullOrEmpty(statement.PhysicalSurname) ? " " : statement.PhysicalSurname) + " " + (string.IsNullOrEmpty(statement.PhysicalFirstname) ? " " : (statement.PhysicalFirstname.Substring(0, 1) + ".")) +
                            (string.IsNullOrEmpty(statement.PhysicalMiddlename) ? "" : (" " + statement.PhysicalMiddlename.Substring(0, 1) + "."));
            }
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Person", personPrintInitials);

            // With no issue waybill, the issue section is filled with runs of spaces. Otherwise it
            // takes the blanks, the blank numbers, the waybill date and the inspector's initials.
            // The inspector's post follows after a comma when it is set.
            if (argument.tradingOrganizationIssueWaybill == null)
            {
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Blanks", "                  ");
                WordHelper.SetTemplate(pdfPassportDoc, excel, "BlankNumber2", "     ");
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Day2", "    ");
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Month2", "              ");
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Year2", "       ");
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Inspector", " ");
            }
            else
            {
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Blanks", argument.blanks);
                WordHelper.SetTemplate(pdfPassportDoc, excel, "BlankNumber2", argument.blankNumbers);
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Day2", string.Format("{0:dd}", argument.tradingOrganizationIssueWaybill.DocumentDate));
                // The waybill's DocumentDate must have a value when a waybill is present, because
                // its Month is read through .Value.
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Month2", StringMonth.GetStringMonth(argument.tradingOrganizationIssueWaybill.DocumentDate.Value.Month));
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Year2", string.Format("{0:yyyy}", argument.tradingOrganizationIssueWaybill.DocumentDate));
                WordHelper.SetTemplate(pdfPassportDoc, excel, "Inspector", argument.tradingOrganizationIssueWaybill.Inspector.InitialsName +
                    ((argument.tradingOrganizationIssueWaybill.Inspector.Post != null) ? ", " + argument.tradingOrganizationIssueWaybill.Inspector.Post : ""));
            }
            
            // Closes the pairing with OpenWorkbook and GetDoc at the start of the method.
            WordHelper.ReleaseWord(excel, pdfPassportDoc);
        }
        /// <summary>
        /// Prints the checkup statement for the first car of the statement only. insZero supplies
        /// the region name, which becomes a space when insZero is null. statement.EPGUCheckupCar
        /// must contain at least one car, since First() throws on an empty sequence.
        /// </summary>
        public static void PrintCheckupStatementOneCar(EPGUCarCheckupStatementArgument argument,Inspectorate insZero, string currentInspectorInitialsName)
        {
            var statement = argument.statement;
            var excel = WordHelper.OpenWorkbook();
            var pdfPassportDoc = WordHelper.GetDoc(PrintTypeConsts.PrintDeclarationCheckupOneCar, ref excel, null);
            // The null-template check is the same as in the claim form: it is based on the global
            // WordHelper.TemplatesType being "2".
            if (WordHelper.TemplatesType.Equals("2") && pdfPassportDoc == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }
            string Name = " ";
            string Phone = " ";
            if (statement.IsPhysical)
            {
                // Each name part that is present adds a trailing space except the middle name. A
                // physical name without a middle name therefore ends with a space.
                Name = (string.IsNullOrEmpty(statement.PhysicalSurname)? "" : statement.PhysicalSurname + " ") + (string.IsNullOrEmpty(statement.PhysicalFirstname) ? "" : statement.PhysicalFirstname + " ") + (string.IsNullOrEmpty(statement.PhysicalMiddlename) ? "" : statement.PhysicalMiddlename);
                Phone = statement.PhysicalPhone;
            }
            else
            {
                // A legal entity's name and phone are taken as stored, with no empty-value
                // substitution at this point.
                Name = statement.JuridicalName;
                Phone = statement.JuridicalPhone;
            };
            WordHelper.SetTemplate(pdfPassportDoc, excel, "NameRegion", insZero != null? insZero.Name : " ");
            // The name is wrapped over three lines at width 60. Name2 and Name3 come from
            // splitting the remainder again, and each falls back to a single space when it is
            // blank or whitespace.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Name1", ReportHelper.GetFirstTillWhitespace(Name, 60));
            var restName = ReportHelper.GetRestFromWhitespace(Name, 60);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Name2", !string.IsNullOrWhiteSpace(ReportHelper.GetFirstTillWhitespace(restName, 60))? ReportHelper.GetFirstTillWhitespace(restName, 60) : " ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Name3", !string.IsNullOrWhiteSpace(ReportHelper.GetRestFromWhitespace(restName, 60)) ? ReportHelper.GetRestFromWhitespace(restName, 60) : " ");
            // Only the first car is printed, in the enumeration order of EPGUCheckupCar.
            EPGUCheckupCar carR = statement.EPGUCheckupCar.First();
            WordHelper.SetTemplate(pdfPassportDoc, excel, "CarName", carR.CarName);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Mark", carR.Mark);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "IssueYear", carR.IssueYear);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "WorkNumber", carR.WorkNumber);
            // EngineModel and Color are always written as a single space in this form.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "EngineModel", " ");
            WordHelper.SetTemplate(pdfPassportDoc, excel, "EngineNumber", carR.EngineNumber);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "TransmisionNumber", carR.TransmissionNumber);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "MainAxleNumber", carR.MainAxleNumber);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "OtherAxleNumber", carR.OtherAxleNumbers);
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Color", " ");
            // PSM and SVR each join series and number with a space. A missing series becomes a
            // single leading space.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "PSM", (string.IsNullOrEmpty(carR.PsmSerie)? " " : carR.PsmSerie + " ") + (string.IsNullOrEmpty(carR.PsmNumber)? "" : carR.PsmNumber));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "SVR", (string.IsNullOrEmpty(carR.SvrSerie) ? " " : carR.SvrSerie + " ") + (string.IsNullOrEmpty(carR.SvrNumber) ? "" : carR.SvrNumber));
            WordHelper.SetTemplate(pdfPassportDoc, excel, "GRZ", carR.Grz);
            // A blank phone becomes a single space. This also covers a null phone taken from
            // either applicant type.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "Phone",!string.IsNullOrWhiteSpace(Phone) ? Phone : " ");
            // The registration stamp combines "Зарегистрировано за №", PguId, the optional " / "
            // MFC code, " от ", the statement date as dd.MM.yyyy and the current inspector's
            // initials.
            WordHelper.SetTemplate(pdfPassportDoc, excel, "EPGUNUMBER", "Зарегистрировано за №" + statement.PguId + (!string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : "") +" от "+ 
                string.Format("{0:dd.MM.yyyy}", statement.StatementDate) + ", "+ currentInspectorInitialsName );
            // Releases the handle and document opened at the top of the method.
            WordHelper.ReleaseWord(excel, pdfPassportDoc);
        }
    }
}
