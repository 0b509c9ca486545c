/*
 * Fills a Word statement template for a vehicle registration from an EPGUCarRegistrationStatement
 * and an optional CarOperation. The public entry opens Word through WordHelper and loads the
 * physical-person or juridical-person template according to item.IsPhysical. It then hands word
 * and doc to the private shared filler, adds the registration-only series, number and plate
 * fields, and finally calls ReleaseWord. Long texts are cut into two pieces by
 * StringParser.GetProportionalSplit and written to paired _L1/_L2 placeholders using the same
 * widths as the split. Many unused slots get a single space or eight spaces instead of being left
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Parsers;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Common.Helpers;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Writes the placeholders that both templates share. The caller opens word and doc
        /// beforehand and releases them afterwards. The IsPhysical branch decides which owner
        /// placeholders are written: FULL_NAME, BIRTHDATE and ADDRESS_LIVE for a person, or
        /// OWNER_NAME, OGRN and ADDRESS for an organisation. Everything after that branch is
        /// written for both kinds of owner.
        /// </summary>
        private static void PrintCommonStatementNewReglament(object word, object doc,
            EPGUCarRegistrationStatement item, Dictionary<int, string> identityDocTypes, String inspectorateShortPrintName,
            String inspectorInitialsName, string regionCode)
        {
            // Keeps a phone only when it is shorter than 20 characters. A 16-character number
            // prints as is, while a 25-character text prints as empty. A null phone also gives
            // empty, because null < 20 evaluates to false.
            string RestrictPhoneStr(string str)
            {
                if (str?.Length < 20) return str;
                return string.Empty;
            }

            // Reused twice: at the end of the appeal text and in CARNAME_WITH_MARK.
            string carName = item.CarName + " " + item.Mark;

            // The representative's document line is built only when a document type is set;
            // otherwise the builder stays empty. The dictionary indexer throws
            // KeyNotFoundException if the type code is not a key of identityDocTypes. Each piece
            // starts with a space, so the built text begins with a space.
            var empoweredPersonIdentityDocumentStr = new System.Text.StringBuilder();
            if (item.EmpoweredIdentityDocumentType.HasValue)
            {
                empoweredPersonIdentityDocumentStr.Append(" " + identityDocTypes[item.EmpoweredIdentityDocumentType.Value]);
                empoweredPersonIdentityDocumentStr.Append(" " + item.EmpoweredIdentityDocumentNumber);
                empoweredPersonIdentityDocumentStr.Append(" ВЫДАН " + DateHelper.GetDate(item.EmpoweredIdentityDocumentIssueDate));
                empoweredPersonIdentityDocumentStr.Append(" " + item.EmpoweredIdentityDocumentIssued);
            }
            // Split here but written near the end of the method to REPRES_IDENT_L1/L2. The first
            // piece is aimed at 36 characters and the second at 64.
            var splitEmpPersonIdentityDocumentStr =
                StringParser.GetProportionalSplit(2, empoweredPersonIdentityDocumentStr.ToString(), 36, 64);

            // When all three name parts are null, the concatenation is two spaces. That counts as
            // whitespace, so the organisation name of the representative is used instead.
            string empoweredPersonPhysicalOrJuridicalFullName = item.EmpoweredSurname + " " + item.EmpoweredFirstname + " " +
                               item.EmpoweredMiddlename;
            if (string.IsNullOrWhiteSpace(empoweredPersonPhysicalOrJuridicalFullName))
                empoweredPersonPhysicalOrJuridicalFullName = item.EmpoweredJuridicalName;

            if (item.IsPhysical)
            {
                string fullName = item.PhysicalSurname + " " + item.PhysicalFirstname + " " + item.PhysicalMiddlename;
                WordHelper.SetTemplate(doc, word, "FULL_NAME", fullName);
                WordHelper.SetTemplate(doc, word, "OGRIP", item.PhysicalOgrn);
                WordHelper.SetTemplate(doc, word, "PHONE", RestrictPhoneStr(item.PhysicalPhone));
                WordHelper.SetTemplate(doc, word, "INN", item.PhysicalInn);

                WordHelper.SetTemplate(doc, word, "FULL_NAME2", fullName);
                // Format is type, number, ", ВЫДАН ", issuer, ", ", issue date. This puts the
                // issuer before the date, the reverse of the representative's string above. An
                // unset type gives an empty string, which is still split and written.
                string identityDocStr = item.PhysicalIdentityDocumentType.HasValue
                    ? identityDocTypes[item.PhysicalIdentityDocumentType.Value] + " " + item.PhysicalIdentityDocumentNumber +
                      ", ВЫДАН " +
                      item.PhysicalIdentityDocumentIssued + ", " + DateHelper.GetDate(item.PhysicalIdentityDocumentIssueDate)
                    : string.Empty;
                // The ?? "" turns a null from DateHelper.GetDate into an empty string before it
                // reaches the template.
                WordHelper.SetTemplate(doc, word, "BIRTHDATE", DateHelper.GetDate(item.PhysicalBirthDate)??"");
                var splitIdentityDocStr = StringParser.GetProportionalSplit(2, identityDocStr, 36, 64);
                WordHelper.SetTemplate(doc, word, "OWNER_IDENT_L1", splitIdentityDocStr[0], 36, -1);
                WordHelper.SetTemplate(doc, word, "OWNER_IDENT_L2", splitIdentityDocStr[1], 64, -1);

                string liveAddr = item.PhysicalAddressString;
                var splitCarAddrStrs = StringParser.GetProportionalSplit(2, liveAddr, 36, 64);
                WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_L1", splitCarAddrStrs[0], 36, -1);
                WordHelper.SetTemplate(doc, word, "ADDRESS_LIVE_L2", splitCarAddrStrs[1], 64, -1);

                WordHelper.SetTemplate(doc, word, "PHONE2", RestrictPhoneStr(item.PhysicalPhone));
                WordHelper.SetTemplate(doc, word, "EMAIL", item.PhysicalEmail);
                WordHelper.SetTemplate(doc, word, "INSP_NAME2_L1", inspectorateShortPrintName);
                // The second inspectorate line receives a single space, not a second part of the
                // name.
                WordHelper.SetTemplate(doc, word, "INSP_NAME2_L2", " ");


                WordHelper.SetTemplate(doc, word, "ADDRESS_ACTUAL", item.PhysicalFactAddressString);
                WordHelper.SetTemplate(doc, word, "EMAIL2", item.PhysicalEmail);
                WordHelper.SetTemplate(doc, word, "DAY_MONTH_YEAR", DateHelper.GetDate(item.StatementDate) ?? "");
                WordHelper.SetTemplate(doc, word, "INSP_NAME3_L1", inspectorateShortPrintName);
                WordHelper.SetTemplate(doc, word, "INSP_NAME3_L2", " ");
                WordHelper.SetTemplate(doc, word, "DAY_MONTH_YEAR2", DateHelper.GetDate(item.StatementDate)??"");
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "OWNER_NAME", item.JuridicalName);
                WordHelper.SetTemplate(doc, word, "OGRN", item.JuridicalOgrn);
                // A null postal index prints as eight spaces, keeping the field's blank width.
                WordHelper.SetTemplate(doc, word, "INDEX", item.JuridicalIndex??"        ");
                WordHelper.SetTemplate(doc, word, "PHONE", RestrictPhoneStr(item.JuridicalPhone));
                WordHelper.SetTemplate(doc, word, "INN", item.JuridicalInn);
                var strJuridicalAddress = item.JuridicalAddressString;
                var splitJuridicalAddress = StringParser.GetProportionalSplit(2, strJuridicalAddress, 36, 64);
                WordHelper.SetTemplate(doc, word, "ADDRESS_L1", splitJuridicalAddress[0], 36, -1);
                WordHelper.SetTemplate(doc, word, "ADDRESS_L2", splitJuridicalAddress[1], 64, -1);
                WordHelper.SetTemplate(doc, word, "HEAD_NAME", item.JuridicalDirectorName);
                   // The dd format zero-pads the day to two digits, and yy prints only the last
                   // two digits of the year. The month text comes from DateHelper.GetStringMonth.
                   // The same statement date fills both OPERATION_*1 and OPERATION_*2.
                   WordHelper.SetTemplate(doc, word, "OPERATION_DAY1", $"{item.StatementDate:dd}");
                   WordHelper.SetTemplate(doc, word, "OPERATION_MONTH1", DateHelper.GetStringMonth(item.StatementDate));
                   WordHelper.SetTemplate(doc, word, "OPERATION_YEAR1", $"{item.StatementDate:yy}");

                   WordHelper.SetTemplate(doc, word, "OPERATION_DAY2", $"{item.StatementDate:dd}");
                   WordHelper.SetTemplate(doc, word, "OPERATION_MONTH2", DateHelper.GetStringMonth(item.StatementDate));
                   WordHelper.SetTemplate(doc, word, "OPERATION_YEAR2", $"{item.StatementDate:yy}");


               }
            // Written for both owner kinds. INSP_NAME2 and INSP_NAME3 are filled only in the
            // physical branch.
            WordHelper.SetTemplate(doc, word, "INSP_NAME", inspectorateShortPrintName);

            // The appeal text is the reason, a space, then the car name and mark. It is split
            // 36/64 like the other two-line fields.
            var sumedAppealStr = item.Reason + " " + carName;
            var splitAppealStr = StringParser.GetProportionalSplit(2, sumedAppealStr, 36, 64);
            WordHelper.SetTemplate(doc, word, "APPEAL_L1", splitAppealStr[0], 36, -1);
            WordHelper.SetTemplate(doc, word, "APPEAL_L2", splitAppealStr[1], 64, -1);


            // A null series or number prints as eight spaces. A present number is left-padded with
            // zeros to six digits, so "1234" becomes "001234"; longer values are not cut.
            WordHelper.SetTemplate(doc, word, "SERIA_PSM", item.PsmSerie??"        ");
            WordHelper.SetTemplate(doc, word, "NUMBER_PSM", item.PsmNumber?.PadLeft(6, '0') ?? "        ");

            WordHelper.SetTemplate(doc, word, "OSAGO_SERIA", item.OsagoSerie ?? "        ");
            WordHelper.SetTemplate(doc, word, "OSAGO_NUM", item.OsagoNumber ?? "        ");

            // A null or empty ownership document list leaves both lines as single spaces.
            if ((item.EPGUOwnershipDocument?.Count ?? 0) > 0)
            {
                var stringBuilder2 = new System.Text.StringBuilder();
                // Holds the final entry so that the ", " separator is written only between
                // entries, not after the last one.
                var last = item.EPGUOwnershipDocument.LastOrDefault();
                foreach (var ownershipDocument in item.EPGUOwnershipDocument)
                {
                    var ownershipDocumentStr = ownershipDocument.OwnershipDocumentType;
                    // Each entry becomes type, then " №" and the number only when the number is
                    // not blank, then a comma. The upper-cased issuer and a comma follow, then the
                    // issue date. For example, type T, number 12 and issuer abc give "T №12, ABC,
                    // " followed by the date. A null issuer leaves " ," in the text.
                    stringBuilder2.Append(ownershipDocumentStr +
                                          (string.IsNullOrWhiteSpace(ownershipDocument.Number)
                                              ? string.Empty
                                              : " №" + ownershipDocument.Number) + ",");
                    stringBuilder2.Append(" " + ownershipDocument.Issued?.ToUpper() + ",");
                    stringBuilder2.Append(" " + DateHelper.GetDate(ownershipDocument.IssueDate));
                    if (ownershipDocument != last) stringBuilder2.Append(", ");
                }

                // This split uses 24 for the first piece, narrower than the 36 used elsewhere, and
                // both SetTemplate calls repeat those widths.
                var splitOwnershipDoc = StringParser.GetProportionalSplit(2, stringBuilder2.ToString(), 24, 64);
                WordHelper.SetTemplate(doc, word, "OWNERSHIP_DOC_L1", splitOwnershipDoc[0], 24, -1);
                WordHelper.SetTemplate(doc, word, "OWNERSHIP_DOC_L2", splitOwnershipDoc[1], 64, -1);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "OWNERSHIP_DOC_L1", " ");
                WordHelper.SetTemplate(doc, word, "OWNERSHIP_DOC_L2", " ");
            }

            if (item.OtherDocument != null)
            {
                // Only a null OtherDocument takes the blank branch. An empty string is still split
                // 52/64 and written.
                var splitOtherDoc = StringParser.GetProportionalSplit(2, item.OtherDocument, 52, 64);
                WordHelper.SetTemplate(doc, word, "OTHER_DOC_L1", splitOtherDoc[0], 52, -1);
                WordHelper.SetTemplate(doc, word, "OTHER_DOC_L2", splitOtherDoc[1], 64, -1);
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "OTHER_DOC_L1", " ");
                WordHelper.SetTemplate(doc, word, "OTHER_DOC_L2", " ");
            }

            // At most three payment slots are filled from the collection in order, and any further
            // payments are not printed. With two payments, slots 1 and 2 are filled and slot 3 is
            // emptied. If the collection is null or empty, slot 1 falls back to the statement's
            // own PaymentNumber, PaymentDate and PaymentSum. That fallback is not used as soon as
            // the collection has even one payment.
            var payment = item.EPGUCarRegistrationPayment?.GetEnumerator();
            for (var i = 1; i <= 3; i++)
            {
                if (payment != null && payment.MoveNext())
                {
                    var p = payment.Current;
                    // Slot placeholders are built from the loop counter, for example PAYMENT_NUM2
                    // for i = 2.
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_NUM{i}", p.Number, 9, -1, true);
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_DAY{i}", $"{p.IssueDate:dd}");
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_MONTH{i}", DateHelper.GetStringMonth(p.IssueDate));
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_YEAR{i}", $"{p.IssueDate:yy}");
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_SUM{i}", p.Sum??"");
                }
                else if (i == 1)
                {
                    WordHelper.SetTemplate(doc, word, "PAYMENT_NUM1", item.PaymentNumber, 9, -1, true);
                    WordHelper.SetTemplate(doc, word, "PAYMENT_DAY1", $"{item.PaymentDate:dd}");
                    WordHelper.SetTemplate(doc, word, "PAYMENT_MONTH1", DateHelper.GetStringMonth(item.PaymentDate));
                    WordHelper.SetTemplate(doc, word, "PAYMENT_YEAR1", $"{item.PaymentDate:yy}");
                    WordHelper.SetTemplate(doc, word, "PAYMENT_SUM1", item.PaymentSum??"");
                }
                else
                {
                    // Slots 2 and 3 with no payment get empty strings, unlike the single spaces
                    // used for other blank fields.
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_NUM{i}", string.Empty);
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_DAY{i}", string.Empty);
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_MONTH{i}", string.Empty);
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_YEAR{i}", string.Empty);
                    WordHelper.SetTemplate(doc, word, $"PAYMENT_SUM{i}", string.Empty);
                }
            }

            WordHelper.SetTemplate(doc, word, "CARNAME_WITH_MARK", carName);
            // VIN and works number are joined by a comma with no space. When both are null the
            // field prints as a lone ",".
            WordHelper.SetTemplate(doc, word, "FACTORY_NUM_VIN", item.VIN + "," + item.WorkNumber);
            WordHelper.SetTemplate(doc, word, "ENGINE_NUM", item.EngineNumber);
            WordHelper.SetTemplate(doc, word, "KPP_NUM", item.TransmissionNumber, 11, -1, true);
            WordHelper.SetTemplate(doc, word, "MAIN_BRIDJE_NUM", item.MainAxleNumber);
            WordHelper.SetTemplate(doc, word, "COLOUR", item.Color, 18, -1, true);
            WordHelper.SetTemplate(doc, word, "ISSUE_YEAR", item.IssueYear);

            WordHelper.SetTemplate(doc, word, "REPRESENTATIVE_NAME", empoweredPersonPhysicalOrJuridicalFullName, 42, -1, true);
            WordHelper.SetTemplate(doc, word, "REPRESENTATIVE_BIRTH", DateHelper.GetDate(item.EmpoweredBirthDate));

            WordHelper.SetTemplate(doc, word, "REPRES_IDENT_L1", splitEmpPersonIdentityDocumentStr[0], 36, -1);
            WordHelper.SetTemplate(doc, word, "REPRES_IDENT_L2", splitEmpPersonIdentityDocumentStr[1], 64, -1);

            // Commas are removed before the blank test. An address made only of separators, such
            // as ", , ", therefore counts as empty, and the representative's organisation address
            // is used. A null address also falls back, because ?. gives null.
            var empoweredPersonAddress = string.IsNullOrWhiteSpace(item.EmpoweredAddressString?.Replace(",", string.Empty))
                ? item.EmpoweredJuridicalAddressString
                : item.EmpoweredAddressString;

            // Falls back only on null. An empty personal email or phone is kept as is and hides
            // the organisation value.
            var empoweredPersonEmail = item.EmpoweredEmail ?? item.EmpoweredJuridicalEmail;

            var empoweredPersonPhone = item.EmpoweredPhone ?? item.EmpoweredJuridicalPhone;

            // The first address pair is written without the phone. It is split 36/64 like the
            // other long fields.
            var splitForEmpPersonAddress = StringParser.GetProportionalSplit(2, empoweredPersonAddress, 36, 64);
            WordHelper.SetTemplate(doc, word, "REPRES_ADDR1_L1", splitForEmpPersonAddress[0], 36, -1);
            WordHelper.SetTemplate(doc, word, "REPRES_ADDR1_L2", splitForEmpPersonAddress[1], 64, -1);
            WordHelper.SetTemplate(doc, word, "REPRES_EMAIL1", empoweredPersonEmail);
            WordHelper.SetTemplate(doc, word, "REPRESENTATIVE_PHONE", empoweredPersonPhone);

            // The second address pair repeats the address with ", тел.: " and the phone appended.
            // This happens only when the phone is not blank; otherwise the first split is reused
            // unchanged.
            if (!string.IsNullOrWhiteSpace(empoweredPersonPhone))
                splitForEmpPersonAddress =
                    StringParser.GetProportionalSplit(2, empoweredPersonAddress + ", тел.: " + empoweredPersonPhone, 36, 64);

            WordHelper.SetTemplate(doc, word, "REPRES_ADDR2_L1", splitForEmpPersonAddress[0], 36, -1);
            WordHelper.SetTemplate(doc, word, "REPRES_ADDR2_L2", splitForEmpPersonAddress[1], 64, -1);
            WordHelper.SetTemplate(doc, word, "REPRES_EMAIL2", empoweredPersonEmail);
            // Acceptance and operation dates both come from StatementDate, formatted like the
            // fields above.
            WordHelper.SetTemplate(doc, word, "ACCEPTANCE_DAY", $"{item.StatementDate:dd}");
            WordHelper.SetTemplate(doc, word, "ACCEPTANCE_MONTH", DateHelper.GetStringMonth(item.StatementDate));
            WordHelper.SetTemplate(doc, word, "ACCEPTANCE_YEAR", $"{item.StatementDate:yy}");

            WordHelper.SetTemplate(doc, word, "INSPECTOR", inspectorInitialsName);
            WordHelper.SetTemplate(doc, word, "INSPECTOR2", inspectorInitialsName);


            WordHelper.SetTemplate(doc, word, "OPERATION_DAY", $"{item.StatementDate:dd}");
            WordHelper.SetTemplate(doc, word, "OPERATION_MONTH", DateHelper.GetStringMonth(item.StatementDate));
            WordHelper.SetTemplate(doc, word, "OPERATION_YEAR", $"{item.StatementDate:yy}");
            WordHelper.SetTemplate(doc, word, "INSPECTOR3", inspectorInitialsName); 
        }

        /// <summary>
        /// Public entry for printing a registration statement. templatesType "2" is the only value
        /// that stops on a missing template. In that case it throws while WordHelper.IsService is
        /// set and otherwise returns without printing.
        /// </summary>
        public static void PrintStatementNewReglamentForRegistration(EPGUCarRegistrationStatement item,
            CarOperation carOperation, Dictionary<int, string> identityDocTypes, string inspectorateShortPrintName,
            string inspectorInitialsName, string regionCode, string templatesType)
        {
            // word is passed by ref to GetDoc, so the Word object used afterwards is whatever
            // GetDoc leaves in it.
            object word = WordHelper.OpenWorkbook();
            object doc;
            if (item.IsPhysical)
            {
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintRegStatementNewReglamentPhysical, ref word, null, true);

            }
            else
            {
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintRegStatementNewReglamentJuridical, ref word, null, true);

            }

            if (templatesType == "2" && doc == null)
            {
                if (WordHelper.IsService)
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");

                return;
            }
            PrintCommonStatementNewReglament(word, doc, item, identityDocTypes,
                  inspectorateShortPrintName, inspectorInitialsName, regionCode);
            // Unlike SERIA_PSM in the shared filler, these second copies have no eight-space
            // fallback. A null series or number is passed on as null.
            WordHelper.SetTemplate(doc, word, "SERIA_PSM2", item.PsmSerie);
            WordHelper.SetTemplate(doc, word, "NUMBER_PSM2", item.PsmNumber?.ToString().PadLeft(6, '0'));

            WordHelper.SetTemplate(doc, word, "SERTIFICATE_SERIA", item.SvrSerie);
            WordHelper.SetTemplate(doc, word, "SERTIFICATE_NUM", item.SvrNumber?.ToString().PadLeft(6, '0'));

            // Only a type "3" plate fills the GRZ_3 pair. The plate number is zero-padded to four
            // digits, so 12 prints as "0012". A null carOperation sends every plate section to its
            // blank branch.
            if (carOperation?.SubtypeTypeGRZ == "3")
            {
                WordHelper.SetTemplate(doc, word, "GRZ_3_SERIA", carOperation.GrzSerie);
                WordHelper.SetTemplate(doc, word, "GRZ_3_NUM", carOperation.GrzNumber.ToString().PadLeft(4, '0'));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "GRZ_3_SERIA", " ");
                WordHelper.SetTemplate(doc, word, "GRZ_3_NUM", " ");
            }

            // The two literals spell 4A with a Latin letter and with a Cyrillic letter, so either
            // spelling selects the GRZ_4A pair.
            if (carOperation?.SubtypeTypeGRZ == "4A" || carOperation?.SubtypeTypeGRZ == "4А")
            {
                WordHelper.SetTemplate(doc, word, "GRZ_4A_SERIA", carOperation.GrzSerie);
                WordHelper.SetTemplate(doc, word, "GRZ_4A_NUM", carOperation.GrzNumber.ToString().PadLeft(4, '0'));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "GRZ_4A_SERIA", " ");
                WordHelper.SetTemplate(doc, word, "GRZ_4A_NUM", " ");
            }

            // A present operation with no plate subtype is printed as a transit plate. This check
            // is independent of the two before it, so at most one of the three sections receives a
            // number.
            if (carOperation != null && carOperation.SubtypeTypeGRZ == null)
            {
                WordHelper.SetTemplate(doc, word, "TRANSIT_SERIA", carOperation.GrzSerie);
                WordHelper.SetTemplate(doc, word, "TRANSIT_NUM", carOperation.GrzNumber.ToString().PadLeft(4, '0'));
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "TRANSIT_SERIA", " ");
                WordHelper.SetTemplate(doc, word, "TRANSIT_NUM", " ");
            }

            // Takes the first special document of the operation whose type is
            // PlatformSpecialDocumentTypeConsts.Aggregate. The result is null when carOperation is
            // null or no such document exists.
            var unitSpecialDocument = carOperation?.OperationSpecialDocument
                .Where(d => d.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Aggregate).FirstOrDefault();

            if (unitSpecialDocument != null)
            {
                WordHelper.SetTemplate(doc, word, "UNIT_SERIA", unitSpecialDocument.SpecialDocument?.Serie);
                // The unit number is zero-padded to six digits. A null SpecialDocument or Number
                // passes null to the template.
                WordHelper.SetTemplate(doc, word, "UNIT_NUM",
                    unitSpecialDocument.SpecialDocument?.Number?.ToString().PadLeft(6, '0'));
              
            }
            else
            {
                WordHelper.SetTemplate(doc, word, "UNIT_SERIA", " ");
                WordHelper.SetTemplate(doc, word, "UNIT_NUM", " ");
               
            }
       
            // Called only after every placeholder has been written, because it receives both word
            // and doc.
            WordHelper.ReleaseWord(word, doc);
        }

    }
}
