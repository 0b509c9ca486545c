/*
 * Builds a printed technical estimation statement from an EPGU statement by opening an office
 * document from a template and filling its named placeholders one at a time. Whether the applicant
 * is a physical person picks both the template and which placeholders get filled: the applicant
 * and their representative fields for a physical person, or one two-line representative string for
 * a juridical one. The application handle from WordHelper.OpenWorkbook and the document from
 * WordHelper.GetDoc go to every WordHelper.SetTemplate call. WordHelper.ReleaseWord runs last,
 * after all values have been written.
 */
using System;
using System.Linq;
using System.Drawing;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Печать бланков инспекции на основе данных ЕПГУ
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        #region Липецк

        /// <summary>
        /// Takes the statement and its already resolved addresses and identity document types from
        /// argument, plus the inspectorate and inspector names to print, and writes everything
        /// through WordHelper with no return value.
        /// </summary>
        public static void PrintFennenexTechnicalEstimation(EPGUTechnicalEstimationArgument argument, string inspectorateShortPrintName, string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            var epgu = argument.statement;

            // The handle is passed by ref to GetDoc, so GetDoc can replace it, and every later
            // call uses whatever value it holds then.
            object ExcelApp = WordHelper.OpenWorkbook();
            // The physical and juridical template constants differ only by epgu.IsPhysical, and
            // the other GetDoc arguments are the same for both.
            object objBook = epgu.IsPhysical ? WordHelper.GetDoc(PrintTypeConsts.Print48TechnicalEstimationForPhysical, ref ExcelApp, null, true) : WordHelper.GetDoc(PrintTypeConsts.Print48TechnicalEstimationForJuridical, ref ExcelApp, null, true);
            // The OpenOffice notice is shown only when the template type setting is "2" and GetDoc
            // returned no document.
            if (WordHelper.TemplatesType.Equals("2") && objBook == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
            }
            WordHelper.SetTemplate(objBook, ExcelApp, "INSPECTORATENAME", inspectorateShortPrintName);
            // For a juridical person this joins the name, the address with commas handled by
            // ClientOptionManager.RemoveCommas, and ", ИНН:" plus the INN. No separator is added
            // between name and address. For a physical person it is surname, space, first name
            // and, if not null, space plus middle name, with ", ИНН:" and PhysicalInn appended
            // only for the IP group.
            WordHelper.SetTemplate(objBook, ExcelApp, "PERSONNAME", !epgu.IsPhysical ? (!string.IsNullOrEmpty(epgu.JuridicalName) ? epgu.JuridicalName : " ") + (argument.juridicalAddress != null ? ReportHelper.RemoveCommas(argument.juridicalAddress, ClientOptionManager.RemoveCommas) : " ") + (!string.IsNullOrEmpty(epgu.JuridicalInn) ? ", ИНН:" + epgu.JuridicalInn : " ") : (!string.IsNullOrEmpty(epgu.PhysicalSurname) ? epgu.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(epgu.PhysicalFirstname) ? epgu.PhysicalFirstname : " ") + (epgu.PhysicalMiddlename != null ? " " + epgu.PhysicalMiddlename : "") + (epgu.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? ", ИНН:" + epgu.PhysicalInn : ""));
            // Like the vehicle fields after it, a null or empty value is sent as a single space
            // rather than an empty string.
            WordHelper.SetTemplate(objBook, ExcelApp, "CARNAME", !string.IsNullOrEmpty(epgu.CarName) ? epgu.CarName : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "MARK", !string.IsNullOrEmpty(epgu.Mark) ? epgu.Mark : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "ISSUEYEAR", !string.IsNullOrEmpty(epgu.IssueYear) ? epgu.IssueYear : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "WORKNUMBER", !string.IsNullOrEmpty(epgu.WorkNumber) ? epgu.WorkNumber : " ");
            // Engine model has no statement field here and is always sent as a single space.
            WordHelper.SetTemplate(objBook, ExcelApp, "ENGINEMODEL", " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "ENGINENUMBER", !string.IsNullOrEmpty(epgu.EngineNumber) ? epgu.EngineNumber : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "TRANSMISSIONNUMBER", !string.IsNullOrEmpty(epgu.TransmissionNumber) ? epgu.TransmissionNumber : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "MAINAXLENUMBER", !string.IsNullOrEmpty(epgu.MainAxleNumber) ? epgu.MainAxleNumber : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "OTHERAXLENUMBER", !string.IsNullOrEmpty(epgu.OtherAxleNumbers) ? epgu.OtherAxleNumbers : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "COLOR", !string.IsNullOrEmpty(epgu.Color) ? epgu.Color : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "PSMSERIE", !string.IsNullOrEmpty(epgu.PsmSerie) ? epgu.PsmSerie : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "PSMNUMBER", !string.IsNullOrEmpty(epgu.PsmNumber) ? epgu.PsmNumber : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "SVRSERIE", !string.IsNullOrEmpty(epgu.SvrSerie) ? epgu.SvrSerie : " ");
            WordHelper.SetTemplate(objBook, ExcelApp, "SVRNUMBER", !string.IsNullOrEmpty(epgu.SvrNumber) ? epgu.SvrNumber : " ");
            var grzNumber = "";
            var grzSerie = "";
            if (!string.IsNullOrEmpty(epgu.Grz))
            {
                // Spaces are stripped first, so "1234 AB 48" becomes "1234AB48" before it is
                // split.
                var tmpGrzNumber = epgu.Grz.Replace(" ", string.Empty);
                // With six or more characters, the first four go to the number and the next two to
                // the series, and anything after the sixth character is dropped. For "1234AB48"
                // that gives number "1234", series "AB", and "48" is not printed. Shorter values
                // go wholly into the number with an empty series. A null or empty Grz leaves both
                // as empty strings, not spaces.
                if (tmpGrzNumber.Length >= 6)
                {
                    grzNumber = tmpGrzNumber.Substring(0, 4);
                    grzSerie = tmpGrzNumber.Substring(4, 2);
                }
                else
                {
                    grzNumber = tmpGrzNumber;
                }
            }
            WordHelper.SetTemplate(objBook, ExcelApp, "GRZSERIE", grzSerie);
            WordHelper.SetTemplate(objBook, ExcelApp, "GRZNUMBER", grzNumber);
            var documents = "";
            // 32 is the character code of a space, so entries are separated by a single space.
            int flagCode = 32;
            foreach (var item in epgu.EPGUOwnershipLegalityDocument)
            {
                // A separator is added only before the second and later entries, so the list never
                // starts with a space.
                if (!documents.Equals(string.Empty)) documents = documents + ((char)flagCode);
                var ownershipDocumentType = item.OwnershipDocumentType;
                // Each entry reads "type №number, issued, dd.MM.yyyy", and the " №number" part is
                // left out when the number is blank or whitespace.
                documents = documents + string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", ownershipDocumentType, string.IsNullOrWhiteSpace(item.Number) ? string.Empty : string.Concat(" №", item.Number), item.Issued, item.IssueDate);
            }
            // A trailing space follows the last ownership document so that payment text appended
            // below does not run into it.
            if (!documents.Equals(string.Empty)) documents = documents + ((char)flagCode);
            // Payment details are appended only when there is a payment number. Payment types 1
            // and 2 get a name, and any other type leaves the name empty, so the text starts with
            // " № ". The payment text ends with a semicolon.
            if (!string.IsNullOrEmpty(epgu.PaymentNumber))
            {
                var pGType = "";
                if (epgu.PaymentType == 1)
                {
                    pGType = "Платежное поручение";
                }
                if (epgu.PaymentType == 2)
                {
                    pGType = "Квитанция";
                }
                documents = documents + string.Format("{0} № {1}, {2:dd.MM.yyyy};", pGType, epgu.PaymentNumber, epgu.PaymentDate);
            }

            WordHelper.SetTemplate(objBook, ExcelApp, "OWNERSHIPDOCUMENTS", documents);
            // The estimation purpose is passed as it is, without the single-space substitution
            // used for other fields.
            WordHelper.SetTemplate(objBook, ExcelApp, "REASON", epgu.EstimationPurpose);
            //представитель физлица или ИП
            if (epgu.IsPhysical)
            {
                WordHelper.SetTemplate(objBook, ExcelApp, "PERSONFIO", (!string.IsNullOrEmpty(epgu.PhysicalSurname) ? epgu.PhysicalSurname : " ") + " " + (!string.IsNullOrEmpty(epgu.PhysicalFirstname) ? epgu.PhysicalFirstname : " ") + (epgu.PhysicalMiddlename != null ? " " + epgu.PhysicalMiddlename : ""));
                WordHelper.SetTemplate(objBook, ExcelApp, "PERSONBIRTHDATE", epgu.PhysicalBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.PhysicalBirthDate) : " ");
                // Both a document type value and a non-null number are required. The printed type
                // name comes from argument.applicantIdentityDocumentType, and if that is null,
                // IDENTITYDOCUMENT is not set at all on this path.
                if (epgu.PhysicalIdentityDocumentType.HasValue && epgu.PhysicalIdentityDocumentNumber != null)
                {
                    var docType = argument.applicantIdentityDocumentType;
                    // Double spaces are collapsed once before splitting, so "42 05  123456"
                    // becomes three parts "42", "05" and "123456". A run of three or more spaces
                    // still leaves an empty part.
                    var forSplitIdentityDocNum = epgu.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                    if (docType != null)
                        if (docType.Id == IdentityDocumentTypeConsts.PassportRF)
                        {
                            // A Russian passport prints up to three number parts, while the other
                            // branch prints two. Missing parts print as spaces. The issuer and
                            // date follow " выдан " only when an issue date exists, and a single
                            // space is printed otherwise.
                            WordHelper.SetTemplate(objBook, ExcelApp, "IDENTITYDOCUMENT", docType.Name + " " + forSplitIdentityDocNum[0] + " " + (forSplitIdentityDocNum.Count() > 1 ? forSplitIdentityDocNum[1] : " ") + " " + (forSplitIdentityDocNum.Count() > 2 ? forSplitIdentityDocNum[2] : " ") + (epgu.PhysicalIdentityDocumentIssueDate.HasValue ? string.Concat(string.Format(" выдан {0}", (!string.IsNullOrEmpty(epgu.PhysicalIdentityDocumentIssued) ? epgu.PhysicalIdentityDocumentIssued : " ")), " ", epgu.PhysicalIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.PhysicalIdentityDocumentIssueDate) : string.Empty) : " "));
                        }
                        else
                            WordHelper.SetTemplate(objBook, ExcelApp, "IDENTITYDOCUMENT", docType.Name + " " + forSplitIdentityDocNum[0] + " " + (forSplitIdentityDocNum.Count() > 1 ? forSplitIdentityDocNum[1] : " ") + (epgu.PhysicalIdentityDocumentIssueDate.HasValue ? string.Concat(string.Format(" выдан {0}", (!string.IsNullOrEmpty(epgu.PhysicalIdentityDocumentIssued) ? epgu.PhysicalIdentityDocumentIssued : " ")), " ", epgu.PhysicalIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.PhysicalIdentityDocumentIssueDate) : string.Empty) : " "));

                }
                else
                    WordHelper.SetTemplate(objBook, ExcelApp, "IDENTITYDOCUMENT", " ");


                // The five address parts are joined with commas even when empty, so a missing
                // village and apartment give text like "City,,Street,5,, тел. phone".
                WordHelper.SetTemplate(objBook, ExcelApp, "PERSONADDRESS", string.Format("{0},{1},{2},{3},{4}, тел. {5}", !string.IsNullOrEmpty(argument.physicalAddress.City) ? argument.physicalAddress.City : "", !string.IsNullOrEmpty(argument.physicalAddress.Village) ? argument.physicalAddress.Village : "", !string.IsNullOrEmpty(argument.physicalAddress.Street) ? argument.physicalAddress.Street : "", !string.IsNullOrEmpty(argument.physicalAddress.HouseNumber) ? argument.physicalAddress.HouseNumber : "", !string.IsNullOrEmpty(argument.physicalAddress.ApartmentNumber) ? argument.physicalAddress.ApartmentNumber : "", !string.IsNullOrEmpty(epgu.PhysicalPhone) ? epgu.PhysicalPhone : ""));
                // Built the same way as PERSONFIO, but from the empowered person's name fields.
                WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWEREDFIO", (!string.IsNullOrEmpty(epgu.EmpoweredSurname) ? epgu.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(epgu.EmpoweredFirstname) ? epgu.EmpoweredFirstname : " ") + (epgu.EmpoweredMiddlename != null ? " " + epgu.EmpoweredMiddlename : ""));
                WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWEREDBIRTHDATE", epgu.EmpoweredBirthDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.EmpoweredBirthDate) : " ");
                // This mirrors the applicant's identity document logic, but takes the type name
                // from argument.empoweredIdentityDocumentType.
                if (epgu.EmpoweredIdentityDocumentType.HasValue && epgu.EmpoweredIdentityDocumentNumber != null)
                {
                    var docType = argument.empoweredIdentityDocumentType;
                    var forSplitIdentityDocNum = epgu.EmpoweredIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                    if (docType != null)
                        if (docType.Id == IdentityDocumentTypeConsts.PassportRF)
                        {
                            WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWEREDIDENTITY", docType.Name + " " + forSplitIdentityDocNum[0] + " " + (forSplitIdentityDocNum.Count() > 1 ? forSplitIdentityDocNum[1] : " ") + " " + (forSplitIdentityDocNum.Count() > 2 ? forSplitIdentityDocNum[2] : " ") + (epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Concat(string.Format(" выдан {0}", (!string.IsNullOrEmpty(epgu.EmpoweredIdentityDocumentIssued) ? epgu.EmpoweredIdentityDocumentIssued : " ")), " ", epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.EmpoweredIdentityDocumentIssueDate) : string.Empty) : " "));
                        }
                        else
                            WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWEREDIDENTITY", docType.Name + " " + forSplitIdentityDocNum[0] + " " + (forSplitIdentityDocNum.Count() > 1 ? forSplitIdentityDocNum[1] : " ") + (epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Concat(string.Format(" выдан {0}", (!string.IsNullOrEmpty(epgu.EmpoweredIdentityDocumentIssued) ? epgu.EmpoweredIdentityDocumentIssued : " ")), " ", epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.EmpoweredIdentityDocumentIssueDate) : string.Empty) : " "));
                }
                else
                    WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWEREDIDENTITY", " ");
                // No representative address is printed for physical applicants, only a single
                // space.
                WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWEREDADDRESS", " ");
            }
            else
            {
                // For juridical applicants the representative's name and identity document are
                // joined into one string, which is later split over two placeholders.
                var fio = (!string.IsNullOrEmpty(epgu.EmpoweredSurname) ? epgu.EmpoweredSurname : " ") + " " + (!string.IsNullOrEmpty(epgu.EmpoweredFirstname) ? epgu.EmpoweredFirstname : " ") + (epgu.EmpoweredMiddlename != null ? " " + epgu.EmpoweredMiddlename : "");
                // Without both a document type value and a number, the whole string, name
                // included, becomes a single space.
                if (epgu.EmpoweredIdentityDocumentType.HasValue && epgu.EmpoweredIdentityDocumentNumber != null)
                {
                    var docType = argument.empoweredIdentityDocumentType;
                    var forSplitIdentityDocNum = epgu.EmpoweredIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                    if (docType != null)
                    {
                        if (docType.Id == IdentityDocumentTypeConsts.PassportRF)
                        {
                            // Unlike the physical branch, "выдан" here has no leading space of its
                            // own and follows the space after the last number part.
                            fio += " " + docType.Name + " " + forSplitIdentityDocNum[0] + " " + (forSplitIdentityDocNum.Count() > 1 ? forSplitIdentityDocNum[1] : " ") + " " + (forSplitIdentityDocNum.Count() > 2 ? forSplitIdentityDocNum[2] : " ") + (epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Concat(string.Format("выдан {0}", (!string.IsNullOrEmpty(epgu.EmpoweredIdentityDocumentIssued) ? epgu.EmpoweredIdentityDocumentIssued : " ")), " ", epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.EmpoweredIdentityDocumentIssueDate) : string.Empty) : " ");
                        }
                        else
                            fio += " " + docType.Name + " " + forSplitIdentityDocNum[0] + " " + (forSplitIdentityDocNum.Count() > 1 ? forSplitIdentityDocNum[1] : " ") + " " + (epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Concat(string.Format("выдан {0}", (!string.IsNullOrEmpty(epgu.EmpoweredIdentityDocumentIssued) ? epgu.EmpoweredIdentityDocumentIssued : " ")), " ", epgu.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", epgu.EmpoweredIdentityDocumentIssueDate) : string.Empty) : " ");
                    }
                }
                else
                    fio = " ";
                // GetFirstTillWhitespace and GetRestFromWhitespace both receive the limit 25, and
                // it must match in both calls so that the two lines divide the same text at the
                // same point.
                WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWERED1", ReportHelper.GetFirstTillWhitespace(fio, 25));
                WordHelper.SetTemplate(objBook, ExcelApp, "EMPOWERED2", ReportHelper.GetRestFromWhitespace(fio, 25, 0));
            }


            WordHelper.SetTemplate(objBook, ExcelApp, "Day1", string.Format("{0:dd}", epgu.StatementDate));
            // StatementDate must have a value here, because Value on an empty nullable throws
            // InvalidOperationException.
            WordHelper.SetTemplate(objBook, ExcelApp, "Month1", StringMonth.GetStringMonth(epgu.StatementDate.Value.Month));
            // The "yy" format prints only the last two digits of the year.
            WordHelper.SetTemplate(objBook, ExcelApp, "Year1", string.Format("{0:yy}", epgu.StatementDate));

            // The MFC code is appended after " / " only when it is present, and otherwise the
            // number is the PGU id alone.
            WordHelper.SetTemplate(objBook, ExcelApp, "NUMBER", epgu.PguId + (!string.IsNullOrEmpty(epgu.MFCCode) ? " / " + epgu.MFCCode : ""));
            WordHelper.SetTemplate(objBook, ExcelApp, "DATE", string.Format("{0:dd.MM.yyyy}", epgu.StatementDate));
            WordHelper.SetTemplate(objBook, ExcelApp, "INSPECTOR", inspectorInitialsName);
            
            // ReleaseWord is called last, after every placeholder has been written.
            WordHelper.ReleaseWord(ExcelApp, objBook);
        }

        #endregion Липецк
    }
}
