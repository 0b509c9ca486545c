/*
 * Fills a Word form for a vehicle registration statement and leaves the result with the Word
 * helper. The statement carried by the argument is the source for most fields, and the four
 * inspector and inspectorate strings are printed as given. The flow runs in a set order: open
 * Word, pick one of two templates depending on whether the owner is a physical person, replace
 * named placeholders one by one through WordHelper.SetTemplate, then call WordHelper.ReleaseWord.
 * Every placeholder call uses the same document and application objects, so both must stay alive
 * until the release at the end.
 */
using System.Linq;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data;
using System.Xml.Serialization;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Core.Data.Consts.DictionaryConsts;
using System.Windows.Forms.Integration;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using System.Text.RegularExpressions;
using IS.GTNExpert.Platform.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region ЗАЯВЛЕНИЕ О РЕГИСТРАЦИИ
        /// <summary>
        /// The five string parameters go straight into placeholders with no checks. Only statement
        /// fields and a few precomputed names and counts on the argument are read.
        /// </summary>
        public static void PrintRegistrationBelgorod(EPGUCarRegistrationStatementArgument argument, 
            string inspectorateShortPrintName, string inspectorateInitialBossName, string inspectorateBossPost, 
            string inspectorInitialsName, string inspectorPost)
        {
            var statement = argument.statement;
            // The Word application object is created first because GetDoc takes it by ref to open
            // the template. The same object is then passed to every SetTemplate call and to
            // ReleaseWord.
            object applicationWord = WordHelper.OpenWorkbook();
            
            // IsPhysical is a plain bool, as the if on it further down shows, so the comparison
            // with true picks the physical-person template for true and the juridical template for
            // false.
            object targetDoc = statement.IsPhysical == true ? WordHelper.GetDoc(PrintTypeConsts.PrintRegStatementPhysicalBelgorod, ref applicationWord) : WordHelper.GetDoc(PrintTypeConsts.PrintRegStatementJuridicalBelgorod, ref applicationWord);

            // The inspectorate short name fills three separate placeholders, one for each spot in
            // the template where it is printed.
            WordHelper.SetTemplate(targetDoc, applicationWord, "DISTRICT_NAME", inspectorateShortPrintName);
            WordHelper.SetTemplate(targetDoc, applicationWord, "DISTRICT_NAME2", inspectorateShortPrintName);
            WordHelper.SetTemplate(targetDoc, applicationWord, "DISTRICT_NAME3", inspectorateShortPrintName);

            WordHelper.SetTemplate(targetDoc, applicationWord, "CARNAME_WITH_MARK", string.Concat(statement.CarName, " ", statement.Mark));

            // The default is a single space, not an empty string, so PAYMENT_DOCUMENTS is replaced
            // with a space when there is no payment number.
            var payments = " ";
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string payString = "";
                // PaymentType 1 and 2 are the only mapped codes. Any other value leaves payString
                // empty, so the line starts with " № ".
                if (statement.PaymentType == 1)
                {
                    payString = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    payString = "Квитанция";
                }
                // For example, PaymentType 2 and number 77 give "Квитанция № 77 от dd.MM.yyyy;",
                // with the payment date in that pattern.
                payments = string.Format("{0} № {1} от {2:dd.MM.yyyy};", payString, statement.PaymentNumber, statement.PaymentDate);
            }
            WordHelper.SetTemplate(targetDoc, applicationWord, "PAYMENT_DOCUMENTS", payments);

            var OPERATION_ACTION = string.Empty;
            // An unrecognised ServiceCode leaves OPERATION_ACTION empty. Each mapped phrase ends
            // with a space so the template text after the placeholder reads on without a gap.
            switch (statement.ServiceCode)
            {
                case "CarRegistrationMain":
                    OPERATION_ACTION = "зарегистрировать "; break;
                case "CarRegistrationEdit":
                    OPERATION_ACTION = "внести изменения в регистрационные данные "; break;
                case "CarDeregistration":
                    OPERATION_ACTION = "снять с учёта "; break;
            }
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_ACTION", OPERATION_ACTION);

            //из какого документа 
            var ownershipDocs = string.Empty;
            // Each ownership document adds one sentence, and multiple documents are joined with no
            // separator. Argument {0}, the document type, is passed but never appears in the
            // format, so every entry is worded as a sale contract. An empty number drops the " №"
            // part entirely.
            if (statement.EPGUOwnershipDocument.Count > 0)
            {
                foreach (var doc in statement.EPGUOwnershipDocument) { ownershipDocs += string.Format("Договор купли-продажи {1} дата заключения {3:dd.MM.yyyy г.} заключен с {2}", doc.OwnershipDocumentType, string.IsNullOrWhiteSpace(doc.Number) ? string.Empty : " №" + doc.Number, doc.Issued, DateHelper.GetDate(doc.IssueDate)); }
            }
            WordHelper.SetTemplate(targetDoc, applicationWord, "OWNERSHIP_DOC", ownershipDocs);

            // дата и номер договора страхования
            var OsagoSerieNumber = string.Empty;
            var OsagoSerieNumberDate = string.Empty;
            // This line always builds "серия X № Y" from the OSAGO serie and number, even when
            // they are empty, and OSAGO2 receives it as built.
            OsagoSerieNumber = string.Concat("серия ", statement.OsagoSerie, " № ", statement.OsagoNumber);
            OsagoSerieNumberDate += string.Format(" {0}, с {1:dd.MM.yyyy} г.", OsagoSerieNumber, statement.OsagoStartDate);
            // OSAGO gets the serie, number and start date only when OsagoSerie is non-empty.
            // Otherwise it is blanked.
            WordHelper.SetTemplate(targetDoc, applicationWord, "OSAGO", !string.IsNullOrEmpty(statement.OsagoSerie) ? OsagoSerieNumberDate : string.Empty);
            WordHelper.SetTemplate(targetDoc, applicationWord, "OSAGO2", OsagoSerieNumber);

            WordHelper.SetTemplate(targetDoc, applicationWord, "CARNAME", statement.CarName);
            WordHelper.SetTemplate(targetDoc, applicationWord, "MARKNAME", statement.Mark);

            // The factory and engine number get a leading space so they separate from the template
            // text before the placeholder.
            WordHelper.SetTemplate(targetDoc, applicationWord, "MARKFACTORY", string.Concat(" ", statement.OriginFactory));
            WordHelper.SetTemplate(targetDoc, applicationWord, "ISSUEYEAR", statement.IssueYear);
            WordHelper.SetTemplate(targetDoc, applicationWord, "COLOR", statement.Color);
            WordHelper.SetTemplate(targetDoc, applicationWord, "TRANSMISSION", statement.TransmissionNumber);
            WordHelper.SetTemplate(targetDoc, applicationWord, "WORKNUMBER", statement.WorkNumber);
            WordHelper.SetTemplate(targetDoc, applicationWord, "ENGINE_statement", statement.EngineModelName);

            WordHelper.SetTemplate(targetDoc, applicationWord, "ENGINE_NUM", string.Concat(" ", statement.EngineNumber));


            // The two rounded power values are joined with a slash. For example, 110 and 150 print
            // as "110/150".
            WordHelper.SetTemplate(targetDoc, applicationWord, "ENGINE_POWER", statement.EnginePowerKWRounded.ToString() + "/" + statement.EnginePowerLSRounded.ToString()); // Мощность двигателя  
            WordHelper.SetTemplate(targetDoc, applicationWord, "ENGINE_VOLUME", statement.EngineVolume.ToString()); // Объём двигателя              

            WordHelper.SetTemplate(targetDoc, applicationWord, "MAIN_BRIDGE_NUM", statement.MainAxleNumber);
            WordHelper.SetTemplate(targetDoc, applicationWord, "SUB_BRIDGE_NUM", statement.OtherAxleNumbers);

            // StatementDate must have a value, because .Value is read for the month. Day and year
            // use the "dd" and "yyyy" patterns, so day 5 prints as "05", while the month comes
            // from DateHelper.GetStringMonth as text.
            var day = string.Format("{0:dd}", statement.StatementDate);
            var year = string.Format("{0:yyyy}", statement.StatementDate);
            var month = DateHelper.GetStringMonth(statement.StatementDate.Value.Month);
            // The same day, month and year fill six numbered sets of date placeholders, with no
            // suffix and then 1 to 5, one for each place the template shows the statement date.
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_DAY", day); //Число заявление  
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_MONTH", month); //Месяц заявление 
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_YEAR", year); //Год заявление 

            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_DAY1", day); //Число заявление1  
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_MONTH1", month); //Месяц заявление1 
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_YEAR1", year); //Год заявление1 

            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_DAY2", day); //Число заявление2  
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_MONTH2", month); //Месяц заявление2 
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_YEAR2", year); //Год заявление2 

            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_DAY3", day); //Число заявление3  
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_MONTH3", month); //Месяц заявление3 
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_YEAR3", year); //Год заявление3 

            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_DAY4", day); //Число заявление4  
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_MONTH4", month); //Месяц заявление4 
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_YEAR4", year); //Год заявление4 

            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_DAY5", day); //Число заявление5  
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_MONTH5", month); //Месяц заявление5 
            WordHelper.SetTemplate(targetDoc, applicationWord, "OPERATION_YEAR5", year); //Год заявление5 
            
            // The PSM line depends on the PSM number being non-empty, while the SVR line depends
            // on the SVR serie. Both pad the number to six digits with leading zeros, so "1234"
            // prints as "001234", and longer numbers stay unchanged.
            WordHelper.SetTemplate(targetDoc, applicationWord, "DISCARD_PSM", !string.IsNullOrEmpty(statement.PsmNumber) ? string.Format("серия {0} № {1}", statement.PsmSerie, statement.PsmNumber.PadLeft(6, '0')) : string.Empty);
            WordHelper.SetTemplate(targetDoc, applicationWord, "DISCARD_SVR", !string.IsNullOrEmpty(statement.SvrSerie) ? string.Format("серия {0} № {1}", statement.SvrSerie, statement.SvrNumber.PadLeft(6, '0')) : string.Empty);
            if(statement.Grz != null)
            {
                // GrzRegex must define the named groups Code, Serie and Number. A successful match
                // splits the plate into the DISCARD_GRZ, GRZ_NUM, GRZ_SERIE and REGION_CODE
                // placeholders.
                var matchGRZ = RegexHelper.GrzRegex.Match(statement.Grz);
                if (matchGRZ != null && matchGRZ.Success)
                {
                    WordHelper.SetTemplate(targetDoc, applicationWord, "DISCARD_GRZ", "тип 3 код " + matchGRZ.Groups["Code"].Value + " серия " + matchGRZ.Groups["Serie"].Value + " № " + matchGRZ.Groups["Number"].Value);
                    WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_NUM", matchGRZ.Groups["Number"].Value);
                    WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_SERIE", matchGRZ.Groups["Serie"].Value);
                    WordHelper.SetTemplate(targetDoc, applicationWord, "REGION_CODE", "тип 3 " + matchGRZ.Groups["Code"].Value);
                    
                }
                else
                {
                    WordHelper.SetTemplate(targetDoc, applicationWord, "DISCARD_GRZ", string.Empty);
                    WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_NUM", string.Empty);
                    WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_SERIE", string.Empty);
                    // In .NET a group of a failed match has an empty Value, so REGION_CODE becomes
                    // just "тип 3 " here, while the other three placeholders are blanked.
                    WordHelper.SetTemplate(targetDoc, applicationWord, "REGION_CODE", "тип 3 " + matchGRZ.Groups["Code"].Value);
                }
            }
            else
            {
                // With no plate at all, all four plate placeholders are blanked, including
                // REGION_CODE.
                WordHelper.SetTemplate(targetDoc, applicationWord, "DISCARD_GRZ", string.Empty);
                WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_NUM", string.Empty);
                WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_SERIE", string.Empty);
                WordHelper.SetTemplate(targetDoc, applicationWord, "REGION_CODE", string.Empty);
            }
            // This takes the contract wording from the precomputed count on the argument, not from
            // statement.EPGUOwnershipDocument, which builds OWNERSHIP_DOC above.
            WordHelper.SetTemplate(targetDoc, applicationWord, "CONTRACT_OF_SALE", argument.countOwnershipDocuments > 0 ? "Договор купли-продажи" : string.Empty);


            WordHelper.SetTemplate(targetDoc, applicationWord, "INSPECTOR", inspectorInitialsName);
            WordHelper.SetTemplate(targetDoc, applicationWord, "INSPECTOR_POST", inspectorPost);

            WordHelper.SetTemplate(targetDoc, applicationWord, "BOSS_NAME", inspectorateInitialBossName);
            WordHelper.SetTemplate(targetDoc, applicationWord, "BOSS_POST", inspectorateBossPost);
            // GRZ_NUM and GRZ_SERIE are set again here, this time with the raw plate string and an
            // empty serie, after the regex branch above.
            WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_NUM", statement.Grz);
            WordHelper.SetTemplate(targetDoc, applicationWord, "GRZ_SERIE", "");
            WordHelper.SetTemplate(targetDoc, applicationWord, "SVR_ISSUE_SERIE", statement.SvrSerie);
            WordHelper.SetTemplate(targetDoc, applicationWord, "SVR_ISSUE_NUM", statement.SvrNumber);

            WordHelper.SetTemplate(targetDoc, applicationWord, "PSM_ISSUE_SERIE", statement.PsmSerie);
            WordHelper.SetTemplate(targetDoc, applicationWord, "PSM_ISSUE_NUM", statement.PsmNumber);


            // This branch decides which owner placeholders are filled. Physical owners get name,
            // birth, identity and citizenship fields. Juridical owners get OGRN, KPP and the
            // organisation name in OWNER2 only.
            if (statement.IsPhysical)
            {


               // Surname, first name and middle name are joined with single spaces. A missing part
               // leaves a doubled or trailing space.
               WordHelper.SetTemplate(targetDoc, applicationWord, "OWNER", string.Concat(statement.PhysicalSurname, " ", statement.PhysicalFirstname, " ", statement.PhysicalMiddlename));
               WordHelper.SetTemplate(targetDoc, applicationWord, "OWNER2", string.Concat(statement.PhysicalSurname, " ", statement.PhysicalFirstname, " ", statement.PhysicalMiddlename));
               WordHelper.SetTemplate(targetDoc, applicationWord, "BIRTHDATE", string.Format("{0:dd.MM.yyyy г.}", DateHelper.GetDate(statement.PhysicalBirthDate)));
               WordHelper.SetTemplate(targetDoc, applicationWord, "BIRTHPLACE", string.Concat(" ", statement.PhysicalBirthplace));

               // The type name printed comes from the argument, but it is printed only when the
               // statement's type field is non-null.
               WordHelper.SetTemplate(targetDoc, applicationWord, "IDENTITY_DOC_TYPE", statement.PhysicalIdentityDocumentType != null ? argument.applicantIdentityDocumentTypeName : string.Empty);
               // Unlike IDENTITY_DOC_TYPE, this line puts the document type's own ToString text at
               // the start of the format string, followed by number, issuer and issue date.
               WordHelper.SetTemplate(targetDoc, applicationWord, "IDENTITY_DOC", string.Format(statement.PhysicalIdentityDocumentType.ToString() + " {0}, {1}, {2:dd.MM.yyyy г.}", statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssued, DateHelper.GetDate(statement.PhysicalIdentityDocumentIssueDate)));

               WordHelper.SetTemplate(targetDoc, applicationWord, "ADDRESS", statement.PhysicalAddressString);

               WordHelper.SetTemplate(targetDoc, applicationWord, "INN", statement.PhysicalInn);
               // An empty phone is replaced by twelve spaces rather than nothing, so the field
               // still takes up room in the printed line.
               WordHelper.SetTemplate(targetDoc, applicationWord, "PHONE", string.IsNullOrEmpty(statement.PhysicalPhone) ? "            " : statement.PhysicalPhone);
               // Citizenship prints the country name only when both the statement's citizenship
               // and the argument's countryName are non-null. Otherwise it prints an empty string.
               if (statement.PhysicalCitizenship != null && argument.countryName != null)
               {
                   WordHelper.SetTemplate(targetDoc, applicationWord, "CITIZENSHIP", statement.PhysicalCitizenship != null ? argument.countryName : string.Empty);
               }
               else
               {
                   WordHelper.SetTemplate(targetDoc, applicationWord, "CITIZENSHIP",string.Empty);
               }

               // The representative block is filled the same way in both branches: a joined full
               // name, a type name gated on the statement field, and blank serie, birth date and
               // document fields.
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_NAME", string.Concat(statement.EmpoweredSurname, " ", statement.EmpoweredFirstname, " ", statement.EmpoweredMiddlename));
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_BIRTHDATE", string.Empty);
               
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENTITY_TYPE", statement.EmpoweredIdentityDocumentType != null ? argument.empoweredIdentityDocumentTypeName : string.Empty);
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENTITY_SERIE", string.Empty);
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENTITY_NUMBER", statement.EmpoweredIdentityDocumentNumber);
               // The issuer and the issue date are combined into one placeholder as "issuer,
               // dd.MM.yyyy г.".
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENT_ISSUE_DATE", string.Format("{0}, {1:dd.MM.yyyy г.}", statement.EmpoweredIdentityDocumentIssued, DateHelper.GetDate(statement.EmpoweredIdentityDocumentIssueDate)));
               WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_DOCUMENT", string.Empty);
            }
            else
            {
                // Juridical statements take address, INN and phone from the Juridical fields with
                // no placeholder padding, so an empty phone stays empty here.
                WordHelper.SetTemplate(targetDoc, applicationWord, "ADDRESS", statement.JuridicalAddressString);
                WordHelper.SetTemplate(targetDoc, applicationWord, "INN", statement.JuridicalInn);

                WordHelper.SetTemplate(targetDoc, applicationWord, "PHONE", statement.JuridicalPhone);
                WordHelper.SetTemplate(targetDoc, applicationWord, "OGRN", statement.JuridicalOgrn);
                WordHelper.SetTemplate(targetDoc, applicationWord, "KPP", statement.JuridicalKpp);
                WordHelper.SetTemplate(targetDoc, applicationWord, "OWNER2", statement.JuridicalName);

                WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_BIRTHDATE", string.Empty);

                WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_NAME", string.Concat(statement.EmpoweredSurname, " ", statement.EmpoweredFirstname, " ", statement.EmpoweredMiddlename));
                WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_BIRTHDATE", string.Empty);

                WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENTITY_TYPE", statement.EmpoweredIdentityDocumentType != null ? argument.empoweredIdentityDocumentTypeName : string.Empty);
                WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENTITY_SERIE", string.Empty);
                WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENTITY_NUMBER", statement.EmpoweredIdentityDocumentNumber);
                WordHelper.SetTemplate(targetDoc, applicationWord, "EMP_IDENT_ISSUE_DATE", string.Format("{0}, {1:dd.MM.yyyy г.}", statement.EmpoweredIdentityDocumentIssued, DateHelper.GetDate(statement.EmpoweredIdentityDocumentIssueDate)));
                WordHelper.SetTemplate(targetDoc, applicationWord, "EMPOWERED_DOCUMENT", string.Empty);
            }

            // This is called only after every placeholder is set, because it receives both the
            // application and the document objects and is the last step of the print.
            WordHelper.ReleaseWord(applicationWord, targetDoc);
        }
        #endregion
    }

}
