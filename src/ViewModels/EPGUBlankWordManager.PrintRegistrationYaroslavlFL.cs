/*
 * Fills the Word template for the vehicle registration statement of a private person (print form
 * 76) and hands it back to WordHelper. One static method does the work. It opens a Word session,
 * loads the template and then replaces named placeholders one after another. The values come from
 * the statement and from names the argument already holds. Branches pick who appears as the
 * initiator, which operation wording is printed, and whether the special-document, status and date
 * fields are filled. Every placeholder call goes through the same doc and missing pair, and the
 * session is released only after the last placeholder is set.
 */
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common.Helpers;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.DAL.NSI.Data;
using Attribute = IS.GTNExpert.Core.Data.Attribute;
using IS.GTNExpert.Core.Data.Domain.EPGU.Operations.CarRegistrationStatements;
using IS.GTNExpert.Platform.Encryption.Helpers;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.DAL.AdministrativeViolation;
using System.Xaml;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region 76 Заявление на регистрацию транспортного средства

        /// <summary>
        /// Builds and releases the printed form. Most fields come from argument.statement. The
        /// argument also carries values resolved outside this method, such as identity document
        /// type names, formatted addresses, the aggregate type list, special documents and the last
        /// status. inspectorateShortPrintName goes into INSP_NAME unchanged. removeCommas is passed
        /// to ReportHelper.RemoveCommas for the operation text, birthplace and address.
        /// </summary>
        public static void PrintRegistrationYaroslavlFL(EPGUCarRegistrationStatementArgument argument, string inspectorateShortPrintName, bool removeCommas)
        {
            // The statement's own fields are read directly throughout. The argument is consulted
            // only for lookups and names that the statement stores as ids or does not hold.
            var statement = argument.statement;

            // The value from OpenWorkbook is passed by ref to GetDoc and then to every SetTemplate
            // call, and finally to ReleaseWord. So OpenWorkbook must run first and ReleaseWord
            // last.
            var missing = WordHelper.OpenWorkbook();

            // печатная форма
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print76RegStatementFL, ref missing);

            // неизменяемое содержимое
            WordHelper.SetTemplate(doc, missing, "INSP_NAME", inspectorateShortPrintName);
            
            string documents;
            // i is set to a character code again before the document list is built. In that list
            // it acts as the separator, appended as (char)i.
            int i = 32;

            // иницаиторы
            if (!string.IsNullOrEmpty(statement.EmpoweredSurname))
            {
                // A non-empty empowered surname means a representative filed the statement, so the
                // representative's name is printed as OWNER1. Missing surname or first name
                // becomes a single space. The middle name is added with a leading space whenever
                // it is not null. For surname S, first name F and a null middle name the result is
                // "S F".
                WordHelper.SetTemplate(doc, missing, "OWNER1", (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") + (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : ""));

                // NAME_EMPOWERED is built with the same expression as OWNER1, so in this branch
                // both placeholders show the same text.
                WordHelper.SetTemplate(doc, missing, "NAME_EMPOWERED", (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") + (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : ""));
                // A null birth date prints a single space. Otherwise it is formatted as
                // day.month.four-digit year.
                WordHelper.SetTemplate(doc, missing, "EMP_BIRTHDATE", statement.EmpoweredBirthDate != null ? string.Format("{0:dd.MM.yyyy}", statement.EmpoweredBirthDate) : " ");
                // The statement only says whether a type is set. The printed name is the one the
                // caller resolved into argument.empoweredIdentityDocumentTypeName.
                WordHelper.SetTemplate(doc, missing, "EMP_IDENTITYDOCUMENT", (statement.EmpoweredIdentityDocumentType != null) ? argument.empoweredIdentityDocumentTypeName : " ");
                // Number, issuer and issue date are joined with ", ", and each missing part
                // becomes a single space, so the commas always stay. With only number 123 the text
                // is "123,  ,  ".
                WordHelper.SetTemplate(doc, missing, "EMP_IDENDOCINFO", (!string.IsNullOrEmpty(statement.EmpoweredIdentityDocumentNumber) ? statement.EmpoweredIdentityDocumentNumber : " ") + ", " + (!string.IsNullOrEmpty(statement.EmpoweredIdentityDocumentIssued) ? statement.EmpoweredIdentityDocumentIssued : " ") + ", " + (statement.EmpoweredIdentityDocumentIssueDate != null ? string.Format("{0:dd.MM.yyyy}", statement.EmpoweredIdentityDocumentIssueDate) : " "));
                // The address is taken already formatted from the argument, not from the
                // statement.
                WordHelper.SetTemplate(doc, missing, "EMP_LIVEADDRESS", !string.IsNullOrEmpty(argument.empoweredAddress) ? argument.empoweredAddress : " ");
                // The power-of-attorney line uses empty strings for a missing number or issuer but
                // a space for a missing date. With nothing filled in, the text is ",  , ".
                WordHelper.SetTemplate(doc, missing, "EMP_VICARIOUS", (!string.IsNullOrEmpty(statement.VicariousNumber) ? statement.VicariousNumber : "") + ", " + (statement.VicariousIssueDate != null ? string.Format("{0:dd.MM.yyyy}", statement.VicariousIssueDate) : " ") + ", " + (!string.IsNullOrEmpty(statement.VicariousIssued) ? statement.VicariousIssued : ""));
                WordHelper.SetTemplate(doc, missing, "EMP_PHONE", !string.IsNullOrEmpty(statement.EmpoweredPhone) ? statement.EmpoweredPhone : " ");
                WordHelper.SetTemplate(doc, missing, "EMP_MAIL", !string.IsNullOrEmpty(statement.EmpoweredEmail) ? statement.EmpoweredEmail : " ");                
            }
            else
            {
                // Without a representative, the applicant's own name is printed as OWNER1. It is
                // built by the same rules as the representative's name.
                WordHelper.SetTemplate(doc, missing, "OWNER1", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") + (statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));

                // Every representative placeholder is still set, here to a space, so none is left
                // unreplaced in the printed form.
                WordHelper.SetTemplate(doc, missing, "NAME_EMPOWERED", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_BIRTHDATE", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_IDENTITYDOCUMENT", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_IDENDOCINFO", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_LIVEADDRESS", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_VICARIOUS", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_PHONE", " ");
                WordHelper.SetTemplate(doc, missing, "EMP_MAIL", " ");
            }

            // The four registration service codes share the wording "зарегистрировать" in TEXT1
            // and an empty TEXT2.
            if (statement.ServiceCode == "CarRegistrationMain" || statement.ServiceCode == "CarRegistrationArmy" || statement.ServiceCode == "CarRegistrationNew" || statement.ServiceCode == "CarRegistrationJudgement")
            {
                WordHelper.SetTemplate(doc, missing, "TEXT1", "зарегистрировать");
                WordHelper.SetTemplate(doc, missing, "TEXT2", "");
            }

            // This test is separate from the one above it. Its else branch runs for every service
            // code other than CarDeregistration and sets TEXT1 and TEXT2 once more.
            if (statement.ServiceCode == "CarDeregistration")
            {
                WordHelper.SetTemplate(doc, missing, "TEXT1", "снять с учёта");
                WordHelper.SetTemplate(doc, missing, "TEXT2", "");
            }
            else
            {
                // Only CarRegistrationUsed and CarRegistrationDuplicate get a phrase here. Any
                // other code leaves operationName empty.
                string operationName = string.Empty;
                if (statement.ServiceCode == "CarRegistrationUsed")
                {
                    operationName = "внести изменение в регистрационные данные";
                }
                else if (statement.ServiceCode == "CarRegistrationDuplicate")
                {
                    operationName = "выдать дубликаты регистрационных документов";
                }

                // The operation phrase is spread over two lines of the form. The first part is
                // taken by GetFirstTillWhitespace with a limit of 20 and the rest by
                // GetRestFromWhitespace with the same limit. Both parts then go through
                // RemoveCommas with the removeCommas flag.
                WordHelper.SetTemplate(doc, missing, "TEXT1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(operationName, 20), removeCommas));
                WordHelper.SetTemplate(doc, missing, "TEXT2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(operationName, 20), removeCommas));
            }

            // Контактные данные
           
            WordHelper.SetTemplate(doc, missing, "PERSONFIO", (!string.IsNullOrEmpty(statement.PhysicalSurname) ? statement.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(statement.PhysicalFirstname) ? statement.PhysicalFirstname : " ") + (statement.PhysicalMiddlename != null ? " " + statement.PhysicalMiddlename : ""));
            // A missing applicant birth date prints a space, the same as for the representative.
            WordHelper.SetTemplate(doc, missing, "PERSON_BIRTHDATE", statement.PhysicalBirthDate != null ? string.Format("{0:dd.MM.yyyy}", statement.PhysicalBirthDate) : " ");
            // The birthplace is the only personal field besides the address that goes through
            // RemoveCommas.
            WordHelper.SetTemplate(doc, missing, "PERSONBIRTHPLACE", (!string.IsNullOrEmpty(statement.PhysicalBirthplace) ? ReportHelper.RemoveCommas(statement.PhysicalBirthplace, removeCommas) : " "));
            // As with the representative, the document type name comes from the argument, and the
            // statement's type field only decides whether it is printed.
            WordHelper.SetTemplate(doc, missing, "PERSONIDENTITY1", (statement.PhysicalIdentityDocumentType != null) ? argument.applicantIdentityDocumentTypeName : " ");
            // Number, issuer and date are joined by ", ", with a space for each missing part, so
            // both commas always stay.
            WordHelper.SetTemplate(doc, missing, "PERSONIDENTITY2", string.Format("{0}, {1}, {2}", (!string.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber) ? statement.PhysicalIdentityDocumentNumber : " "), (!string.IsNullOrEmpty(statement.PhysicalIdentityDocumentIssued) ? statement.PhysicalIdentityDocumentIssued : " "), (statement.PhysicalIdentityDocumentIssueDate != null ? string.Format("{0:dd.MM.yyyy}", statement.PhysicalIdentityDocumentIssueDate) : " ")));

            // When argument.address is null, neither PERSONADDRESS1 nor PERSONADDRESS2 is set at
            // all.
            if (argument.address != null)
            {
                // Addresses longer than 40 characters are split by the whitespace helpers with a
                // limit of 40, and the remainder goes to the second line. A 55-character address
                // is split. A 40-character one is printed whole in PERSONADDRESS1, and
                // PERSONADDRESS2 gets a space.
                if (argument.address.Length > 40)
                {
                    WordHelper.SetTemplate(doc, missing, "PERSONADDRESS1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.address, 40), removeCommas));
                    WordHelper.SetTemplate(doc, missing, "PERSONADDRESS2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.address, 40), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, missing, "PERSONADDRESS1", ReportHelper.RemoveCommas(argument.address, removeCommas));
                    WordHelper.SetTemplate(doc, missing, "PERSONADDRESS2", " ");
                }
            }          

            // Empty or null phone and email print a single space.
            WordHelper.SetTemplate(doc, missing, "PERSONPHONE", !string.IsNullOrEmpty(statement.PhysicalPhone) ? statement.PhysicalPhone : " ");
            WordHelper.SetTemplate(doc, missing, "PERSONEMAIL", !string.IsNullOrEmpty(statement.PhysicalEmail) ? statement.PhysicalEmail : " ");

            // Данные заявки
            
            WordHelper.SetTemplate(doc, missing, "PERSONINN", !string.IsNullOrEmpty(statement.PhysicalInn) ? statement.PhysicalInn : " ");
            // INN and OGRN are printed as stored, with a space for an empty value.
            WordHelper.SetTemplate(doc, missing, "PERSONOGRN", !string.IsNullOrEmpty(statement.PhysicalOgrn) ? statement.PhysicalOgrn : " ");

            // Документы ТС

            if (!string.IsNullOrEmpty(statement.PsmSerie) && !string.IsNullOrEmpty(statement.PsmNumber))
                   WordHelper.SetTemplate(doc, missing, "PSM_OLD", "ПСМ: " + statement.PsmSerie + " " + statement.PsmNumber.PadLeft(6, '0') + "," + (statement.PsmIssueDate != null ? string.Format("{0:dd.MM.yyyy}", statement.PsmIssueDate) : ""));
            else WordHelper.SetTemplate(doc, missing, "PSM_OLD", " ");

            // The old registration certificate line is printed only when both serie and number are
            // present. The number is left-padded with zeros to six digits, so 123 becomes 000123.
            // A missing issue date leaves the text ending in a comma.
            if (!string.IsNullOrEmpty(statement.SvrSerie) && !string.IsNullOrEmpty(statement.SvrNumber))
                WordHelper.SetTemplate(doc, missing, "SW_OLD", "СВР: " + statement.SvrSerie + " " + statement.SvrNumber.PadLeft(6, '0') + "," + (statement.SvrIssueDate != null ? string.Format("{0:dd.MM.yyyy}", statement.SvrIssueDate) : ""));
            else WordHelper.SetTemplate(doc, missing, "SW_OLD", " ");

            // documents collects ownership documents, aggregate documents and the payment into the
            // single SZ placeholder.
            documents = "";
            // The separator character code is a space. It is written before each entry after the
            // first and once more after the last document.
            i = ' ';
            // Each ownership document adds its type. It adds " №" and the number only if the
            // number is not blank, then the issuer and the issue date. A null date is written as
            // empty text by String.Format.
            foreach (EPGUOwnershipDocument ownershipDocument in statement.EPGUOwnershipDocument)
            {
                if (documents != "")
                    documents += ((char)i).ToString();

                string ownershipDocumentType = ownershipDocument.OwnershipDocumentType;

                documents += String.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", ownershipDocumentType, string.IsNullOrWhiteSpace(ownershipDocument.Number) ? string.Empty : " №" + ownershipDocument.Number, ownershipDocument.Issued, ownershipDocument.IssueDate);
            }

            // Aggregate documents follow the ownership documents in the same list, using the same
            // separator.
            foreach (EPGUAggregateDocument aggregateDocument in statement.EPGUAggregateDocument)
            {
                AggregateType aggregateType = null;
                // The aggregate type is looked up only for a positive id. When no id is set or no
                // entry matches, the name stays empty.
                if (aggregateDocument.AggregateType_Id.HasValue && aggregateDocument.AggregateType_Id.Value > 0)
                    aggregateType = argument.aggregateTypeList.FirstOrDefault(x => x.Id == aggregateDocument.AggregateType_Id);

                if (documents != "")
                    documents += ((char)i).ToString();

                // Each aggregate entry starts with this fixed prefix, then the upper-cased
                // aggregate name and a colon. The type, optional number, issuer and date follow.
                documents += "ДОК-Т НА АГР. ";
                var aggregateDocumentType = aggregateDocument.AggregateDocumentType;
                var aggregateName = aggregateType != null ? aggregateType.Name : string.Empty;
                documents += String.Format("{0}: {1}{2}, {3}, {4:dd.MM.yyyy}", (aggregateName ?? string.Empty).ToUpper(), aggregateDocumentType, string.IsNullOrWhiteSpace(aggregateDocument.Number) ? string.Empty : " №" + aggregateDocument.Number, aggregateDocument.Issued, aggregateDocument.IssueDate);
            }

            // When any document was listed, a trailing separator is added, so the payment text
            // does not run into the last document.
            if (documents != "")
                documents += ((char)i).ToString();

            // The payment is appended only when a payment number exists. Type 1 prints as a
            // payment order and type 2 as a receipt. Any other value leaves the type empty, so the
            // text starts with "№".
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string paymentType = "";
                if (statement.PaymentType == 1)
                    paymentType = "Платежное поручение";
                if (statement.PaymentType == 2)
                    paymentType = "Квитанция";
                // The payment entry always ends with a semicolon, unlike the document entries.
                documents += string.Format("{0} № {1}, {2:dd.MM.yyyy};", paymentType, statement.PaymentNumber, statement.PaymentDate);
            }

            // SZ may be empty when there are no documents and no payment. Unlike the other
            // placeholders, it does not fall back to a space.
            WordHelper.SetTemplate(doc, missing, "SZ", documents);

            // Car name and mark are joined by a space, and each missing part also becomes a space.
            WordHelper.SetTemplate(doc, missing, "MARK", (!string.IsNullOrEmpty(statement.CarName) ? statement.CarName : " ") + " " + (!string.IsNullOrEmpty(statement.Mark) ? statement.Mark : " "));
            WordHelper.SetTemplate(doc, missing, "GOSNUM", !string.IsNullOrEmpty(statement.Grz) ? statement.Grz : " ");
            WordHelper.SetTemplate(doc, missing, "COLOR", !string.IsNullOrEmpty(statement.Color) ? statement.Color : " ");
            WordHelper.SetTemplate(doc, missing, "WORKNUMBER", !string.IsNullOrEmpty(statement.WorkNumber) ? statement.WorkNumber : " ");
            // The issue year is stored as a string and is printed as stored.
            WordHelper.SetTemplate(doc, missing, "OUTPUT_YEAR", !string.IsNullOrEmpty(statement.IssueYear) ? statement.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(doc, missing, "ENGINE", !string.IsNullOrEmpty(statement.EngineNumber) ? statement.EngineNumber : " ");
            WordHelper.SetTemplate(doc, missing, "MOST_NUM", !string.IsNullOrEmpty(statement.MainAxleNumber) ? statement.MainAxleNumber : " ");
            WordHelper.SetTemplate(doc, missing, "KPP_NUM", !string.IsNullOrEmpty(statement.TransmissionNumber) ? statement.TransmissionNumber : " ");
            // PSM is a space unless both serie and number are set. Otherwise it is the serie, the
            // zero-padded number and the issue date separated by spaces, with a space in place of
            // a null date.
            WordHelper.SetTemplate(doc, missing, "PSM", (string.IsNullOrEmpty(statement.PsmSerie) || string.IsNullOrEmpty(statement.PsmNumber)) ? " " : String.Format("{0} {1} {2}", !string.IsNullOrEmpty(statement.PsmSerie) ? statement.PsmSerie : " ", !string.IsNullOrEmpty(statement.PsmNumber) ? statement.PsmNumber.PadLeft(6, '0') : " ", statement.PsmIssueDate != null ? string.Format("{0:dd.MM.yyyy}", statement.PsmIssueDate) : " "));

            // Special-document, status and current-date fields are filled only for statements with
            // a PguId. Otherwise every one of them is blanked in the else branch below.
            if (statement.PguId != null)
            {

                // Документы заявки

                if (argument.OperationSpecialDocuments != null)
                {
                    var docs = argument.OperationSpecialDocuments;

                    // For each kind, only the first special document with a matching type id is
                    // used. Its code and serie are read through SpecialDocument and
                    // SpecialDocumentBlock, and the number comes from FormattedNumber.
                    var grz = docs.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Grz);
                    if (grz != null)
                    {
                        WordHelper.SetTemplate(doc, missing, "GRZCODE", grz.SpecialDocument.SpecialDocumentBlock.Subtype.Code);
                        WordHelper.SetTemplate(doc, missing, "GRZSERIE", grz.SpecialDocument.SpecialDocumentBlock.Serie);
                        WordHelper.SetTemplate(doc, missing, "GRZNUMBER", grz.SpecialDocument.FormattedNumber);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, missing, "GRZCODE", "");
                        WordHelper.SetTemplate(doc, missing, "GRZSERIE", "");
                        WordHelper.SetTemplate(doc, missing, "GRZNUMBER", "");
                    }

                    // The registration certificate has only serie and number fields, with no
                    // subtype code.
                    var svr = docs.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Svr);
                    if (svr != null)
                    {
                        WordHelper.SetTemplate(doc, missing, "SVRSERIE", svr.SpecialDocument.SpecialDocumentBlock.Serie);
                        WordHelper.SetTemplate(doc, missing, "SVRNUMBER", svr.SpecialDocument.FormattedNumber);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, missing, "SVRSERIE", "");
                        WordHelper.SetTemplate(doc, missing, "SVRNUMBER", "");
                    }


                    // The vehicle passport follows the same pattern as the certificate. A missing
                    // entry empties both of its fields.
                    var psm = docs.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Psm);
                    if (psm != null)
                    {
                        WordHelper.SetTemplate(doc, missing, "PSMSERIE", psm.SpecialDocument.SpecialDocumentBlock.Serie);
                        WordHelper.SetTemplate(doc, missing, "PSMNUMBER", psm.SpecialDocument.FormattedNumber);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, missing, "PSMSERIE", "");
                        WordHelper.SetTemplate(doc, missing, "PSMNUMBER", "");
                    }

                    
                }
                else
                {
                    // With no special-document list, all seven placeholders are emptied, the same
                    // as in the branch for statements without a PguId.
                    WordHelper.SetTemplate(doc, missing, "GRZCODE", "");
                    WordHelper.SetTemplate(doc, missing, "GRZSERIE", "");
                    WordHelper.SetTemplate(doc, missing, "GRZNUMBER", "");
                    WordHelper.SetTemplate(doc, missing, "SVRSERIE", "");
                    WordHelper.SetTemplate(doc, missing, "SVRNUMBER", "");
                    WordHelper.SetTemplate(doc, missing, "PSMSERIE", "");
                    WordHelper.SetTemplate(doc, missing, "PSMNUMBER", "");
                }

                if (argument.LastStatus != null)
                {
                    // The last status is printed as its name followed by the change date and time
                    // to the minute.
                    WordHelper.SetTemplate(doc, missing, "STATUSES", string.Format("{0} {1:dd.MM.yyyy HH:mm}", argument.LastStatus.StatusName, argument.LastStatus.StatusChangeDate));
                }
                else
                {
                    WordHelper.SetTemplate(doc, missing, "STATUSES", " ");
                }
                
                // The filing date uses the current clock. The day is two digits, the month comes
                // from StringMonth.GetStringMonth for the month number, and the year is four
                // digits. DateTime.Now is read once for each part.
                WordHelper.SetTemplate(doc, missing, "Day2", string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(doc, missing, "Month2", StringMonth.GetStringMonth(DateTime.Now.Month));
                WordHelper.SetTemplate(doc, missing, "Year2", string.Format("{0:yyyy}", DateTime.Now));
            }
            else
            {
                // Without a PguId, the status and special-document placeholders are emptied.
                WordHelper.SetTemplate(doc, missing, "STATUSES", "");
                WordHelper.SetTemplate(doc, missing, "GRZCODE", "");
                WordHelper.SetTemplate(doc, missing, "GRZSERIE", "");
                WordHelper.SetTemplate(doc, missing, "GRZNUMBER", "");
                WordHelper.SetTemplate(doc, missing, "SVRSERIE", "");
                WordHelper.SetTemplate(doc, missing, "SVRNUMBER", "");
                WordHelper.SetTemplate(doc, missing, "PSMSERIE", "");
                WordHelper.SetTemplate(doc, missing, "PSMNUMBER", "");

                // The date placeholders get runs of spaces instead of empty strings, so the blanks
                // on the form keep some width.
                WordHelper.SetTemplate(doc, missing, "Day2", "  ");
                WordHelper.SetTemplate(doc, missing, "Month2", "      ");
                WordHelper.SetTemplate(doc, missing, "Year2", "   ");


            }

            // ReleaseWord takes the same missing value and document that were used for every
            // placeholder, after the last placeholder has been set.
            WordHelper.ReleaseWord(missing, doc);
        }

        #endregion

    }
}
