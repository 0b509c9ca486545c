/*
 * Fills a Word template for a vehicle registration statement filed by a legal entity, then
 * releases Word. The method reads the statement and lookup data from the argument and opens Word
 * through WordHelper. It then fills named placeholders with a long series of SetTemplate calls,
 * all sharing the same doc and objMissing, and ends with ReleaseWord. Long texts are split across
 * two placeholders, and missing values become a single space or an empty string. Which
 * placeholders get real text depends on ServiceCode, on whether an empowered representative's
 * surname is present, and on whether PguId is set.
 */
#region << Using >>

using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Common.Helpers;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Dialogs;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

#endregion

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region << Methods >>

        /// <summary>
        /// Needs argument.statement and argument.address to be non-null, because address.Length is
        /// read directly, and needs statement.StatementDate to hold a value, because its .Value is
        /// read near the end. The removeCommas flag goes to every ReportHelper.RemoveCommas call,
        /// so one setting controls comma handling for all split or name fields.
        /// </summary>
        public static void PrintRegistrationYaroslavlUL(EPGUCarRegistrationStatementArgument argument, string inspectorateShortPrintName, bool removeCommas)
        {
            EPGUCarRegistrationStatement statement = argument.statement;
            // The object returned here is passed by ref into GetDoc and then to every SetTemplate
            // call and to ReleaseWord, so the same instance must travel through the whole method.
            object objMissing = WordHelper.OpenWorkbook();
            object doc = WordHelper.GetDoc(PrintTypeConsts.Print76RegStatementUL, ref objMissing, null, true);
            // Starts empty and gains the name, then labelled INN, KPP and OGRN parts, each only
            // when non-empty. For example, name "ABC" with INN "123" and nothing else gives "ABC
            // ИНН: 123". With no name, the text starts with the leading space of the first label.
            string juridicalEmployeeName = "";

            if (!string.IsNullOrEmpty(statement.JuridicalName))
            {
                juridicalEmployeeName = statement.JuridicalName;
            }

            if (!string.IsNullOrEmpty(statement.JuridicalInn))
            {
                juridicalEmployeeName += " ИНН: " + statement.JuridicalInn;
            }

            if (!string.IsNullOrEmpty(statement.JuridicalKpp))
            {
                juridicalEmployeeName += " КПП: " + statement.JuridicalKpp;
            }

            if (!string.IsNullOrEmpty(statement.JuridicalOgrn))
            {
                juridicalEmployeeName += " ОГРН: " + statement.JuridicalOgrn;
            }
            
            // Text longer than 30 characters is passed with limit 30 to GetFirstTillWhitespace for
            // NAME1 and to GetRestFromWhitespace for NAME2. Text of exactly 30 characters or fewer
            // goes whole into NAME1, and NAME2 gets a single space.
            if (juridicalEmployeeName.Length > 30)
            {
                WordHelper.SetTemplate(doc, objMissing, "NAME1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(juridicalEmployeeName, 30), removeCommas));
                WordHelper.SetTemplate(doc, objMissing, "NAME2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(juridicalEmployeeName, 30), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(doc, objMissing, "NAME1", ReportHelper.RemoveCommas(juridicalEmployeeName, removeCommas));
                WordHelper.SetTemplate(doc, objMissing, "NAME2", " ");
            }

            // The address follows the same 30-character rule as the name, filling NAME3 and NAME4.
            if (argument.address.Length > 30)
            {
                WordHelper.SetTemplate(doc, objMissing, "NAME3", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(argument.address, 30), removeCommas));
                WordHelper.SetTemplate(doc, objMissing, "NAME4", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(argument.address, 30), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(doc, objMissing, "NAME3", ReportHelper.RemoveCommas(argument.address, removeCommas));
                WordHelper.SetTemplate(doc, objMissing, "NAME4", " ");
            }
            

            // All four of these codes print the same wording in TEXT1 and leave TEXT2 empty.
            if (statement.ServiceCode == "CarRegistrationMain" ||
                statement.ServiceCode == "CarRegistrationArmy" ||
                statement.ServiceCode == "CarRegistrationNew" ||
                statement.ServiceCode == "CarRegistrationJudgement")
            {
                WordHelper.SetTemplate(doc, objMissing, "TEXT1", "зарегистрировать");
                WordHelper.SetTemplate(doc, objMissing, "TEXT2", "");
            }


            // This if/else continues the registration check above. For any code other than
            // registration or deregistration, the else branch sets TEXT1 and TEXT2.
            else if (statement.ServiceCode == "CarDeregistration")
            {
                WordHelper.SetTemplate(doc, objMissing, "TEXT1", "снять с учёта");
                WordHelper.SetTemplate(doc, objMissing, "TEXT2", "");
            }
            else
            {
                // Stays empty for any code not matched below, so TEXT1 and TEXT2 then receive
                // whatever the split helpers return for an empty string.
                string gosProviderService = string.Empty;

                if (statement.ServiceCode == "CarRegistrationUsed")
                {
                    gosProviderService = "внести изменение в регистрационные данные";    
                }
                else if (statement.ServiceCode == "CarRegistrationDuplicate")
                {
                    gosProviderService = "выдать дубликаты регистрационных документов";
                }

                // This split uses a limit of 50 characters, not the 30 used for names and
                // addresses.
                WordHelper.SetTemplate(doc, objMissing, "TEXT1", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(gosProviderService, 50), removeCommas));
                WordHelper.SetTemplate(doc, objMissing, "TEXT2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(gosProviderService, 50), removeCommas));
            }

            // Both series and number are required, or else a single space is printed. The number
            // is left-padded with zeros to six characters, so "123" becomes "000123". The date
            // follows the comma with no space, so a missing date leaves the text ending in a
            // comma, as in "ПСМ: 77AA 000123,".
            WordHelper.SetTemplate(doc, objMissing, "PSM_OLD", string.IsNullOrEmpty(statement.PsmSerie) || string.IsNullOrEmpty(statement.PsmNumber)
                                                                   ? " "
                                                                   : string.Format("ПСМ: {0} {1},{2}",
                                                                                   statement.PsmSerie,
                                                                                   statement.PsmNumber.PadLeft(6, '0'),
                                                                                   (statement.PsmIssueDate.HasValue)
                                                                                       ? string.Format(
                                                                                           "{0:dd.MM.yyyy}",
                                                                                           statement.PsmIssueDate)
                                                                                       : ""));

            // Same rule and layout as PSM_OLD, built from the Svr series, number and issue date.
            WordHelper.SetTemplate(doc, objMissing, "SW_OLD", string.IsNullOrEmpty(statement.SvrSerie) || string.IsNullOrEmpty(statement.SvrNumber)
                                                                  ? " "
                                                                  : string.Format("СВР: {0} {1},{2}",
                                                                                  statement.SvrSerie,
                                                                                  statement.SvrNumber.PadLeft(6, '0'),
                                                                                  (statement.SvrIssueDate.HasValue)
                                                                                      ? string.Format(
                                                                                          "{0:dd.MM.yyyy}",
                                                                                          statement.SvrIssueDate)
                                                                                      : ""));
            // Collects ownership documents, then aggregate documents, then payment details, all
            // into the single SZ placeholder. A separator is added only when sz5 already has text,
            // so the result never starts with one.
            string sz5 = "";
            // Casting this value to char gives the space character used as the separator between
            // entries.
            const decimal space = 32;

            foreach (var ov in statement.EPGUOwnershipDocument)
            {
                if (sz5 != "")
                {
                    sz5 += (char)space;
                }

                string tStr = ov.OwnershipDocumentType;

                // Each ownership entry looks like "Type №5, Issuer, dd.MM.yyyy". A blank or
                // whitespace number drops the whole " №" part, leaving "Type, Issuer, date".
                sz5 += string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", tStr,
                         (string.IsNullOrWhiteSpace(ov.Number)) ? string.Empty : " №" + ov.Number,
                         ov.Issued, ov.IssueDate);
            }

            foreach (var ad in statement.EPGUAggregateDocument)
            {
                // The aggregate type is looked up in argument.aggregateTypeList only for a
                // positive id. FirstOrDefault leaves aggType null when no entry matches.
                AggregateType aggType = null;
                if (ad.AggregateType_Id != null && ad.AggregateType_Id > 0)
                {
                    aggType = argument.aggregateTypeList.FirstOrDefault(x => x.Id == ad.AggregateType_Id);
                }

                if (sz5 != "")
                {
                    sz5 += (char)space;
                }

                sz5 += "ДОК-Т НА АГР. ";

                string tStr = ad.AggregateDocumentType;
                string aggTypeName = (ad.AggregateType != null) ? aggType.Name : null;

                // The type name is upper-cased. A null name formats as empty, so the entry then
                // begins with ": ". A full entry reads like "ДОК-Т НА АГР. ENGINE: Type №5,
                // Issuer, date".
                sz5 += string.Format("{0}: {1}{2}, {3}, {4:dd.MM.yyyy}", aggTypeName != null ? aggTypeName.ToUpper() : null,
                        tStr, (string.IsNullOrWhiteSpace(ad.Number)) ? string.Empty : " №" + ad.Number, ad.Issued, ad.IssueDate);
            }

            // Adds one trailing space after any document entries. When there is no payment, SZ
            // therefore ends in a space.
            if (sz5 != "")
            {
                sz5 += (char)space;
            }

            // Payment text is added only when PaymentNumber is non-empty. PaymentType 1 or 2
            // chooses the label, while any other value leaves sc empty, so the text starts with "
            // № ". The entry always ends with a semicolon.
            if (!string.IsNullOrEmpty(statement.PaymentNumber))
            {
                string sc = "";
                if (statement.PaymentType == 1) sc = "Платежное поручение";
                if (statement.PaymentType == 2) sc = "Квитанция";
                sz5 += string.Format("{0} № {1}, {2:dd.MM.yyyy};", sc, statement.PaymentNumber,
                                      statement.PaymentDate);
            }

            WordHelper.SetTemplate(doc, objMissing, "SZ", sz5);
            // CarName and Mark are joined by a space, and each missing part becomes a space, so
            // two missing parts print three spaces.
            WordHelper.SetTemplate(doc, objMissing, "MARK", (!string.IsNullOrEmpty(statement.CarName) ? statement.CarName : " ") + " " + (!string.IsNullOrEmpty(statement.Mark) ? statement.Mark : " "));
            // These single-field placeholders share one rule: an empty or null value prints a
            // single space rather than nothing.
            WordHelper.SetTemplate(doc, objMissing, "ORIGINFACTORY", !string.IsNullOrEmpty(statement.OriginFactory) ? statement.OriginFactory : " ");
            WordHelper.SetTemplate(doc, objMissing, "COLOR", !string.IsNullOrEmpty(statement.Color) ? statement.Color : " ");
            WordHelper.SetTemplate(doc, objMissing, "WORKNUMBER", !string.IsNullOrEmpty(statement.WorkNumber) ? statement.WorkNumber : " ");
            // IssueYear is tested as a string, so ToString here returns the same text.
            WordHelper.SetTemplate(doc, objMissing, "OUTPUT_YEAR", !string.IsNullOrEmpty(statement.IssueYear) ? statement.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(doc, objMissing, "ENGINE", !string.IsNullOrEmpty(statement.EngineNumber) ? statement.EngineNumber : " ");
            WordHelper.SetTemplate(doc, objMissing, "MOST_NUM", !string.IsNullOrEmpty(statement.MainAxleNumber) ? statement.MainAxleNumber : " ");
            WordHelper.SetTemplate(doc, objMissing, "KPP_NUM", !string.IsNullOrEmpty(statement.TransmissionNumber) ? statement.TransmissionNumber : " ");

            // Unlike PSM_OLD, this value has no label and separates parts with spaces only. It
            // also ends in a space when the issue date is missing, as in "77AA 000123 ".
            WordHelper.SetTemplate(doc, objMissing, "PSM", string.IsNullOrEmpty(statement.PsmSerie) || string.IsNullOrEmpty(statement.PsmNumber)
                                                               ? " "
                                                               : string.Format("{0} {1} {2}",
                                                                               !string.IsNullOrEmpty(statement.PsmSerie) ? statement.PsmSerie : " ",
                                                                               !string.IsNullOrEmpty(statement.PsmNumber) ?
                                                                               statement.PsmNumber.PadLeft(6, '0') : " ",
                                                                               (statement.PsmIssueDate.HasValue)
                                                                                   ? string.Format(
                                                                                       "{0:dd.MM.yyyy}",
                                                                                       statement.PsmIssueDate)
                                                                                   : " "));

            // The representative block is filled only when a surname exists. Otherwise the else
            // branch writes empty strings, not spaces, to the representative placeholders it
            // lists.
            if (!string.IsNullOrEmpty(statement.EmpoweredSurname))
            {
                // The middle name is added with its leading space whenever it is non-null, so an
                // empty middle name still adds a trailing space.
                string empowered = (!string.IsNullOrEmpty(statement.EmpoweredSurname) ? statement.EmpoweredSurname : " ") +
                                      " " + (!string.IsNullOrEmpty(statement.EmpoweredFirstname) ? statement.EmpoweredFirstname : " ") +
                                      (statement.EmpoweredMiddlename != null ? " " + statement.EmpoweredMiddlename : "");

                // Representative names are split at a limit of 20 characters, tighter than the 30
                // used for the company name.
                if (empowered.Length > 20)
                {
                    WordHelper.SetTemplate(doc, objMissing, "NAME_EMPOWERED", ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(empowered, 20), removeCommas));
                    WordHelper.SetTemplate(doc, objMissing, "NAME_EMPOWERED2", ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(empowered, 20), removeCommas));
                }
                else
                {
                    WordHelper.SetTemplate(doc, objMissing, "NAME_EMPOWERED", ReportHelper.RemoveCommas(empowered, removeCommas));
                    WordHelper.SetTemplate(doc, objMissing, "NAME_EMPOWERED2", " ");
                }
                // A null EmpoweredBirthDate prints a single space.
                WordHelper.SetTemplate(doc, objMissing, "EMP_BIRTHDATE", statement.EmpoweredBirthDate.HasValue ?
                                                                             string.Format("{0:dd.MM.yyyy}", statement.EmpoweredBirthDate) : " ");
                // The printed name comes from argument.empoweredIdentityDocumentTypeName, but only
                // when the statement holds a document type value.
                WordHelper.SetTemplate(doc, objMissing, "EMP_IDENTITYDOCUMENT", statement.EmpoweredIdentityDocumentType.HasValue ?
                                                                                    argument.empoweredIdentityDocumentTypeName : " ");
                // Number, issuer and issue date are joined with ", " and each missing part becomes
                // a space. For example, only number "123" prints "123,  ,  ".
                WordHelper.SetTemplate(doc, objMissing, "EMP_IDENDOCINFO",
                                       (!string.IsNullOrEmpty(statement.EmpoweredIdentityDocumentNumber) ? statement.EmpoweredIdentityDocumentNumber : " ") + ", " +
                                       (!string.IsNullOrEmpty(statement.EmpoweredIdentityDocumentIssued) ? statement.EmpoweredIdentityDocumentIssued : " ") + ", " +
                                       (statement.EmpoweredIdentityDocumentIssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", statement.EmpoweredIdentityDocumentIssueDate) : " "));
                WordHelper.SetTemplate(doc, objMissing, "EMP_LIVEADDRESS", !string.IsNullOrEmpty(argument.empoweredAddress) ? argument.empoweredAddress : " ");
                WordHelper.SetTemplate(doc, objMissing, "EMP_PHONE", !string.IsNullOrEmpty(statement.EmpoweredPhone) ? statement.EmpoweredPhone : " ");
                WordHelper.SetTemplate(doc, objMissing, "EMP_MAIL", !string.IsNullOrEmpty(statement.EmpoweredEmail) ? statement.EmpoweredEmail : " ");

            }
            else
            {
                WordHelper.SetTemplate(doc, objMissing, "NAME_EMPOWERED", "");
                WordHelper.SetTemplate(doc, objMissing, "NAME_EMPOWERED2", "");
                WordHelper.SetTemplate(doc, objMissing, "EMP_IDENTITYDOCUMENT", "");
                WordHelper.SetTemplate(doc, objMissing, "EMP_IDENDOCINFO", "");
                WordHelper.SetTemplate(doc, objMissing, "EMP_LIVEADDRESS", "");
                WordHelper.SetTemplate(doc, objMissing, "EMP_PHONE", "");
                WordHelper.SetTemplate(doc, objMissing, "EMP_MAIL", "");
            }

            // When PguId is set, this branch fills the special-document placeholders, the last
            // status, and Day2/Month2/Year2 from the current date. When it is null, all of these
            // are blanked, and the date parts get runs of two, six and three spaces.
            if (statement.PguId != null)
            {
                // With no OperationSpecialDocuments list, all GRZ, SVR and PSM placeholders are
                // set to empty strings, while status and date are still filled.
                if (argument.OperationSpecialDocuments != null)
                {
                    var currentSpecialDocuments = argument.OperationSpecialDocuments;
                    // Only the first document of each type is used. A missing type blanks only its
                    // own placeholders.
                    var grzStatement = currentSpecialDocuments.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Grz);

                    if (grzStatement != null)
                    {
                        // Reads through SpecialDocument, SpecialDocumentBlock and Subtype, so each
                        // link in that chain must be loaded for the found document.
                        WordHelper.SetTemplate(doc, objMissing, "GRZCODE", grzStatement.SpecialDocument.SpecialDocumentBlock.Subtype.Code);
                        WordHelper.SetTemplate(doc, objMissing, "GRZSERIE", grzStatement.SpecialDocument.SpecialDocumentBlock.Serie);
                        WordHelper.SetTemplate(doc, objMissing, "GRZNUMBER", grzStatement.SpecialDocument.FormattedNumber);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, objMissing, "GRZCODE", "");
                        WordHelper.SetTemplate(doc, objMissing, "GRZSERIE", "");
                        WordHelper.SetTemplate(doc, objMissing, "GRZNUMBER", "");
                    }

                    var svrStatement =
                        currentSpecialDocuments.FirstOrDefault(
                            x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Svr);

                    if (svrStatement != null)
                    {
                        WordHelper.SetTemplate(doc, objMissing, "SVRSERIE",
                                               svrStatement.SpecialDocument.SpecialDocumentBlock.Serie);
                        WordHelper.SetTemplate(doc, objMissing, "SVRNUMBER",
                                               svrStatement.SpecialDocument.FormattedNumber);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, objMissing, "SVRSERIE", "");
                        WordHelper.SetTemplate(doc, objMissing, "SVRNUMBER", "");
                    }

                    var psmStatement =
                        currentSpecialDocuments.FirstOrDefault(
                            x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Psm);

                    if (psmStatement != null)
                    {
                        WordHelper.SetTemplate(doc, objMissing, "PSMSERIE",
                                               psmStatement.SpecialDocument.SpecialDocumentBlock.Serie);
                        WordHelper.SetTemplate(doc, objMissing, "PSMNUMBER",
                                               psmStatement.SpecialDocument.FormattedNumber);
                    }
                    else
                    {
                        WordHelper.SetTemplate(doc, objMissing, "PSMSERIE", "");
                        WordHelper.SetTemplate(doc, objMissing, "PSMNUMBER", "");
                    }
                }
                else
                {
                    WordHelper.SetTemplate(doc, objMissing, "GRZCODE", "");
                    WordHelper.SetTemplate(doc, objMissing, "GRZSERIE", "");
                    WordHelper.SetTemplate(doc, objMissing, "GRZNUMBER", "");
                    WordHelper.SetTemplate(doc, objMissing, "SVRSERIE", "");
                    WordHelper.SetTemplate(doc, objMissing, "SVRNUMBER", "");
                    WordHelper.SetTemplate(doc, objMissing, "PSMSERIE", "");
                    WordHelper.SetTemplate(doc, objMissing, "PSMNUMBER", "");
                }

                var lastStatus = argument.LastStatus;
                if (lastStatus != null)
                {
                    // Prints the status name followed by its change time, as "Name dd.MM.yyyy
                    // HH:mm".
                    WordHelper.SetTemplate(doc, objMissing, "STATUSES", string.Format("{0} {1:dd.MM.yyyy HH:mm}", lastStatus.StatusName, lastStatus.StatusChangeDate));
                }
                else
                {
                    WordHelper.SetTemplate(doc, objMissing, "STATUSES", " ");
                }

                // The day and year come from DateTime.Now formatted with dd and yyyy. The month is
                // passed as its number, 1 to 12, to StringMonth.GetStringMonth.
                WordHelper.SetTemplate(doc, objMissing, "Day2", string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(doc, objMissing, "Month2", StringMonth.GetStringMonth(DateTime.Now.Month));
                WordHelper.SetTemplate(doc, objMissing, "Year2", string.Format("{0:yyyy}", DateTime.Now));
            }
            else
            {
                WordHelper.SetTemplate(doc, objMissing, "STATUSES", "");
                WordHelper.SetTemplate(doc, objMissing, "GRZCODE", "");
                WordHelper.SetTemplate(doc, objMissing, "GRZSERIE", "");
                WordHelper.SetTemplate(doc, objMissing, "GRZNUMBER", "");
                WordHelper.SetTemplate(doc, objMissing, "SVRSERIE", "");
                WordHelper.SetTemplate(doc, objMissing, "SVRNUMBER", "");
                WordHelper.SetTemplate(doc, objMissing, "PSMSERIE", "");
                WordHelper.SetTemplate(doc, objMissing, "PSMNUMBER", "");
                WordHelper.SetTemplate(doc, objMissing, "Day2", "  ");
                WordHelper.SetTemplate(doc, objMissing, "Month2", "      ");
                WordHelper.SetTemplate(doc, objMissing, "Year2", "   ");
            }

            // The statement's own date fills Day1/Month1/Year1 in every case. Month1 reads
            // StatementDate.Value, which throws when the date is null.
            WordHelper.SetTemplate(doc, objMissing, "Day1", string.Format("{0:dd}", statement.StatementDate));
            WordHelper.SetTemplate(doc, objMissing, "Month1", StringMonth.GetStringMonth(statement.StatementDate.Value.Month));
            WordHelper.SetTemplate(doc, objMissing, "Year1", string.Format("{0:yyyy}", statement.StatementDate));
            // Comes last, after every placeholder is set, and takes the same objMissing and doc
            // used throughout.
            WordHelper.ReleaseWord(objMissing, doc);
        }

        #endregion
    }
}
