/*
 * Fills the Word templates for a vehicle registration statement from a portal request: one method
 * for an individual owner (FL template) and one for a legal entity (UL template). Each method
 * opens a workbook with WordHelper.OpenWorkbook and loads its template with GetDoc. It then writes
 * every named placeholder through WordHelper.SetTemplate, always passing the same doc and excel
 * pair, and finishes with WordHelper.ReleaseWord. The two methods share most field logic: the
 * purpose text chosen from ServiceCode or ReasonForDeregistration, the old PSM/SVR lines and the
 * SZ list of attached documents. They differ in the owner, address and date fields.
 */
using System;
using System.Linq;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Класс для работы с бланками документов пришедших из ЕПГУ
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Печать бланка "Заявление о регистрации транспортного средства"
        /// </summary>
        public static void PrintRegistrationSamaraFL(EPGUCarRegistrationStatementArgument argument,
                                           string inspectorateShortPrintName, bool removeCommas)
        {
            // argument.statement holds the raw request fields. The wrapping argument also carries
            // values already resolved elsewhere: document type names, the address string and the
            // aggregate type list.
            var arg = argument.statement;
            // The workbook must exist before GetDoc, which takes it by ref and may replace it.
            // Every later SetTemplate call and the final ReleaseWord use the resulting excel
            // value.
            var excel = WordHelper.OpenWorkbook();
            //Открытие шаблона документа
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print63RegStatementFL, ref excel, null, true);

            WordHelper.SetTemplate(doc, excel, "INSP_NAME", inspectorateShortPrintName);
            
            // The representative block is filled only when a surname is present. Otherwise each
            // representative placeholder is still overwritten, with a blank, so no template marker
            // is left in the printed form.
            if (!string.IsNullOrEmpty(arg.EmpoweredSurname))
            {
                // Each part falls back to a single space, and the middle name is appended only
                // when it is non-null. Example: surname "A", first name "B", middle name "" gives
                // "A B " with a trailing space, while a null middle name gives "A B".
                WordHelper.SetTemplate(doc, excel, "NAME_EMPOWERED", (!string.IsNullOrEmpty(arg.EmpoweredSurname) ? arg.EmpoweredSurname : " ") + " " +
                    (!string.IsNullOrEmpty(arg.EmpoweredFirstname) ? arg.EmpoweredFirstname : " ") + (arg.EmpoweredMiddlename != null ? " " + arg.EmpoweredMiddlename : ""));
                WordHelper.SetTemplate(doc, excel, "EMP_BIRTHDATE", arg.EmpoweredBirthDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.EmpoweredBirthDate) : " ");
                // The type name comes from argument.empoweredIdentityDocumentTypeName, but it is
                // printed only if the statement actually has a document type id.
                WordHelper.SetTemplate(doc, excel, "EMP_IDENTITYDOCUMENT", arg.EmpoweredIdentityDocumentType.HasValue ? argument.empoweredIdentityDocumentTypeName: " ");
                // The parts are joined as "number, issuer, date". A missing part becomes a space,
                // so the two commas always appear, e.g. " ,  , " when everything is empty.
                WordHelper.SetTemplate(doc, excel, "EMP_IDENDOCINFO",
                    (!string.IsNullOrEmpty(arg.EmpoweredIdentityDocumentNumber) ? arg.EmpoweredIdentityDocumentNumber : " ") + ", "
                    + (!string.IsNullOrEmpty(arg.EmpoweredIdentityDocumentIssued) ? arg.EmpoweredIdentityDocumentIssued : " ") + ", "
                    + (arg.EmpoweredIdentityDocumentIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.EmpoweredIdentityDocumentIssueDate) : " "));
                WordHelper.SetTemplate(doc, excel, "EMP_LIVEADDRESS", !string.IsNullOrEmpty(argument.empoweredAddress) ? argument.empoweredAddress : " ");
                // An empty power-of-attorney number or issuer becomes "" rather than a space,
                // unlike the other fields. With only a date set, the result is ", dd.MM.yyyy, ".
                WordHelper.SetTemplate(doc, excel, "EMP_VICARIOUS",
                    (!string.IsNullOrEmpty(arg.VicariousNumber) ? arg.VicariousNumber : "")
                    + ", " + (arg.VicariousIssueDate != null ? String.Format("{0:dd.MM.yyyy}", arg.VicariousIssueDate) : " ") + ", " + (!string.IsNullOrEmpty(arg.VicariousIssued) ? arg.VicariousIssued : ""));
            }
            else
            {
                WordHelper.SetTemplate(doc, excel, "NAME_EMPOWERED", " ");
                WordHelper.SetTemplate(doc, excel, "EMP_BIRTHDATE", " ");
                WordHelper.SetTemplate(doc, excel, "EMP_IDENTITYDOCUMENT", " ");
                WordHelper.SetTemplate(doc, excel, "EMP_IDENDOCINFO", " ");
                WordHelper.SetTemplate(doc, excel, "EMP_LIVEADDRESS", " ");
                // This blank is "" to match the empty-value rule used for this field above.
                WordHelper.SetTemplate(doc, excel, "EMP_VICARIOUS", "");
            }
            // OWNER1 and OWNER2 receive the same full name built from the physical-person fields,
            // so the template prints it in two places.
            WordHelper.SetTemplate(doc, excel, "OWNER1", (!string.IsNullOrEmpty(arg.PhysicalSurname) ? arg.PhysicalSurname : " ") + " " +
                    (!string.IsNullOrEmpty(arg.PhysicalFirstname) ? arg.PhysicalFirstname : " ") + (arg.PhysicalMiddlename != null ? " " + arg.PhysicalMiddlename : ""));
            WordHelper.SetTemplate(doc, excel, "OWNER2", (!string.IsNullOrEmpty(arg.PhysicalSurname) ? arg.PhysicalSurname : " ") + " " +
                    (!string.IsNullOrEmpty(arg.PhysicalFirstname) ? arg.PhysicalFirstname : " ") + (arg.PhysicalMiddlename != null ? " " + arg.PhysicalMiddlename : ""));
            WordHelper.SetTemplate(doc, excel, "BIRTHDATE", arg.PhysicalBirthDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.PhysicalBirthDate) : " ");
            WordHelper.SetTemplate(doc, excel, "PHONENUMBER", !string.IsNullOrEmpty(arg.PhysicalPhone) ? arg.PhysicalPhone : " ");
            // As with the representative, the resolved name from argument is used only when the
            // statement has a type id.
            WordHelper.SetTemplate(doc, excel, "IDENTITYDOCUMENTTYPE", arg.PhysicalIdentityDocumentType.HasValue ? argument.applicantIdentityDocumentTypeName : " ");
            WordHelper.SetTemplate(doc, excel, "IDENTITYDOCUMENTINFO", String.Format("{0}, {1}, {2}",
                    (!string.IsNullOrEmpty(arg.PhysicalIdentityDocumentNumber) ? arg.PhysicalIdentityDocumentNumber : " "),
                    (!string.IsNullOrEmpty(arg.PhysicalIdentityDocumentIssued) ? arg.PhysicalIdentityDocumentIssued : " "),
                    (arg.PhysicalIdentityDocumentIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.PhysicalIdentityDocumentIssueDate) : " ")));
            // When argument.address is null, neither address placeholder is set at all.
            if (argument.address != null)
            {
                // A value longer than 28 characters is split by the two ReportHelper calls with
                // the same limit 28. The first part goes to ADDRESS_LIVE and the remainder to
                // ADDRESS_LIVE2. removeCommas is applied to each part separately.
                if (argument.address.Length > 28)
                {
                    WordHelper.SetTemplate(doc, excel, "ADDRESS_LIVE", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.address, 28), removeCommas));
                    WordHelper.SetTemplate(doc, excel, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.address, 28, 0), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, excel, "ADDRESS_LIVE", ReportHelper.RemoveCommas(argument.address, removeCommas));
                    WordHelper.SetTemplate(doc, excel, "ADDRESS_LIVE2", " ");
                }
            }
            // The ServiceCode comparisons are exact and case-sensitive. The first two branches
            // need only one line, so TEXT2 is cleared.
            if (arg.ServiceCode == "TempCarRegistration")
            {
                WordHelper.SetTemplate(doc, excel, "TEXT1", "временно зарегистрировать");
                WordHelper.SetTemplate(doc, excel, "TEXT2", "");
            }
            else if (arg.ServiceCode == "CarRegistrationMain" || arg.ServiceCode == "CarRegistrationIndividualCreativity")
            {
                WordHelper.SetTemplate(doc, excel, "TEXT1", "зарегистрировать");
                WordHelper.SetTemplate(doc, excel, "TEXT2", "");
            }
            else
            {
                // reason stays empty when the ServiceCode matches none of these branches and
                // ReasonForDeregistration matches none of the four texts. TEXT1 and TEXT2 then
                // receive whatever the helpers produce for an empty string.
                string reason = string.Empty;
                if (arg.ServiceCode == "TempCarAdmission")
                {
                    reason = "временный допуск к движению машин, не зарегистрированных в установленном порядке";
                }
                else if (arg.ServiceCode == "CarRegistrationEdit")
                {
                    // The free-text ReasonForEdit from the request is appended after the fixed
                    // wording. A null value contributes nothing to the concatenation.
                    reason = "внести изменение в регистрационные данные, " + arg.ReasonForEdit;
                }
                else if (arg.ReasonForDeregistration == "Изменение места жительства".ToUpper())
                {
                    reason = "снять с учёта в связи с изменением места жительства";
                }
                else if (arg.ReasonForDeregistration == "Прекращение права собственности на машины".ToUpper())
                {
                    reason = "снять с учёта в связи с прекращением права собственности на машины";
                }
                else if (arg.ReasonForDeregistration == "Списание (утилизация) машин".ToUpper())
                {
                    reason = "снять с учёта в связи со списанием (утилизация) машин";
                }
                else if (arg.ReasonForDeregistration == "Вывоз машины за пределы Российской Федерации".ToUpper())
                {
                    reason = "снять с учёта в связи с вывозом машины за пределы Российской Федерации";
                }
                // The purpose text is split with a limit of 13 into TEXT1 and the remaining text
                // into TEXT2, the same way the address is split at 28.
                WordHelper.SetTemplate(doc, excel, "TEXT1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(reason, 13), removeCommas));
                WordHelper.SetTemplate(doc, excel, "TEXT2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(reason, 13, 0), removeCommas));
            }
            // The line is printed only when both series and number are non-empty, and the number
            // is left-padded with zeros to six digits. Example: series "AB", number "1234", no
            // issue date gives "ПСМ: AB 001234,". The comma is kept even without a date.
            WordHelper.SetTemplate(doc, excel, "PSM_OLD", !string.IsNullOrEmpty(arg.PsmSerie) && !string.IsNullOrEmpty(arg.PsmNumber) ? string.Format("ПСМ: {0} {1},{2}", arg.PsmSerie, arg.PsmNumber.PadLeft(6, '0'), arg.PsmIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.PsmIssueDate) : "") : " ");
            // This uses the same rule as PSM_OLD, applied to the SVR series, number and issue
            // date.
            WordHelper.SetTemplate(doc, excel, "SW_OLD", !string.IsNullOrEmpty(arg.SvrSerie) && !string.IsNullOrEmpty(arg.SvrNumber) ? string.Format("СВР: {0} {1},{2}", arg.SvrSerie, arg.SvrNumber.PadLeft(6, '0'), arg.SvrIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.SvrIssueDate) : "") : " ");
            // sz collects the ownership documents, then the aggregate documents, then the payment,
            // into one SZ value.
            var sz = "";
            // (char)32 is the space character, so list entries are separated by single spaces.
            var byteValue = 32;
            // A separator is added only before the second and later entries. An empty collection
            // adds nothing, but the collection itself must be non-null for foreach.
            foreach (var doc_item in arg.EPGUOwnershipDocument)
            {
                if (sz != "") sz += ((char)byteValue).ToString();
                var documentType = doc_item.OwnershipDocumentType;
                // Format: "{type}{ №number}, {issuer}, {date}". The " №" part is omitted when
                // Number is blank, e.g. "TYPE, ISSUER, dd.MM.yyyy".
                sz += String.Format("{0}{1}, {2}, {3:dd.MM.yyyy}",
                    documentType,
                    string.IsNullOrWhiteSpace(doc_item.Number) ? string.Empty : " №" + doc_item.Number,
                    doc_item.Issued, doc_item.IssueDate);
            }

            foreach (var doc_item in arg.EPGUAggregateDocument)
            {
                if (sz != "") sz += ((char)byteValue).ToString();
                sz += "ДОК-Т НА АГР. ";
                var documentType = doc_item.AggregateDocumentType;
                var typeName = string.Empty;
                // The type name is the Name of the first aggregateTypeList entry with the same Id.
                // No id or no match leaves it empty, and the entry then reads "ДОК-Т НА АГР. :
                // ...".
                if (doc_item.AggregateType_Id.HasValue)
                {
                    var type = argument.aggregateTypeList.FirstOrDefault(x => x.Id == doc_item.AggregateType_Id.Value);
                    if (type != null)
                    {
                        typeName = type.Name;
                    }
                }
                sz += String.Format("{0}: {1}{2}, {3}, {4:dd.MM.yyyy}",
                    typeName.ToUpper(),
                    documentType,
                    string.IsNullOrWhiteSpace(doc_item.Number) ? string.Empty : " №" + doc_item.Number,
                    doc_item.Issued, doc_item.IssueDate);
            }

            // A trailing space is added after any documents, even when no payment follows.
            if (sz != "") sz += ((char)byteValue).ToString();
            if (!String.IsNullOrEmpty(arg.PaymentNumber))
            {
                var pdt = "";
                // Only payment types 1 and 2 have labels. Any other value yields an empty label,
                // e.g. " № 77, dd.MM.yyyy;".
                if (arg.PaymentType == 1) pdt = "Платежное поручение";
                if (arg.PaymentType == 2) pdt = "Квитанция";
                sz += String.Format("{0} № {1}, {2:dd.MM.yyyy};", pdt, arg.PaymentNumber,
                    arg.PaymentDate);
            }

            WordHelper.SetTemplate(doc, excel, "SZ", sz);

            // Car name and mark are joined with a space. Each falls back to a space, so two empty
            // values give three spaces.
            WordHelper.SetTemplate(doc, excel, "MARK", (!string.IsNullOrEmpty(arg.CarName) ? arg.CarName : " ") + " " +
                    (!string.IsNullOrEmpty(arg.Mark) ? arg.Mark : " "));
            WordHelper.SetTemplate(doc, excel, "GOSNUM", !string.IsNullOrEmpty(arg.Grz) ? arg.Grz : " ");
            WordHelper.SetTemplate(doc, excel, "COLOR", !string.IsNullOrEmpty(arg.Color) ? arg.Color : " ");
            WordHelper.SetTemplate(doc, excel, "WORKNUMBER", !string.IsNullOrEmpty(arg.WorkNumber) ? arg.WorkNumber : " ");
            // IssueYear is a string here, so ToString returns the same text.
            WordHelper.SetTemplate(doc, excel, "OUTPUT_YEAR", !string.IsNullOrEmpty(arg.IssueYear) ? arg.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(doc, excel, "ENGINE", !string.IsNullOrEmpty(arg.EngineNumber) ? arg.EngineNumber : " ");
            WordHelper.SetTemplate(doc, excel, "MOST_NUM", !string.IsNullOrEmpty(arg.MainAxleNumber) ? arg.MainAxleNumber : " ");
            WordHelper.SetTemplate(doc, excel, "KPP_NUM", !string.IsNullOrEmpty(arg.TransmissionNumber) ? arg.TransmissionNumber : " ");
            // Only the series and number check decides whether anything is printed. Inside the
            // branch both are known non-empty, so the inner fallbacks never apply. The output is
            // "series number date", space-separated, with the number padded to six digits.
            WordHelper.SetTemplate(doc, excel, "PSM", !string.IsNullOrEmpty(arg.PsmSerie) && !string.IsNullOrEmpty(arg.PsmNumber) ? String.Format("{0} {1} {2}",
                    (!string.IsNullOrEmpty(arg.PsmSerie) ? arg.PsmSerie : " "),
                    (!string.IsNullOrEmpty(arg.PsmNumber) ? arg.PsmNumber.PadLeft(6, '0') : " "),
                    String.Format(arg.PsmIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.PsmIssueDate) : " ")) : " ");
            // This is the final call in the method, so every placeholder must be set before it.
            WordHelper.ReleaseWord(excel, doc);
        }

        /// <summary>
        /// Печать бланка "Заявление о регистрации транспортного средства"
        /// </summary>
        public static void PrintRegistrationSamaraUL(EPGUCarRegistrationStatementArgument argument,
                                           string inspectorateShortPrintName, bool removeCommas)
        {
            // The legal-entity form uses the same argument type but reads the juridical name
            // instead of the physical-person fields.
            var arg = argument.statement;
            var excel = WordHelper.OpenWorkbook();
            //Открытие шаблона документа
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print63RegStatementUL, ref excel, null, true);

            WordHelper.SetTemplate(doc, excel, "INSP_NAME", inspectorateShortPrintName);

            // As in the FL form, the representative is detected only by a non-empty surname.
            if (!string.IsNullOrEmpty(arg.EmpoweredSurname))
            {
                WordHelper.SetTemplate(doc, excel, "NAME_EMPOWERED", (!string.IsNullOrEmpty(arg.EmpoweredSurname) ? arg.EmpoweredSurname : " ") + " " +
                    (!string.IsNullOrEmpty(arg.EmpoweredFirstname) ? arg.EmpoweredFirstname : " ") + (arg.EmpoweredMiddlename != null ? " " + arg.EmpoweredMiddlename : ""));
                // Unlike the FL form, the document type, number, issuer and date go into one
                // PERSONIDENTITYDOC value. Missing parts print as a space, giving " ,  ,  , " when
                // all are empty.
                WordHelper.SetTemplate(doc, excel, "PERSONIDENTITYDOC", (arg.EmpoweredIdentityDocumentType.HasValue ? argument.empoweredIdentityDocumentTypeName : " ")
                    + ", " + (!string.IsNullOrEmpty(arg.EmpoweredIdentityDocumentNumber) ? arg.EmpoweredIdentityDocumentNumber : " ")
                    + ", " + (!string.IsNullOrEmpty(arg.EmpoweredIdentityDocumentIssued) ? arg.EmpoweredIdentityDocumentIssued : " ")
                    + ", " + (arg.EmpoweredIdentityDocumentIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.EmpoweredIdentityDocumentIssueDate) : " "));
            }
            else
            {
                WordHelper.SetTemplate(doc, excel, "NAME_EMPOWERED", " ");
                WordHelper.SetTemplate(doc, excel, "PERSONIDENTITYDOC", " ");
            }
            // Only the organisation name is used as owner, and there is no OWNER2 in this form.
            WordHelper.SetTemplate(doc, excel, "OWNER1", !string.IsNullOrEmpty(arg.JuridicalName) ? arg.JuridicalName : " ");
            // The address is written whole into ADDRESS2 with no 28-character split. A null
            // address prints a space instead of being skipped.
            WordHelper.SetTemplate(doc, excel, "ADDRESS2", argument.address != null ? ReportHelper.RemoveCommas(argument.address, removeCommas) : " ");
            // The purpose branches mirror PrintRegistrationSamaraFL, except for the
            // CarRegistrationEdit wording.
            if (arg.ServiceCode == "TempCarRegistration")
            {
                WordHelper.SetTemplate(doc, excel, "TEXT1", "временно зарегистрировать");
                WordHelper.SetTemplate(doc, excel, "TEXT2", "");
            }
            else if (arg.ServiceCode == "CarRegistrationMain" || arg.ServiceCode == "CarRegistrationIndividualCreativity")
            {
                WordHelper.SetTemplate(doc, excel, "TEXT1", "зарегистрировать");
                WordHelper.SetTemplate(doc, excel, "TEXT2", "");
            }
            else
            {
                string reason = string.Empty;
                if (arg.ServiceCode == "TempCarAdmission")
                {
                    reason = "временный допуск к движению машин, не зарегистрированных в установленном порядке";
                }
                else if (arg.ServiceCode == "CarRegistrationEdit")
                {
                    // This form prints fixed wording here and does not append arg.ReasonForEdit
                    // the way the FL form does.
                    reason = "внести изменение в регистрационные данные, значение поля «Цель обращения»";
                }
                else if (arg.ReasonForDeregistration == "Изменение места жительства".ToUpper())
                {
                    reason = "снять с учёта в связи с изменением места жительства";
                }
                else if (arg.ReasonForDeregistration == "Прекращение права собственности на машины".ToUpper())
                {
                    reason = "снять с учёта в связи с прекращением права собственности на машины";
                }
                else if (arg.ReasonForDeregistration == "Списание (утилизация) машин".ToUpper())
                {
                    reason = "снять с учёта в связи со списанием (утилизация) машин";
                }
                else if (arg.ReasonForDeregistration == "Вывоз машины за пределы Российской Федерации".ToUpper())
                {
                    reason = "снять с учёта в связи с вывозом машины за пределы Российской Федерации";
                }
                // The same 13-character split into TEXT1 and TEXT2 is used as in the FL form.
                WordHelper.SetTemplate(doc, excel, "TEXT1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(reason, 13), removeCommas));
                WordHelper.SetTemplate(doc, excel, "TEXT2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(reason, 13, 0), removeCommas));
            }
            // PSM_OLD and SW_OLD follow the same rule as in the FL form: both series and number
            // must be present, and the number is zero-padded to six digits.
            WordHelper.SetTemplate(doc, excel, "PSM_OLD", !string.IsNullOrEmpty(arg.PsmSerie) && !string.IsNullOrEmpty(arg.PsmNumber) ? string.Format("ПСМ: {0} {1},{2}", arg.PsmSerie, arg.PsmNumber.PadLeft(6, '0'), arg.PsmIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.PsmIssueDate) : "") : " ");
            WordHelper.SetTemplate(doc, excel, "SW_OLD", !string.IsNullOrEmpty(arg.SvrSerie) && !string.IsNullOrEmpty(arg.SvrNumber) ? string.Format("СВР: {0} {1},{2}", arg.SvrSerie, arg.SvrNumber.PadLeft(6, '0'), arg.SvrIssueDate.HasValue ? String.Format("{0:dd.MM.yyyy}", arg.SvrIssueDate) : "") : " ");
            // The SZ list is assembled exactly as in the FL form: ownership documents, then
            // aggregate documents, then the payment, separated by spaces.
            var sz = "";
            var byteValue = 32;
            foreach (var doc_item in arg.EPGUOwnershipDocument)
            {
                if (sz != "") sz += ((char)byteValue).ToString();
                var documentType = doc_item.OwnershipDocumentType;
                sz += String.Format("{0}{1}, {2}, {3:dd.MM.yyyy}",
                    documentType,
                    string.IsNullOrWhiteSpace(doc_item.Number) ? string.Empty : " №" + doc_item.Number,
                    doc_item.Issued, doc_item.IssueDate);
            }

            foreach (var doc_item in arg.EPGUAggregateDocument)
            {
                if (sz != "") sz += ((char)byteValue).ToString();
                sz += "ДОК-Т НА АГР. ";
                var documentType = doc_item.AggregateDocumentType;
                var typeName = string.Empty;
                if (doc_item.AggregateType_Id.HasValue)
                {
                    // The lookup takes the first aggregate type whose Id matches. An unmatched id
                    // leaves the name empty.
                    var type = argument.aggregateTypeList.FirstOrDefault(x => x.Id == doc_item.AggregateType_Id.Value);
                    if (type != null)
                    {
                        typeName = type.Name;
                    }
                }
                sz += String.Format("{0}: {1}{2}, {3}, {4:dd.MM.yyyy}",
                    typeName.ToUpper(),
                    documentType,
                    string.IsNullOrWhiteSpace(doc_item.Number) ? string.Empty : " №" + doc_item.Number,
                    doc_item.Issued, doc_item.IssueDate);
            }

            // The trailing separator appears whenever any document was listed, whether or not a
            // payment follows.
            if (sz != "") sz += ((char)byteValue).ToString();
            if (!String.IsNullOrEmpty(arg.PaymentNumber))
            {
                var pdt = "";
                // Payment types other than 1 and 2 leave the label empty but still print the
                // number and date.
                if (arg.PaymentType == 1) pdt = "Платежное поручение";
                if (arg.PaymentType == 2) pdt = "Квитанция";
                sz += String.Format("{0} № {1}, {2:dd.MM.yyyy};", pdt, arg.PaymentNumber,
                    arg.PaymentDate);
            }

            WordHelper.SetTemplate(doc, excel, "SZ", sz);

            WordHelper.SetTemplate(doc, excel, "MARK", (!string.IsNullOrEmpty(arg.CarName) ? arg.CarName : " ") + " " +
                    (!string.IsNullOrEmpty(arg.Mark) ? arg.Mark : " "));
            WordHelper.SetTemplate(doc, excel, "GOSNUM", !string.IsNullOrEmpty(arg.Grz) ? arg.Grz : " ");
            // OriginFactory is a placeholder found only in the UL template.
            WordHelper.SetTemplate(doc, excel, "OriginFactory", !string.IsNullOrEmpty(arg.OriginFactory) ? arg.OriginFactory : " ");
            WordHelper.SetTemplate(doc, excel, "COLOR", !string.IsNullOrEmpty(arg.Color) ? arg.Color : " ");
            WordHelper.SetTemplate(doc, excel, "WORKNUMBER", !string.IsNullOrEmpty(arg.WorkNumber) ? arg.WorkNumber : " ");
            // As in the FL form, IssueYear is a string and is printed unchanged.
            WordHelper.SetTemplate(doc, excel, "OUTPUT_YEAR", !string.IsNullOrEmpty(arg.IssueYear) ? arg.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(doc, excel, "ENGINE", !string.IsNullOrEmpty(arg.EngineNumber) ? arg.EngineNumber : " ");
            WordHelper.SetTemplate(doc, excel, "MOST_NUM", !string.IsNullOrEmpty(arg.MainAxleNumber) ? arg.MainAxleNumber : " ");
            WordHelper.SetTemplate(doc, excel, "KPP_NUM", !string.IsNullOrEmpty(arg.TransmissionNumber) ? arg.TransmissionNumber : " ");
            // Series and number go into separate placeholders here. The number is zero-padded to
            // six digits, e.g. "42" becomes "000042".
            WordHelper.SetTemplate(doc, excel, "PSM_SERIA", !string.IsNullOrEmpty(arg.PsmSerie) ? arg.PsmSerie : " ");
            WordHelper.SetTemplate(doc, excel, "PSM_NUMBER", !string.IsNullOrEmpty(arg.PsmNumber) ? arg.PsmNumber.PadLeft(6, '0') : " ");
            // The statement date is split into the day (dd), a month text and a two-digit year
            // (yy), e.g. day 05 and year 21.
            WordHelper.SetTemplate(doc, excel, "Day", String.Format("{0:dd}", arg.StatementDate));
            // StatementDate.Value is read directly, so the statement date must be set. The month
            // number 1–12 is passed to StringMonth.GetStringMonth for the text.
            WordHelper.SetTemplate(doc, excel, "Month", StringMonth.GetStringMonth(arg.StatementDate.Value.Month));
            WordHelper.SetTemplate(doc, excel, "Year", String.Format("{0:yy}", arg.StatementDate));
            // As in the FL form, releasing the document is the last step, after every placeholder
            // is written.
            WordHelper.ReleaseWord(excel, doc);
        }
    }
}
