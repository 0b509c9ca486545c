/*
 * Fills the printable education-licensing application form from an EPGU statement argument and
 * releases the document when done. The method opens the word-processor application, loads the
 * template for this print type, and then replaces named placeholders one by one through
 * WordHelper.SetTemplate. The placeholders take the inspectorate, the organisation's name, tax
 * number, address and phone, the education programmes, the representative, the attached documents
 * and the statement dates and number. Every SetTemplate call needs the doc and objApp obtained at
 * the start, and ReleaseWord must come last.
 */
using System;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Печать бланков по ЕПГУ
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Печать Заявления о лицензировании образовательной деятельности для г. Липецка
        /// </summary>
        public static void PrintLipetskEducationLicenseStatement(EPGUEducationLicenseStatementArgument argument, string inspectorateShortPrintName, string inspectorInitialsName,
            bool imageControlModelEmpoweredIdentityDocumentHasImages, bool imageControlModelEmpoweredPowerDocumentHasImages, 
            bool imageControlModelEmpoweredWithoutPowerDocumentHasImages, bool imageControlModelRegistrationCertificateHasImages, 
            bool imageControlModelWriteOffEGRULHasImages, bool imageControlModelCharterHasImages, bool imageControlModelWriteOffEGRPHasImages, 
            bool imageControlModelUnregisteredEGRPHasImages, bool imageControlModelRegisteredEGRPHasImages, 
            bool imageControlModelInfoEducationalInstitutionHasImages, bool imageControlModelPersonnelInfoHasImages, 
            bool imageControlModelMaterialBaseHasImages, bool imageControlModelLiteratureInfoHasImages, 
            bool imageControlModelCertificationEmploymentHasImages, bool imageControlModelManagementInfoHasImages, 
            bool imageControlModelEducationalMaterialTheoreticalHasImages, bool imageControlModelEducationalMaterialIndustrialHasImages, 
            bool imageControlModelEducationProgramHasImages, bool imageControlModelPaymentHasImages, bool removeCommas, 
            string templatesType)
        {
            // Starts the application session that GetDoc takes by reference and that every later
            // SetTemplate and ReleaseWord call uses.
            object objApp = WordHelper.OpenWorkbook();
            var doc = WordHelper.GetDoc(PrintTypeConsts.Print48EducationLicenseStatement, ref objApp, null, true);

            // With templates type "2", a null document means the template could not be loaded, so
            // PrintHelper is told about it, passing the service flag.
            if (WordHelper.TemplatesType.Equals("2") && doc == null)
            {                
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }

            var statement = argument.statement;

            WordHelper.SetTemplate(doc, objApp, "INSPECTORATENAME", inspectorateShortPrintName);

            // The education type placeholder always gets a single space.
            WordHelper.SetTemplate(doc, objApp, "EDUCATIONTYPE", " ");

            // Empty name or tax-number parts become a single space, so the labels still print,
            // e.g. a missing tax number gives "Name, ИНН:  ".
            WordHelper.SetTemplate(doc, objApp, "EDUCATIONNAME", 
                (!string.IsNullOrEmpty(statement.JuridicalName) ? statement.JuridicalName : " ") + ", ИНН: " + (!string.IsNullOrEmpty(statement.JuridicalInn) ? statement.JuridicalInn : " "));

            // The address has commas handled according to the client option
            // ClientOptionManager.RemoveCommas, then the phone is appended after ", тел: ", again
            // with a space for a missing part.
            var address = 
                (!string.IsNullOrEmpty(argument.address) ? ReportHelper.RemoveCommas(argument.address, ClientOptionManager.RemoveCommas) : " ") + 
                ", тел: " + (!string.IsNullOrEmpty(statement.JuridicalPhone) ? statement.JuridicalPhone : " ");

            // The combined address and phone text is split at the 55 limit between two form lines:
            // the first part goes here and the rest to EDUCATIONADDRESS2, each passed through
            // RemoveCommas again.
            WordHelper.SetTemplate(doc, objApp, "EDUCATIONADDRESS", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillComma(address, 55), ClientOptionManager.RemoveCommas));
            WordHelper.SetTemplate(doc, objApp, "EDUCATIONADDRESS2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromComma(address, 55), ClientOptionManager.RemoveCommas));

            var educationInfoList = "";
            // Each programme adds "Name, кат. Category, ф. обуч. EducationType; ", with a space
            // for any empty field; an empty list leaves the string empty, so all three lines print
            // blank.
            foreach (var eduInfo in argument.EPGUEducationInfoList)
            {
                educationInfoList += 
                    (!string.IsNullOrEmpty(eduInfo.Name) ? eduInfo.Name : " ") + ", кат. " +
                    (!string.IsNullOrEmpty(eduInfo.Category) ? eduInfo.Category : " ") + ", ф. обуч. " +
                    (!string.IsNullOrEmpty(eduInfo.EducationType) ? eduInfo.EducationType : " ") + "; ";
            }

            var edutext1 = "";
            var edutext2 = "";
            var edutext3 = "";

            // The joined programme text is wrapped over up to three form lines. Line breaks fall
            // on the last space within the first 35 characters, and the text after that space
            // moves to the start of the next line.
            if (educationInfoList != "")
            {
                // Text of 35 characters or fewer fits entirely on the first line.
                if (educationInfoList.Length >= 1 && educationInfoList.Length <= 35)
                {
                    edutext1 = educationInfoList;
                }
                else if (educationInfoList.Length >= 36 && educationInfoList.Length <= 80)
                {
                    // For lengths 36 to 80, e.g. 50 characters with the last space at index 30,
                    // line one gets characters 0 to 29 and line two gets the space at 30 and
                    // everything after it. If there is no space, line one keeps all 35 characters.
                    edutext1 = educationInfoList.Substring(0, 35);
                    string edutext1Add = "";
                    if (edutext1.LastIndexOf(" ") != -1)
                    {
                        edutext1Add = edutext1.Substring(edutext1.LastIndexOf(" "), 35 - edutext1.LastIndexOf(" "));
                    }
                    edutext1 = edutext1.Substring(0, edutext1.LastIndexOf(" ") != -1 ? edutext1.LastIndexOf(" ") : 35);

                    edutext2 = edutext1Add + educationInfoList.Substring(35, educationInfoList.Length - 35);    
                }
                else if (educationInfoList.Length >= 81)
                {
                    edutext1 = educationInfoList.Substring(0, 35);
                    string edutext1Add = "";
                    if (edutext1.LastIndexOf(" ") != -1)
                    {
                        edutext1Add = edutext1.Substring(edutext1.LastIndexOf(" "), 35 - edutext1.LastIndexOf(" "));
                    }
                    edutext1 = edutext1.Substring(0, edutext1.LastIndexOf(" ") != -1 ? edutext1.LastIndexOf(" ") : 35);

                    // For 81 characters or more, line two is first filled to exactly 35
                    // characters: the carried-over tail plus the next 35 minus its length
                    // characters.
                    edutext2 = edutext1Add + educationInfoList.Substring(35, 35 - edutext1Add.Length);
                    string edutext2Add = "";
                    if (edutext2.LastIndexOf(" ") != -1)
                    {
                        // The part of line two from its last space onward is carried to line
                        // three.
                        edutext2Add = edutext2.Substring(edutext2.LastIndexOf(" "), edutext2.Length - edutext2.LastIndexOf(" "));
                    }
                    edutext2 = edutext2.Substring(0, edutext2.LastIndexOf(" ") != -1 ? edutext2.LastIndexOf(" ") : 45);

                    // The start offset equals the first line plus 35. E.g. with 100 characters, a
                    // space at index 30 and a line-two space at relative index 32, line two is
                    // characters 30 to 61 and line three is characters 62 to 99.
                    edutext3 = edutext2Add + educationInfoList.Substring((edutext1.Length + edutext2.Length + edutext2Add.Length), (educationInfoList.Length - edutext1.Length - edutext2.Length - edutext2Add.Length));
                }
            }

            WordHelper.SetTemplate(doc, objApp, "EDUCATIONINFO1", edutext1);
            WordHelper.SetTemplate(doc, objApp, "EDUCATIONINFO2", edutext2);
            WordHelper.SetTemplate(doc, objApp, "EDUCATIONINFO3", edutext3);

            // Each non-null name part is prefixed with a space, so the result begins with a space
            // and null parts are skipped, while empty strings still add a space.
            WordHelper.SetTemplate(doc, objApp, "EMPOWERED", 
                (statement.EmpoweredSurname != null ? " " + statement.EmpoweredSurname : "") +
                (statement.EmpoweredFirstname != null ? " " + statement.EmpoweredFirstname : "") +
                (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : ""));

            // Each flag set to true appends its fixed document title followed by "; ", in the
            // order of the checks below, so the printed list follows this order and not the order
            // of upload.
            var docAttachments = "";
            if (imageControlModelEmpoweredIdentityDocumentHasImages)
            {
                docAttachments += "Документ, подтверждающий личность представителя; ";
            }
            if (imageControlModelEmpoweredPowerDocumentHasImages)
            {
                docAttachments += "Документ, подтверждающий полномочия представителя; ";
            }
            if (imageControlModelEmpoweredWithoutPowerDocumentHasImages)
            {
                docAttachments += "Документ, подтверждающий полномочия представлять интересы юридического лица без доверенности; ";
            }
            if (imageControlModelRegistrationCertificateHasImages)
            {
                docAttachments += "Копия свидетельства о государственной регистрации юридического лица; ";
            }
            if (imageControlModelWriteOffEGRULHasImages)
            {
                docAttachments += "Выписка из ЕГРЮЛ; ";
            }
            if (imageControlModelCharterHasImages)
            {
                docAttachments += "Копия устава образовательного учреждения; ";
            }
            if (imageControlModelWriteOffEGRPHasImages)
            {
                docAttachments += "Выписка  из Единого  государственного реестра прав на недвижимое имущество и сделок с ним; ";
            }
            if (imageControlModelUnregisteredEGRPHasImages)
            {
                docAttachments += "Копии правоустанавливающих документов на помещения, права на которые не зарегистрированы в ЕГРП; ";
            }
            if (imageControlModelRegisteredEGRPHasImages)
            {
                docAttachments += "Копии правоустанавливающих документов на помещения, права на которые зарегистрированы в ЕГРП; ";
            }
            if (imageControlModelInfoEducationalInstitutionHasImages)
            {
                docAttachments += "Общие сведения об образовательном учреждении; ";
            }
            if (imageControlModelPersonnelInfoHasImages)
            {
                docAttachments += "Сведения о педагогических кадрах и укомплектованности штатов; ";
            }
            if (imageControlModelMaterialBaseHasImages)
            {
                docAttachments += "Сведения о материально-технической базе и оснащенности образовательного процесса по подготовке; ";
            }
            if (imageControlModelLiteratureInfoHasImages)
            {
                docAttachments += "Сведения об обеспечении образовательного процесса учебной литературой; ";
            }
            if (imageControlModelCertificationEmploymentHasImages)
            {
                docAttachments += "Данные по аттестации, выпуску и трудоустройству за три последних года; ";
            }
            if (imageControlModelManagementInfoHasImages)
            {
                docAttachments += "Данные о качественном и количественном составе руководящих и инженерно-педагогических кадров; ";
            }
            if (imageControlModelEducationalMaterialTheoreticalHasImages)
            {
                docAttachments += "Сведения об учебно-материальной базе для теоретического обучения; ";
            }
            if (imageControlModelEducationalMaterialIndustrialHasImages)
            {
                docAttachments += "Сведения об учебно-материальной базе для производственного обучения; ";
            }
            if (imageControlModelEducationProgramHasImages)
            {
                docAttachments += "Учебные планы и программы обучения; ";
            }
            // A filled payment number takes precedence over the payment image flag; only one of
            // the two payment entries is ever added.
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                // PaymentType 1 names a payment order and 2 names a receipt; any other value
                // leaves the name empty, so the entry starts with " №".
                string name = "";
                if (statement.PaymentType == 1)
                {
                    name = "Платежное поручение";
                }
                if (statement.PaymentType == 2)
                {
                    name = "Квитанция";
                }
                // E.g. an order numbered 15 and dated 3 March 2021 gives "Платежное поручение №
                // 15, 03.03.2021;".
                docAttachments += string.Format("{0} № {1}, {2:dd.MM.yyyy};", name, statement.PaymentNumber, statement.PaymentDate);
            }
            else if (imageControlModelPaymentHasImages)
            {
                docAttachments += "Платежный документ;";
            }
            // Both attachment placeholders receive the same full text; no wrapping is done here.
            WordHelper.SetTemplate(doc, objApp, "ATTACHMENTS1", docAttachments);
            WordHelper.SetTemplate(doc, objApp, "ATTACHMENTS2", docAttachments);

            // The statement date fills two sets of day, month and year fields: a two-digit day,
            // the full month name in the current culture and a two-digit year.
            WordHelper.SetTemplate(doc, objApp, "DAY1", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(doc, objApp, "MONTH1", string.Format("{0:MMMM}", statement.StatementDate));
            WordHelper.SetTemplate(doc, objApp, "YEAR1", string.Format("{0:yy}", statement.StatementDate));
            WordHelper.SetTemplate(doc, objApp, "DAY2", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(doc, objApp, "MONTH2", string.Format("{0:MMMM}", statement.StatementDate));
            WordHelper.SetTemplate(doc, objApp, "YEAR2", string.Format("{0:yy}", statement.StatementDate));

            // The number is the portal id, followed by " / " and the MFC code when that code is
            // present, e.g. "123 / 45".
            WordHelper.SetTemplate(doc, objApp, "NUMBER", statement.PguId +
                (!string.IsNullOrEmpty(statement.MFCCode) ? " / " + statement.MFCCode : ""));
            WordHelper.SetTemplate(doc, objApp, "DATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));
            // The inspector's initials and surname string is printed as given by the caller.
            WordHelper.SetTemplate(doc, objApp, "INSPECTOR", inspectorInitialsName);

            // Releases the application and document only after every placeholder has been set.
            WordHelper.ReleaseWord(objApp, doc);
        }
    }
}
