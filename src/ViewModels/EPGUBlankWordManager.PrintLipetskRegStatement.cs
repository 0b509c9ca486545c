/*
 * Fills a Word template for a vehicle registration statement from an
 * EPGUCarRegistrationStatementArgument. It opens Word through WordHelper, loads the document for
 * PrintTypeConsts.Print48RegStatement, and writes values into named placeholders one by one with
 * WordHelper.SetTemplate. Most values come from the argument's statement; identity document type
 * names and the aggregate type list come from the argument itself. The applicant block, the owner
 * block and several composed lists of documents are chosen by branching on the representative's
 * surname, on IsPhysical and on the physical person group. WordHelper.ReleaseWord is called last,
 * once every placeholder has been written.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Produces no return value; the Word document is the output. removeCommas is passed only
        /// to RemoveCommas on the three address fields. inspectorateShortPrintName fills INSP_NAME.
        /// inspectorInitialsName fills both INSPECTOR and INSPECTOR2.
        /// </summary>
        public static void PrintLipetskRegStatement (
           EPGUCarRegistrationStatementArgument argument, bool removeCommas,
           string inspectorateShortPrintName, string inspectorInitialsName)
        {
            // The application object from OpenWorkbook is passed by ref to GetDoc, so every later
            // call uses whatever value GetDoc leaves in oApp.
            object oApp = WordHelper.OpenWorkbook();            
            object oDoc = WordHelper.GetDoc(PrintTypeConsts.Print48RegStatement, ref oApp, null, true);
            // The statement carries nearly all field values. Identity document type names and
            // aggregateTypeList are read from the argument instead.
            var audit = argument.statement;

            WordHelper.SetTemplate(oDoc, oApp, "INSP_NAME", inspectorateShortPrintName);

            // A non-empty representative surname takes precedence over IsPhysical, so the
            // applicant block describes the representative. The owner block further down still
            // branches on IsPhysical alone, so OWNER1 can name the representative while OWNER2 or
            // OWNER3 names the owner.
            if (!string.IsNullOrEmpty(audit.EmpoweredSurname))
            {
                // The full name is surname + space + first name, with " " + middle name appended
                // when the middle name is not null. For example "A", "B", "C" gives "A B C". An
                // empty but non-null middle name leaves a trailing space.
                WordHelper.SetTemplate(oDoc, oApp, "OWNER1",
                        (!string.IsNullOrEmpty(audit.EmpoweredSurname) ? audit.EmpoweredSurname : " ")
                        + " " + (!string.IsNullOrEmpty(audit.EmpoweredFirstname) ? audit.EmpoweredFirstname : " ")
                        + (audit.EmpoweredMiddlename != null ? " " + audit.EmpoweredMiddlename : String.Empty));
                // The representative branch has no phone source, so PHONENUMBER is blanked here,
                // unlike in the physical branch.
                WordHelper.SetTemplate(oDoc, oApp, "PHONENUMBER", " ");
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTTYPE",
                        !string.IsNullOrEmpty(argument.empoweredIdentityDocumentTypeName)
                            ? argument.empoweredIdentityDocumentTypeName
                            : " ");
                // The number and the issuing body are joined by ", ", and a single space replaces
                // either part when it is empty. With both parts empty the result is " ,  ".
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTINFO",
                        (!string.IsNullOrEmpty(audit.EmpoweredIdentityDocumentNumber)
                            ? audit.EmpoweredIdentityDocumentNumber
                            : " ") + ", " + (!string.IsNullOrEmpty(audit.EmpoweredIdentityDocumentIssued)
                                ? audit.EmpoweredIdentityDocumentIssued
                                : " "));
                // A non-null date is formatted as dd.MM.yyyy, for example 05.03.2021. A null date
                // becomes a single space.
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTDATE",
                        audit.EmpoweredIdentityDocumentIssueDate != null
                            ? $"{audit.EmpoweredIdentityDocumentIssueDate:dd.MM.yyyy}"
                            : " ");
            }
            else if (audit.IsPhysical)
            {
                // With no representative, a physical applicant fills the same five placeholders
                // from its own Physical* fields, including the phone.
                WordHelper.SetTemplate(oDoc, oApp, "OWNER1",
                        (!string.IsNullOrEmpty(audit.PhysicalSurname) ? audit.PhysicalSurname : " ")
                        + " " + (!string.IsNullOrEmpty(audit.PhysicalFirstname) ? audit.PhysicalFirstname : " ")
                        + (audit.PhysicalMiddlename != null ? " " + audit.PhysicalMiddlename : String.Empty));
                WordHelper.SetTemplate(oDoc, oApp, "PHONENUMBER",
                        !string.IsNullOrEmpty(audit.PhysicalPhone) ? audit.PhysicalPhone : " ");
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTTYPE",
                        !string.IsNullOrEmpty(argument.applicantIdentityDocumentTypeName)
                            ? argument.applicantIdentityDocumentTypeName
                            : " ");
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTINFO",
                        (!string.IsNullOrEmpty(audit.PhysicalIdentityDocumentNumber)
                            ? audit.PhysicalIdentityDocumentNumber
                            : " ") + ", " + (!string.IsNullOrEmpty(audit.PhysicalIdentityDocumentIssued)
                                ? audit.PhysicalIdentityDocumentIssued
                                : " "));
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTDATE",
                        audit.PhysicalIdentityDocumentIssueDate != null
                            ? $"{audit.PhysicalIdentityDocumentIssueDate:dd.MM.yyyy}"
                            : " ");
            }
            else
            {
                // With no representative and no physical applicant, all five applicant
                // placeholders are still set, to a single space, so each branch writes the same
                // set of names.
                WordHelper.SetTemplate(oDoc, oApp, "OWNER1", " ");
                WordHelper.SetTemplate(oDoc, oApp, "PHONENUMBER", " ");
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTTYPE", " ");
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTINFO", " ");
                WordHelper.SetTemplate(oDoc, oApp, "IDENTITYDOCUMENTDATE", " ");
            }

            WordHelper.SetTemplate(oDoc, oApp, "EMPOWEREDDOCUMENT", " ");

            // Contains is a case-sensitive substring test on ServiceCode, so ServiceCode must be
            // non-null here. Any code that does not contain the deregistration text selects the
            // registration wording.
            if (audit.ServiceCode.Contains("CarDeregistration"))
            {
                WordHelper.SetTemplate(oDoc, oApp, "TEXT1", "снять с учёта");
            }
            else
            {
                WordHelper.SetTemplate(oDoc, oApp, "TEXT1", "зарегистрировать");
            }

            // TEXT2 receives an empty string rather than the single space used for most blank
            // fields.
            WordHelper.SetTemplate(oDoc, oApp, "TEXT2", string.Empty);


            // The old vehicle passport line is written only when both series and number are
            // present; otherwise it is a single space. The number is left-padded with zeros to six
            // characters, so "123" becomes "000123". A missing issuer becomes " ", and a null date
            // adds nothing after the final comma.
            WordHelper.SetTemplate(oDoc, oApp, "PSM_OLD",
                    string.IsNullOrEmpty(audit.PsmSerie) || string.IsNullOrEmpty(audit.PsmNumber)
                          ? " "
                          : string.Format("ПСМ: {0} {1},{2},",
                                  audit.PsmSerie, audit.PsmNumber.PadLeft(6, '0'),
                                  !string.IsNullOrEmpty(audit.PsmIssued) ? audit.PsmIssued : " ")
                              + (audit.PsmIssueDate != null
                                  ? $"{audit.PsmIssueDate:dd.MM.yyyy}"
                                  : string.Empty));
            // Same composition as PSM_OLD, using the registration certificate fields and its own
            // prefix.
            WordHelper.SetTemplate(oDoc, oApp, "SW_OLD",
                    string.IsNullOrEmpty(audit.SvrSerie) || string.IsNullOrEmpty(audit.SvrNumber)
                        ? " "
                        : string.Format("СВР: {0} {1},{2},",
                                audit.SvrSerie, audit.SvrNumber.PadLeft(6, '0'),
                                !string.IsNullOrEmpty(audit.SvrIssued) ? audit.SvrIssued : " ") +
                          (audit.SvrIssueDate != null
                              ? $"{audit.SvrIssueDate:dd.MM.yyyy}"
                              : string.Empty));

            // owsng accumulates the SZ text in three parts: ownership documents, then aggregate
            // documents, then the payment document.
            var owsng = string.Empty;
            // The separator between entries is a single space character.
            var ic = (char)32;
            // A separator is added before every entry except the first, so two documents give "X1
            // X2" with no leading space.
            foreach (var ownershipDocument in audit.EPGUOwnershipDocument)
            {
                if (owsng != string.Empty)
                {
                    owsng += ic;
                }
                var time = ownershipDocument.OwnershipDocumentType;
                // " №" and the number appear only when Number has non-whitespace content. Issued
                // and IssueDate are always written with their commas, so a null issuer or date
                // leaves an empty slot, as in "T, , ".
                owsng += $"{time}{(string.IsNullOrWhiteSpace(ownershipDocument.Number) ? string.Empty : $" №{ownershipDocument.Number}")}, {ownershipDocument.Issued}, {ownershipDocument.IssueDate:dd.MM.yyyy}";
            }

            foreach (var ad in audit.EPGUAggregateDocument)
            {
                if (owsng != string.Empty)
                {
                    owsng += ic;
                }
                // Each aggregate document entry begins with this fixed prefix, placed after the
                // separator.
                owsng += "ДОК-Т НА АГР. ";
                var time = ad.AggregateDocumentType;
                var time1 = string.Empty;
                // The aggregate type name is looked up by Id in argument.aggregateTypeList. A null
                // Id or no match leaves the name empty, so the entry then begins with ": ".
                if (ad.AggregateType_Id != null)
                {
                    var at = argument.aggregateTypeList.FirstOrDefault(x => x.Id == ad.AggregateType_Id.Value);
                    if (at != null)
                        time1 = at.Name;
                }
                // The type name is upper-cased with the current culture before the colon, and the
                // document type, number, issuer and date follow in the same pattern as ownership
                // entries.
                owsng +=
                    $"{time1.ToUpper()}: {time}{(string.IsNullOrWhiteSpace(ad.Number) ? string.Empty : $" №{ad.Number}")}, {ad.Issued}, {ad.IssueDate:dd.MM.yyyy}";
            }

            // When any ownership or aggregate entry exists, a trailing separator is added, so
            // payment text follows after a space. If there is no payment, the SZ text ends with
            // that space.
            if (owsng != string.Empty)
            {
                owsng += ic;
            }

            // Payment text is appended only when PaymentNumber is non-empty. PaymentType 1 and 2
            // pick a label; any other value leaves it empty, giving for example " № 55,
            // 01.01.2022;".
            if (!string.IsNullOrEmpty(audit.PaymentNumber))
            {
                {
                    var docTg = string.Empty;
                    if (audit.PaymentType == 1) docTg = "Платежное поручение";
                    if (audit.PaymentType == 2) docTg = "Квитанция";
                    owsng += $"{docTg} № {audit.PaymentNumber}, {audit.PaymentDate:dd.MM.yyyy};";
                }
            }
            
            WordHelper.SetTemplate(oDoc, oApp, "SZ", owsng);
            // The vehicle name and the mark are joined by a space, and each is replaced by a
            // single space when empty.
            WordHelper.SetTemplate(oDoc, oApp, "MARK",
                    (!string.IsNullOrEmpty(audit.CarName) ? audit.CarName : " ")
                    + " " + (!string.IsNullOrEmpty(audit.Mark) ? audit.Mark : " "));
            WordHelper.SetTemplate(oDoc, oApp, "GOSNUM",
                    !string.IsNullOrEmpty(audit.Grz) ? audit.Grz : " ");
            WordHelper.SetTemplate(oDoc, oApp, "COLOR",
                    !string.IsNullOrEmpty(audit.Color) ? audit.Color : " ");
            WordHelper.SetTemplate(oDoc, oApp, "WORKNUMBER",
                    !string.IsNullOrEmpty(audit.WorkNumber) ? audit.WorkNumber : " ");
            WordHelper.SetTemplate(oDoc, oApp, "OUTPUT_YEAR",
                    !string.IsNullOrEmpty(audit.IssueYear) ? audit.IssueYear.ToString() : " ");
            WordHelper.SetTemplate(oDoc, oApp, "ENGINE",
                    !string.IsNullOrEmpty(audit.EngineNumber) ? audit.EngineNumber : " ");
            WordHelper.SetTemplate(oDoc, oApp, "MOST_NUM",
                    !string.IsNullOrEmpty(audit.MainAxleNumber) ? audit.MainAxleNumber : " ");
            WordHelper.SetTemplate(oDoc, oApp, "KPP_NUM",
                    !string.IsNullOrEmpty(audit.TransmissionNumber) ? audit.TransmissionNumber : " ");
            // Both series and number must be present, as for PSM_OLD. The result is "series
            // number" with the number zero-padded to six characters, for example "AB 000123".
            WordHelper.SetTemplate(oDoc, oApp, "PSM",
                    !string.IsNullOrEmpty(audit.PsmSerie) && !string.IsNullOrEmpty(audit.PsmNumber)
                        ? $"{(!string.IsNullOrEmpty(audit.PsmSerie) ? audit.PsmSerie : " ")} {(!string.IsNullOrEmpty(audit.PsmNumber) ? audit.PsmNumber.PadLeft(6, '0') : " ")}"
                        : " ");
            // The date is printed only when the series and number are both present and the date is
            // non-null.
            WordHelper.SetTemplate(oDoc, oApp, "PSMISSUEDATE",
                    string.IsNullOrEmpty(audit.PsmSerie) || string.IsNullOrEmpty(audit.PsmNumber)
                        ? " "
                        : (audit.PsmIssueDate != null ? $"{audit.PsmIssueDate:dd.MM.yyyy}" : " "));

            // The owner block has three cases. A physical owner outside the IP group fills OWNER2
            // and its personal fields. A physical owner in the IP group fills OWNER3 and its
            // registry fields from the Physical* values. A juridical owner fills OWNER3 and the
            // same fields from the Juridical* values. In each case every placeholder of the other
            // group is set to a single space.
            if (audit.IsPhysical)
            {
                if (audit.PhysicalPersonGroup != PhysicalPersonTypeConsts.IP)
                {
                    WordHelper.SetTemplate(oDoc, oApp, "OWNER2",
                            (!string.IsNullOrEmpty(audit.PhysicalSurname) ? audit.PhysicalSurname : " ")
                            + " " + (!string.IsNullOrEmpty(audit.PhysicalFirstname) ? audit.PhysicalFirstname : " ")
                            + (audit.PhysicalMiddlename != null ? " " + audit.PhysicalMiddlename : String.Empty));
                    // RemoveCommas is applied with the caller's flag only when an address string
                    // is present; an empty address becomes " ".
                    WordHelper.SetTemplate(oDoc, oApp, "ADDRESS",
                            !string.IsNullOrEmpty(audit.PhysicalAddressString)
                                ? audit.PhysicalAddressString.RemoveCommas(removeCommas)
                                : " ");
                    WordHelper.SetTemplate(oDoc, oApp, "BIRTHPLACE",
                            !string.IsNullOrEmpty(audit.PhysicalBirthplace) ? audit.PhysicalBirthplace : " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONPHONENUMBER",
                            !string.IsNullOrEmpty(audit.PhysicalPhone) ? audit.PhysicalPhone : " ");
                    WordHelper.SetTemplate(oDoc, oApp, "BIRTHDAY",
                            audit.PhysicalBirthDate != null ? $"{audit.PhysicalBirthDate:dd.MM.yyyy}" : " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONIDENTITYDOC",
                            !string.IsNullOrEmpty(argument.applicantIdentityDocumentTypeName)
                                ? argument.applicantIdentityDocumentTypeName
                                : " ");
                    // The document number, issuer and date are joined by ", ", and a single space
                    // replaces each missing part.
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONIDENTITYINFO",
                            (!string.IsNullOrEmpty(audit.PhysicalIdentityDocumentNumber)
                                ? audit.PhysicalIdentityDocumentNumber
                                : " ")
                                + ", " + (!string.IsNullOrEmpty(audit.PhysicalIdentityDocumentIssued)
                                    ? audit.PhysicalIdentityDocumentIssued
                                    : " ")
                                + ", " + (audit.PhysicalIdentityDocumentIssueDate != null
                                    ? $"{audit.PhysicalIdentityDocumentIssueDate:dd.MM.yyyy}"
                                    : " "));
                    WordHelper.SetTemplate(oDoc, oApp, "OWNER3", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "ADDRESS2", " ");

                    WordHelper.SetTemplate(oDoc, oApp, "OGRN", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "INN", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONPHONENUMBER2", " ");
                }
                else
                {
                    // The IP case writes the physical person's name into OWNER3, the same slot a
                    // juridical name uses.
                    WordHelper.SetTemplate(oDoc, oApp, "OWNER3",
                            (!string.IsNullOrEmpty(audit.PhysicalSurname) ? audit.PhysicalSurname : " ")
                            + " " + (!string.IsNullOrEmpty(audit.PhysicalFirstname) ? audit.PhysicalFirstname : " ")
                            + (audit.PhysicalMiddlename != null ? " " + audit.PhysicalMiddlename : String.Empty));

                    WordHelper.SetTemplate(oDoc, oApp, "ADDRESS2",
                            !string.IsNullOrEmpty(audit.PhysicalAddressString)
                                ? audit.PhysicalAddressString.RemoveCommas(removeCommas)
                                : " ");

                    WordHelper.SetTemplate(oDoc, oApp, "OGRN",
                            !string.IsNullOrEmpty(audit.PhysicalOgrn) ? audit.PhysicalOgrn : " ");
                    WordHelper.SetTemplate(oDoc, oApp, "INN",
                            !string.IsNullOrEmpty(audit.PhysicalInn) ? audit.PhysicalInn : " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONPHONENUMBER2",
                            !string.IsNullOrEmpty(audit.PhysicalPhone) ? audit.PhysicalPhone : " ");

                    WordHelper.SetTemplate(oDoc, oApp, "OWNER2", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "ADDRESS", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "BIRTHPLACE", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONPHONENUMBER", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "BIRTHDAY", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONIDENTITYDOC", " ");
                    WordHelper.SetTemplate(oDoc, oApp, "PERSONIDENTITYINFO", " ");
                }
            }
            else
            {
                // A non-physical owner is taken from the Juridical* fields whether or not a
                // representative filled the applicant block.
                WordHelper.SetTemplate(oDoc, oApp, "OWNER3",
                        !string.IsNullOrEmpty(audit.JuridicalName) ? audit.JuridicalName : " ");
                WordHelper.SetTemplate(oDoc, oApp, "ADDRESS2",
                        !string.IsNullOrEmpty(audit.JuridicalAddressString)
                            ? audit.JuridicalAddressString.RemoveCommas(removeCommas)
                            : " ");
                WordHelper.SetTemplate(oDoc, oApp, "OGRN",
                        !string.IsNullOrEmpty(audit.JuridicalOgrn) ? audit.JuridicalOgrn : " ");
                WordHelper.SetTemplate(oDoc, oApp, "INN",
                        !string.IsNullOrEmpty(audit.JuridicalInn) ? audit.JuridicalInn : " ");
                WordHelper.SetTemplate(oDoc, oApp, "PERSONPHONENUMBER2",
                        !string.IsNullOrEmpty(audit.JuridicalPhone) ? audit.JuridicalPhone : " ");

                WordHelper.SetTemplate(oDoc, oApp, "OWNER2", " ");
                WordHelper.SetTemplate(oDoc, oApp, "ADDRESS", " ");
                WordHelper.SetTemplate(oDoc, oApp, "BIRTHPLACE", " ");
                WordHelper.SetTemplate(oDoc, oApp, "PERSONPHONENUMBER", " ");
                WordHelper.SetTemplate(oDoc, oApp, "BIRTHDAY", " ");
                WordHelper.SetTemplate(oDoc, oApp, "PERSONIDENTITYDOC", " ");
                WordHelper.SetTemplate(oDoc, oApp, "PERSONIDENTITYINFO", " ");
            }
            
            
            // StatementDate must have a value: Month2 reads .Value. Day2 and Year2 format the
            // nullable directly with dd and yyyy.
            WordHelper.SetTemplate(oDoc, oApp, "Day2", string.Format("{0:dd}", audit.StatementDate));
            // GetStringMonth receives the month number, 1 to 12.
            WordHelper.SetTemplate(oDoc, oApp, "Month2",
                    StringMonth.GetStringMonth(audit.StatementDate.Value.Month));
            WordHelper.SetTemplate(oDoc, oApp, "Year2", string.Format("{0:yyyy}", audit.StatementDate));

            // The pattern is the same as PSMSERIENUMBER below: "series number" with the number
            // zero-padded to six characters, or a single space when either part is missing.
            WordHelper.SetTemplate(oDoc, oApp, "SVRSERIENUMBER",
                    !string.IsNullOrEmpty(audit.SvrSerie) && !string.IsNullOrEmpty(audit.SvrNumber)
                        ? string.Format("{0} {1}", (!string.IsNullOrEmpty(audit.SvrSerie) ? audit.SvrSerie : " "),
                            (!string.IsNullOrEmpty(audit.SvrNumber) ? audit.SvrNumber.PadLeft(6, '0') : " "))
                        : " ");
            WordHelper.SetTemplate(oDoc, oApp, "PSMSERIENUMBER",
                    !string.IsNullOrEmpty(audit.PsmSerie) && !string.IsNullOrEmpty(audit.PsmNumber)
                        ? string.Format("{0} {1}", (!string.IsNullOrEmpty(audit.PsmSerie) ? audit.PsmSerie : " "),
                            (!string.IsNullOrEmpty(audit.PsmNumber) ? audit.PsmNumber.PadLeft(6, '0') : " "))
                        : " ");
            // owsng is reset and rebuilt from ownership documents only. Without the reset,
            // OWNERSHIPDOCUMENT would also carry the aggregate and payment text already gathered
            // for SZ.
            owsng = string.Empty;
            foreach (var ownershipDocument in audit.EPGUOwnershipDocument)
            {
                if (owsng != string.Empty)
                {
                    owsng += ic;
                }
                var time = ownershipDocument.OwnershipDocumentType;
                owsng += $"{time}{(string.IsNullOrWhiteSpace(ownershipDocument.Number) ? string.Empty : $" №{ownershipDocument.Number}")}, {ownershipDocument.Issued}, {ownershipDocument.IssueDate:dd.MM.yyyy}";
            }
            WordHelper.SetTemplate(oDoc, oApp, "OWNERSHIPDOCUMENT", owsng);
            WordHelper.SetTemplate(oDoc, oApp, "GRZ",
                    !string.IsNullOrEmpty(audit.Grz) ? audit.Grz : " ");
            WordHelper.SetTemplate(oDoc, oApp, "TRANZIT",
                    !string.IsNullOrEmpty(audit.TranzitNumber) ? audit.TranzitNumber : " ");
            // The policy line needs both series and number. The number is zero-padded to eleven
            // characters, so "12345" becomes "00000012345", and it is followed by ", " and the
            // insurer, or " " when the insurer is empty.
            WordHelper.SetTemplate(oDoc, oApp, "OSAGO",
                    !string.IsNullOrEmpty(audit.OsagoSerie) && !string.IsNullOrEmpty(audit.OsagoNumber)
                        ? $"{(!string.IsNullOrEmpty(audit.OsagoSerie) ? audit.OsagoSerie : " ")} {(!string.IsNullOrEmpty(audit.OsagoNumber) ? audit.OsagoNumber.PadLeft(11, '0') : "0")}, {(!string.IsNullOrEmpty(audit.OsagoInsuranceCompany) ? audit.OsagoInsuranceCompany : " ")}"
                        : " ");
            // pmdc uses the same payment label and format as the SZ payment text, but it defaults
            // to a single space when PaymentNumber is empty.
            var pmdc = " ";
            if (!string.IsNullOrEmpty(audit.PaymentNumber))
            {
                var docTg = string.Empty;
                if (audit.PaymentType == 1) docTg = "Платежное поручение";
                if (audit.PaymentType == 2) docTg = "Квитанция";
                pmdc = $"{docTg} № {audit.PaymentNumber}, {audit.PaymentDate:dd.MM.yyyy};";
            }
            WordHelper.SetTemplate(oDoc, oApp, "PAYMENTDOCUMENT", pmdc);
            // The same StatementDate split into day, month name and year is written again into the
            // third date group.
            WordHelper.SetTemplate(oDoc, oApp, "Day3", string.Format("{0:dd}", audit.StatementDate));
            WordHelper.SetTemplate(oDoc, oApp, "Month3",
                    StringMonth.GetStringMonth(audit.StatementDate.Value.Month));
            WordHelper.SetTemplate(oDoc, oApp, "Year3", string.Format("{0:yyyy}", audit.StatementDate));

            // These date, time and issued-item placeholders are always filled with runs of spaces.
            // The length varies by placeholder, for example five spaces for Day5 and one for
            // Month5.
            WordHelper.SetTemplate(oDoc, oApp, "Day4", "   ");
            WordHelper.SetTemplate(oDoc, oApp, "Month4", "    ");
            WordHelper.SetTemplate(oDoc, oApp, "Year4", "   ");
            WordHelper.SetTemplate(oDoc, oApp, "Hour4", "  ");
            WordHelper.SetTemplate(oDoc, oApp, "Minute4", "  ");
            WordHelper.SetTemplate(oDoc, oApp, "Day5", "     ");
            WordHelper.SetTemplate(oDoc, oApp, "Month5", " ");
            WordHelper.SetTemplate(oDoc, oApp, "Year5", "   ");
            WordHelper.SetTemplate(oDoc, oApp, "ISSUEDSVR", " ");
            WordHelper.SetTemplate(oDoc, oApp, "ISSUEDPSM", " ");
            WordHelper.SetTemplate(oDoc, oApp, "ISSUEDGRZ", " ");


            WordHelper.SetTemplate(oDoc, oApp, "ISSUEDTRANZIT", " ");
            WordHelper.SetTemplate(oDoc, oApp, "Day6", " ");
            WordHelper.SetTemplate(oDoc, oApp, "Month6", " ");
            WordHelper.SetTemplate(oDoc, oApp, "Year6", " ");
            // The number is PguId, with " / " and MFCCode appended when MFCCode is non-empty. For
            // example 100 and "X1" give "100 / X1". NUMBER2 repeats the same value.
            WordHelper.SetTemplate(oDoc, oApp, "NUMBER",
                    $"{audit.PguId}{(!string.IsNullOrEmpty(audit.MFCCode) ? " / " + audit.MFCCode : String.Empty)}");
            // DATE and DATE2 format StatementDate as dd.MM.yyyy.
            WordHelper.SetTemplate(oDoc, oApp, "DATE", string.Format("{0:dd.MM.yyyy}", audit.StatementDate));
            WordHelper.SetTemplate(oDoc, oApp, "INSPECTOR", inspectorInitialsName);
            WordHelper.SetTemplate(oDoc, oApp, "NUMBER2",
                $"{audit.PguId}{(!string.IsNullOrEmpty(audit.MFCCode) ? " / " + audit.MFCCode : String.Empty)}");
            WordHelper.SetTemplate(oDoc, oApp, "DATE2", string.Format("{0:dd.MM.yyyy}", audit.StatementDate));
            WordHelper.SetTemplate(oDoc, oApp, "INSPECTOR2", inspectorInitialsName);
            // ReleaseWord receives the same oApp and oDoc used for every SetTemplate call, after
            // the last placeholder has been written.
            WordHelper.ReleaseWord(oApp, oDoc);       
        }
    }
}
