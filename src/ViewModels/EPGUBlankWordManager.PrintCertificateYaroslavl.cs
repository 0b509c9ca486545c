/*
 * Fills the Yaroslavl statement form for a tractor driver certificate from a Word template. It
 * opens Word, fetches the template for the print type, and writes each named field with
 * WordHelper.SetTemplate, using data from the statement argument, the inspectorate and the
 * inspector. ReleaseWord is called once all fields are written. Long texts are split over a pair
 * of fields at a whitespace near a length limit. Several fields come in pairs, and a text goes
 * into one slot of the pair or the other depending on a condition. The local flag records whether
 * the statement-number section filled the result fields; if it did not, the closing block writes
 * default values for them.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Печать заявления Ярославль
        /// </summary>
        public static void PrintCertificateYaroslavl(EPGUCertificateIssueStatementArgument argument, GTNExpert.Platform.Core.Data.Inspectorate inspectorate, GTNExpert.Platform.Core.Data.Inspector inspector)
        {
            // st is a short name for the statement, which supplies most fields. Birthplace,
            // address, identity document type, education documents, operations and the last status
            // come from the argument itself.
            var st = argument.statement;

            // doc is passed by ref to GetDoc, so GetDoc may replace it. Both doc and templateDoc
            // are then passed to every SetTemplate call and to the final ReleaseWord.
            object doc = WordHelper.OpenWorkbook();

            object templateDoc = WordHelper.GetDoc(PrintTypeConsts.Print76DeclarationOnCertificate, ref doc, null, true);

            // When the templates option is "2" and no template was found, the method returns
            // before any field is written. With any other option value a null templateDoc is
            // passed on to the calls below.
            if (ClientOptionManager.TemplatesType == "2" && templateDoc == null)
                return;

            // Empty parts are skipped, and the separator space is added only after a non-empty
            // part. A print name "A" and boss name "B" give "A B"; only a boss name "B" gives "B"
            // with no leading space.
            string insp_name = "";
            if (!string.IsNullOrEmpty(inspectorate.ShortPrintName))
            {
                insp_name += inspectorate.ShortPrintName;
            }
            if (!string.IsNullOrEmpty(inspectorate.InitialBossName))
            {
                insp_name += (insp_name.Length > 0 ? " " : "") + inspectorate.InitialBossName;
            }

            // The inspectorate print name and boss name are joined with a single space and split
            // at a whitespace near character 15, so a long value continues on the second line of
            // the form.
            WordHelper.SetTemplate(templateDoc, doc, "INSP_NAME", ReportHelper.GetFirstTillWhitespace(insp_name, 15));
            WordHelper.SetTemplate(templateDoc, doc, "INSP_NAME2", ReportHelper.GetRestFromWhitespace(insp_name, 15, 0));

            //Вскрытие ФИО
            WordHelper.SetTemplate(templateDoc, doc, "FULL_NAME", string.Format("{0}{1}{2}{3}",
                                                            !string.IsNullOrEmpty(st.PhysicalSurname) ? st.PhysicalSurname : " ",
                                                            " ", !string.IsNullOrEmpty(st.PhysicalFirstname) ? st.PhysicalFirstname : " ",
                                                            st.PhysicalMiddlename != null ? " " + st.PhysicalMiddlename : ""));
            // FULL_NAME above holds the full name, and FULL_NAME2 holds the surname with initials:
            // "Ivanov", "Petr", "Sergeevich" gives "Ivanov P. S.". A missing surname or first name
            // becomes a single space, so the separator space stays. In FULL_NAME a null middle
            // name adds nothing, but an empty one adds a trailing space, because that check is
            // only for null.
            WordHelper.SetTemplate(templateDoc, doc, "FULL_NAME2", string.Format("{0}{1}{2}{3}",
                                                            !string.IsNullOrEmpty(st.PhysicalSurname) ? st.PhysicalSurname : " ",
                                                            " ", !string.IsNullOrEmpty(st.PhysicalFirstname) ? st.PhysicalFirstname.Substring(0, 1) + "." : " ",
                                                            !string.IsNullOrEmpty(st.PhysicalMiddlename) ? " " + st.PhysicalMiddlename.Substring(0, 1) + "." : ""));


            // Dates print as dd.MM.yyyy. A single space is the blank value used for most empty
            // fields in this method.
            WordHelper.SetTemplate(templateDoc, doc, "BIRTHDAY",
                     argument.statement.PhysicalBirthDate != null ? string.Format("{0:dd.MM.yyyy}", argument.statement.PhysicalBirthDate) : " ");

            // When the birthplace is null or empty, neither ADDRESS_BIRTH nor ADDRESS_BIRTH2 is
            // written. Commas are removed, following the client option, after the split, so the
            // 25-character limit counts the commas.
            if (!string.IsNullOrEmpty(argument.physicalBirthplace))
            {
                // Over 25 characters the text is split at a whitespace near 25, and the rest goes
                // to the second line. Otherwise the whole text goes on the first line and the
                // second line gets a space.
                if (argument.physicalBirthplace.Length > 25)
                {
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_BIRTH", 
                        ReportHelper.RemoveCommas(
                        ReportHelper.GetFirstTillWhitespace(
                        argument.physicalBirthplace, 25),
                        ClientOptionManager.RemoveCommas));
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_BIRTH2",
                         ReportHelper.RemoveCommas(
                         ReportHelper.GetRestFromWhitespace(
                         argument.physicalBirthplace, 25, 0),
                         ClientOptionManager.RemoveCommas));

                }
                else
                {
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_BIRTH",
                        ReportHelper.RemoveCommas(argument.physicalBirthplace, ClientOptionManager.RemoveCommas));
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_BIRTH2", " ");
                }
            }

            // Same split as the birthplace, with a limit of 40. This check is only for null, so an
            // empty address takes the else branch: ADDRESS_LIVE gets RemoveCommas of the empty
            // string and ADDRESS_LIVE2 gets a space.
            if (argument.physicalAddress != null)
            {
                if (argument.physicalAddress.Length > 40)
                {
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_LIVE",
                        ReportHelper.RemoveCommas(
                        ReportHelper.GetFirstTillWhitespace(
                        argument.physicalAddress, 40),
                        ClientOptionManager.RemoveCommas));
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_LIVE2",
                        ReportHelper.RemoveCommas(
                        ReportHelper.GetRestFromWhitespace(
                        argument.physicalAddress, 40, 0), 
                        ClientOptionManager.RemoveCommas));
                }
                else
                {
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_LIVE",
                        ReportHelper.RemoveCommas(argument.physicalAddress, ClientOptionManager.RemoveCommas));
                    WordHelper.SetTemplate(templateDoc, doc, "ADDRESS_LIVE2", " ");
                }
            }

            // Both a document type on the statement and a number are required. Otherwise all four
            // passport fields are written as a single space in the else branch.
            if (st.PhysicalIdentityDocumentType.HasValue && st.PhysicalIdentityDocumentNumber != null)
            {
                var idType = argument.identityDocumentType;
                // The type's name comes from argument.identityDocumentType, which is checked on
                // its own. When it is null, PASSPORT_TYPE gets a space and PASSPORT_SERIE and
                // PASSPORT_NUM are not written in this branch.
                WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_TYPE", idType != null ? idType.Name : " ");

                // Double spaces are collapsed once before splitting, so a number such as "1234
                // 567890" gives serie "1234" and number "567890". For a Russian passport the last
                // part, when there are several, is the number and the earlier parts the serie
                // ("78 05 654321" gives serie "78 05"); other document types print the whole
                // string as the number with an empty serie.
                string[] strArray = st.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                if (idType != null)
                {
                    if (idType.Id == IdentityDocumentTypeConsts.PassportRF)
                    {
                        // With a single part such as "123456", the whole value goes to the serie
                        // and the number gets a space.
                        WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_SERIE", strArray.Count() > 1 ? string.Join(" ", strArray.Take(strArray.Count() - 1)) : strArray[0]);
                        WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_NUM", strArray.Count() > 1 ?  strArray.Last() : " ");
                    }
                    else
                    {
                        WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_SERIE", string.Empty);
                        // The serie is written as string.Empty here, not the single space used
                        // elsewhere. The number keeps the whole string with double spaces
                        // collapsed once.
                        WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_NUM", st.PhysicalIdentityDocumentNumber.Replace("  ", " "));
                    }
                }
            

                // The issuer, a space, then the issue date. A null date formats as empty, which
                // leaves a trailing space.
                WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_ISSUED", 
                    string.Format("{0} {1:dd.MM.yyyy}",st.PhysicalIdentityDocumentIssued, st.PhysicalIdentityDocumentIssueDate));
            }
            else
            {
                WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(templateDoc, doc, "PASSPORT_ISSUED", " ");
            }

            // The phone, or a space when it is null.
            WordHelper.SetTemplate(templateDoc, doc, "PHONE", st.PhysicalPhone != null ? st.PhysicalPhone : " ");

            // "первоначально" goes into RESALE1 or RESALE2, and "повторно" into RESALE3 or
            // RESALE4. The other slot of each pair gets "". If either value is missing, the layout
            // is RESALE1 and RESALE3.
            if (!string.IsNullOrEmpty(st.InitiallyAgain) && !string.IsNullOrEmpty(st.Resale))
            {
                // The comparison uses uppercase, so "первично" in any letter case matches. A match
                // in either InitiallyAgain or Resale gives RESALE2 and RESALE3; no match gives
                // RESALE1 and RESALE4.
                if (st.InitiallyAgain.ToUpper() == "ПЕРВИЧНО" || st.Resale.ToUpper() == "ПЕРВИЧНО")
                {
                    WordHelper.SetTemplate(templateDoc, doc, "RESALE1", "");
                    WordHelper.SetTemplate(templateDoc, doc, "RESALE2", "первоначально");

                    WordHelper.SetTemplate(templateDoc, doc, "RESALE3", "повторно");
                    WordHelper.SetTemplate(templateDoc, doc, "RESALE4", "");
                }
                else
                {
                    WordHelper.SetTemplate(templateDoc, doc, "RESALE1", "первоначально");
                    WordHelper.SetTemplate(templateDoc, doc, "RESALE2", "");

                    WordHelper.SetTemplate(templateDoc, doc, "RESALE3", "");
                    WordHelper.SetTemplate(templateDoc, doc, "RESALE4", "повторно");
                }
            }
            else
            {
                WordHelper.SetTemplate(templateDoc, doc, "RESALE1", "первоначально");
                WordHelper.SetTemplate(templateDoc, doc, "RESALE2", "");

                WordHelper.SetTemplate(templateDoc, doc, "RESALE3", "повторно");
                WordHelper.SetTemplate(templateDoc, doc, "RESALE4", "");
            }
            // When ExamTheory is true the word goes into THEORY2; when it is false or null it goes
            // into THEORY1. The practical exam below uses THEORY3 and THEORY4 in the same way.
            if (st.ExamTheory != null && st.ExamTheory == true)
            {
                WordHelper.SetTemplate(templateDoc, doc, "THEORY1", "");
                WordHelper.SetTemplate(templateDoc, doc, "THEORY2", "теоретический");
            }
            else
            {
                WordHelper.SetTemplate(templateDoc, doc, "THEORY1", "теоретический");
                WordHelper.SetTemplate(templateDoc, doc, "THEORY2", "");
            }

            if (st.ExamPractice != null && st.ExamPractice == true)
            {
                WordHelper.SetTemplate(templateDoc, doc, "THEORY3", "");
                WordHelper.SetTemplate(templateDoc, doc, "THEORY4", "практический");
            }
            else
            {
                WordHelper.SetTemplate(templateDoc, doc, "THEORY3", "практический");
                WordHelper.SetTemplate(templateDoc, doc, "THEORY4", "");
            }

            // SERVICETYPE1 to 6 form three pairs (1/2, 3/4, 5/6), and each text goes into one slot
            // of its pair. The certificate codes put the first text in slot 2, the temporary
            // certificate codes put the second text in slot 4, and CertificateExam puts the third
            // text in slot 6. Any other code leaves all three in the odd slots 1, 3 and 5.
            if (st.ServiceCode == "CertificateIssueChange" || st.ServiceCode == "CertificateReturn" || st.ServiceCode == "CertificateIssueNew" || st.ServiceCode == "CertificateIssueNational")
            {
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE1", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE2", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE3", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE4", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE5", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE6", "");
            }
            else if (st.ServiceCode == "TempCertificateIssue" || st.ServiceCode == "TempCertificateChange")
            {
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE1", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE2", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE3", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE4", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE5", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE6", "");
            }
            else if (st.ServiceCode == "CertificateExam")
            {
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE1", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE2", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE3", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE4", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE5", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE6", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
            }
            else
            {
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE1", "выдать (вернуть) удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE2", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE3", "временное  удостоверение  на  право управления самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE4", "");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE5", "протокол  приема  экзаменов  на  право управления  самоходными машинами");
                WordHelper.SetTemplate(templateDoc, doc, "SERVICETYPE6", "");
            }

            // The exam place is built from the education name, the address and the exam date. A
            // space follows each non-empty name and address, but not the date. The result is split
            // at a whitespace near 15 into EXAMPLACE1 and EXAMPLACE2. With no date the text ends
            // in a trailing space.
            string insp = "";
            if (!string.IsNullOrEmpty(st.EducationName))
            {
                insp += st.EducationName + " ";
            }
            if (!string.IsNullOrEmpty(st.EducationAddress))
            {
                insp += st.EducationAddress + " ";
            }
            if (st.ExamDate != null)
            {
                insp += string.Format("{0:dd.MM.yyyy}", st.ExamDate);
            }
            WordHelper.SetTemplate(templateDoc, doc, "EXAMPLACE1", ReportHelper.GetFirstTillWhitespace(insp, 15));
            WordHelper.SetTemplate(templateDoc, doc, "EXAMPLACE2", ReportHelper.GetRestFromWhitespace(insp, 15, 0));
            

            // certBlank starts as a single space, and the licence and education documents are
            // appended after it. With neither present it stays " " and serves as the blank value.
            string certBlank = " ";

            // The driver's licence is appended only when both serie and number are present. Its
            // issuer and date follow, and a null date formats as empty.
            if (!string.IsNullOrEmpty(st.SerieDriversLicense) && !string.IsNullOrEmpty(st.NumberDriversLicense))
            {
                certBlank += string.Format("Вод.уд.:№ {0} {1} {2} {3:dd.MM.yyyy}",
                    !string.IsNullOrEmpty(st.SerieDriversLicense) ? !string.IsNullOrEmpty(st.SerieDriversLicense) ? st.SerieDriversLicense : " " : " ",
                    !string.IsNullOrEmpty(st.NumberDriversLicense) ? !string.IsNullOrEmpty(st.NumberDriversLicense) ? st.NumberDriversLicense : " " : " ",
                    st.IssuedDriversLicense,
                    st.IssueDateDriversLicense);
            }


            // Each education document is appended with a leading ", ". With no licence the text
            // starts " , Док. об обуч.: ..." and runs on for every document in the list.
            if (argument.EPGUEducationDocumentList.Count() > 0)
            {
                foreach (var t in argument.EPGUEducationDocumentList)
                {
                    certBlank += ", Док. об обуч.: " + t.EducationDocumentType + " №" + t.Number + ",Категории: " + t.Categories 
                        + ","+t.Issued+"," + string.Format("{0:dd.MM.yyyy}", t.IssueDate);
                }
            }



            // With a previous certificate, CERTIFICATE holds it with its number left-padded to six
            // digits ("1234" gives "001234"), REASON gets certBlank, and REASON2 gets the medical
            // certificate line. Without one, each text moves up a field: CERTIFICATE gets
            // certBlank, REASON the medical line, and REASON2 a space.
            if (!string.IsNullOrEmpty(st.SerieCertificateBefore) && !string.IsNullOrEmpty(st.NumberCertificateBefore))
            {
                WordHelper.SetTemplate(templateDoc, doc, "CERTIFICATE",
                		string.Format("Удостоверение {0} {1} выдано {2} {3}",
                		st.SerieCertificateBefore, 
                		st.NumberCertificateBefore.ToString().PadLeft(6,'0'), 
                		!string.IsNullOrEmpty(st.IssuedCertificateBefore) ? st.IssuedCertificateBefore : " ", 
                		st.IssueDateCertificateBefore != null ? string.Format("{0:dd.MM.yyyy}", st.IssueDateCertificateBefore) : ""));
                WordHelper.SetTemplate(templateDoc, doc, "REASON", certBlank);
                WordHelper.SetTemplate(templateDoc, doc, "REASON2",
                    string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                        !string.IsNullOrEmpty(st.MedicalCertificateNumber) ? !string.IsNullOrEmpty(st.MedicalCertificateNumber) ? st.MedicalCertificateNumber : " " : " ",
                        st.MedicalCertificateIssued, st.MedicalCertificateIssueDate));
            }
            else
            {
                WordHelper.SetTemplate(templateDoc, doc, "CERTIFICATE", certBlank);
                WordHelper.SetTemplate(templateDoc, doc, "REASON",
                    string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                        !string.IsNullOrEmpty(st.MedicalCertificateNumber) ? !string.IsNullOrEmpty(st.MedicalCertificateNumber) ? st.MedicalCertificateNumber : " " : " ",
                        st.MedicalCertificateIssued, st.MedicalCertificateIssueDate));
                WordHelper.SetTemplate(templateDoc, doc, "REASON2", " ");
            }

            // The statement date is printed twice, as Day1–Year1 and Day2–Year2, with the month as
            // text from StringMonth. StatementDate.Value throws InvalidOperationException when the
            // date is null, so the statement must carry a date here.
            WordHelper.SetTemplate(templateDoc, doc, "Day1", string.Format("{0:dd}", st.StatementDate));
            WordHelper.SetTemplate(templateDoc, doc, "Month1", StringMonth.GetStringMonth((int)st.StatementDate.Value.Month));
            WordHelper.SetTemplate(templateDoc, doc, "Year1", string.Format("{0:yyyy}", st.StatementDate));


            WordHelper.SetTemplate(templateDoc, doc, "Day2", string.Format("{0:dd}", st.StatementDate));
            WordHelper.SetTemplate(templateDoc, doc, "Month2", StringMonth.GetStringMonth((int)st.StatementDate.Value.Month));
            WordHelper.SetTemplate(templateDoc, doc, "Year2", string.Format("{0:yyyy}", st.StatementDate));

            // The inspector's initials and name for the signature under the statement.
            WordHelper.SetTemplate(templateDoc, doc, "INSPECTORNAME", string.Format("{0}", inspector.InitialsName));

            // flag stays true unless the statement-number section below fills the result fields.
            // It is set to false by the operations branch and by the refusal branch, and while it
            // is true the closing block writes the default result layout.
            bool flag = true;

            // The decision, acceptance and status part of the form is written only for a statement
            // that has a PguId, which prints as STATEMENTNUMBER.
            if (!string.IsNullOrEmpty(st.PguId))
            {
              
                // The first issue operation supplies the decision date. osd is the first of the
                // operation's special documents whose type is a certificate; its block serie and
                // formatted number go into the result text when CommonCertOperation is present.
                if (argument.CertIssueOps.Length > 0)
                {
                    flag = false;
                    var op = argument.CertIssueOps.First();
                    var osd = argument.OperationSpecialDocuments.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Certificate);

                    var certOp = argument.CommonCertOperation;

                    // The same service code groups as SERVICETYPE choose the result. For the
                    // matching result, its TRUE slot gets the issued data when certOp exists;
                    // otherwise its FALSE slot gets the blank form with underscores. The other
                    // results and RES4 always get the underscore text in their FALSE slots. For a
                    // code outside these three groups no RES field is written in this branch, and
                    // because flag is already false the closing block does not write them either.
                    if (st.ServiceCode == "CertificateIssueChange" || st.ServiceCode == "CertificateReturn" || st.ServiceCode == "CertificateIssueNew" || st.ServiceCode == "CertificateIssueNational")
                    {
                        if (certOp != null)
                        {
                            WordHelper.SetTemplate(templateDoc, doc, "RES1FALSE", "");
                            WordHelper.SetTemplate(templateDoc, doc, "RES1TRUE", @"удостоверения  тракториста-машиниста (тракториста), серия " +
                                   osd.SpecialDocument.SpecialDocumentBlock.Serie + " номер " + osd.SpecialDocument.FormattedNumber +
                                   " категория(и) " + certOp.CategoriesString);
                        }
                        else
                        {
                            WordHelper.SetTemplate(templateDoc, doc, "RES1FALSE", @"удостоверения  тракториста-машиниста (тракториста), серия ___________ номер _________________ категория(и) ____________________");
                            WordHelper.SetTemplate(templateDoc, doc, "RES1TRUE", "");
                        }
                        WordHelper.SetTemplate(templateDoc, doc, "RES2FALSE", @"временного  удостоверения  на право управления  самоходными машинами, серия __________ номер _________________ категория(и) __________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES2TRUE", "");


                        WordHelper.SetTemplate(templateDoc, doc, "RES3FALSE", @"протокола приема экзаменов на право управления самоходными  машинами, дата ________________, N ___________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES3TRUE", "");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4FALSE", @"мотивированного    отказа   в    выдаче   результата   предоставления государственной услуги");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4TRUE", "");

                        
                    }
                    else if (st.ServiceCode == "TempCertificateIssue" || st.ServiceCode == "TempCertificateChange")
                    {
                        if (certOp != null)
                        {
                            WordHelper.SetTemplate(templateDoc, doc, "RES2FALSE", "");
                            WordHelper.SetTemplate(templateDoc, doc, "RES2TRUE", @"временного  удостоверения  на право управления  самоходными машинами, серия " +
                                   osd.SpecialDocument.SpecialDocumentBlock.Serie + " номер " + osd.SpecialDocument.FormattedNumber +
                                   " категория(и) " + certOp.CategoriesString);
                        }
                        else
                        {
                            WordHelper.SetTemplate(templateDoc, doc, "RES2FALSE", @"временного  удостоверения  на право управления  самоходными машинами, серия __________ номер _________________ категория(и) __________________");
                            WordHelper.SetTemplate(templateDoc, doc, "RES2TRUE", "");
                        }
                        WordHelper.SetTemplate(templateDoc, doc, "RES1FALSE", @"удостоверения  тракториста-машиниста (тракториста), серия ___________ номер _________________ категория(и) ____________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES1TRUE", "");


                        WordHelper.SetTemplate(templateDoc, doc, "RES3FALSE", @"протокола приема экзаменов на право управления самоходными  машинами, дата ________________, N ___________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES3TRUE", "");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4FALSE", @"мотивированного    отказа   в    выдаче   результата   предоставления государственной услуги");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4TRUE", "");
                    }
                    else if (st.ServiceCode == "CertificateExam")
                    {
                        if (certOp != null)
                        {
                            WordHelper.SetTemplate(templateDoc, doc, "RES3FALSE", "");
                            // The exam protocol's date (dd.MM.yyyy) and number come from certOp
                            // instead of from the special document.
                            WordHelper.SetTemplate(templateDoc, doc, "RES3TRUE", @"протокола приема экзаменов на право управления самоходными  машинами, дата " + string.Format("{0:dd.MM.yyyy}", certOp.ExamProtocolDate) + ", N " + certOp.ExamProtocolNumber);
                        }
                        else
                        {
                            WordHelper.SetTemplate(templateDoc, doc, "RES3FALSE", @"протокола приема экзаменов на право управления самоходными  машинами, дата ________________, N ___________________");
                            WordHelper.SetTemplate(templateDoc, doc, "RES3TRUE", "");
                        }
                        
                        WordHelper.SetTemplate(templateDoc, doc, "RES1FALSE", @"удостоверения  тракториста-машиниста (тракториста), серия ___________ номер _________________ категория(и) ____________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES1TRUE", "");

                        
                        WordHelper.SetTemplate(templateDoc, doc, "RES2FALSE", @"временного  удостоверения  на право управления  самоходными машинами, серия __________ номер _________________ категория(и) __________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES2TRUE", "");


                        WordHelper.SetTemplate(templateDoc, doc, "RES4FALSE", @"мотивированного    отказа   в    выдаче   результата   предоставления государственной услуги");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4TRUE", "");
                    }

                  
                   
                    // The decision date Day5–Year5 comes from the first operation.
                    // OperationDate.Value is needed for the month, so that date must be set.
                    WordHelper.SetTemplate(templateDoc, doc, "Day5", string.Format("{0:dd}", op.OperationDate));
                    WordHelper.SetTemplate(templateDoc, doc, "Month5", StringMonth.GetStringMonth((int)op.OperationDate.Value.Month));
                    WordHelper.SetTemplate(templateDoc, doc, "Year5", string.Format("{0:yyyy}", op.OperationDate));
                }

                // A last status with one of the listed codes, or with the refusal name, counts as
                // a refusal. Its branch runs after the operations branch and calls SetTemplate
                // again for all RES fields and for Day5–Year5, with the status change date as the
                // decision date.
                var status = argument.LastStatus;
                if (status != null)
                {
                    // On refusal, results 1 to 3 get the underscore form in their FALSE slots, and
                    // the refusal text moves from RES4FALSE to RES4TRUE.
                    if (status.StatusCode == 4 || status.StatusCode == 44 || status.StatusCode == 441 || status.StatusName == "Отказ в предоставлении услуги")
                    {
                        flag = false;
                        WordHelper.SetTemplate(templateDoc, doc, "RES1FALSE", "удостоверения  тракториста-машиниста (тракториста), серия ___________ номер _________________ категория(и) ____________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES1TRUE", "");
                        WordHelper.SetTemplate(templateDoc, doc, "RES2FALSE", "временного  удостоверения  на право управления  самоходными машинами, серия __________ номер _________________ категория(и) __________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES2TRUE", "");

                        WordHelper.SetTemplate(templateDoc, doc, "RES3FALSE", "протокола приема экзаменов на право управления самоходными  машинами, дата ________________, N ___________________");
                        WordHelper.SetTemplate(templateDoc, doc, "RES3TRUE", "");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4FALSE", "");
                        WordHelper.SetTemplate(templateDoc, doc, "RES4TRUE", "мотивированного    отказа   в    выдаче   результата   предоставления государственной услуги");

                        WordHelper.SetTemplate(templateDoc, doc, "Day5", string.Format("{0:dd}", status.StatusChangeDate));
                        // This month name comes from the StringMonth overload that takes the date
                        // itself, unlike the Month5 call above, which passes the month number.
                        WordHelper.SetTemplate(templateDoc, doc, "Month5", StringMonth.GetStringMonth(status.StatusChangeDate));
                        WordHelper.SetTemplate(templateDoc, doc, "Year5", string.Format("{0:yyyy}", status.StatusChangeDate));
                    }
                }

                // These fields are written for every statement with a PguId, whether or not an
                // operation or a refusal status exists.
                WordHelper.SetTemplate(templateDoc, doc, "INSPECTORNAME2", inspector.InitialsName);
                WordHelper.SetTemplate(templateDoc, doc, "STATEMENTNUMBER", st.PguId);


                WordHelper.SetTemplate(templateDoc, doc, "Day3", string.Format("{0:dd}", st.StatementDate));
                // Day3–Year3 repeat the statement date as the acceptance date.
                WordHelper.SetTemplate(templateDoc, doc, "Month3", StringMonth.GetStringMonth(st.StatementDate));
                WordHelper.SetTemplate(templateDoc, doc, "Year3", string.Format("{0:yyyy}", st.StatementDate));

                // STATUSES holds the last status name followed by its change time as dd.MM.yyyy
                // HH:mm, or a space when there is no status.
                if (status != null)
                {
                    WordHelper.SetTemplate(templateDoc, doc, "STATUSES",
                    		string.Format("{0} {1:dd.MM.yyyy HH:mm}",
                    	    status.StatusName, status.StatusChangeDate));
                }
                else
                {
                    WordHelper.SetTemplate(templateDoc, doc, "STATUSES", " ");
                }

                WordHelper.SetTemplate(templateDoc, doc, "INSPECTORNAME3", inspector.InitialsName);
                // Day4–Year4 use the local clock at the moment of printing, not a value stored
                // with the statement.
                WordHelper.SetTemplate(templateDoc, doc, "Day4", string.Format("{0:dd}", DateTime.Now));
                WordHelper.SetTemplate(templateDoc, doc, "Month4", StringMonth.GetStringMonth(DateTime.Now.Month));
                WordHelper.SetTemplate(templateDoc, doc, "Year4", string.Format("{0:yyyy}", DateTime.Now));


                // FULL_NAME3 is built exactly like FULL_NAME2: the surname with initials.
                WordHelper.SetTemplate(templateDoc, doc, "FULL_NAME3", string.Format("{0}{1}{2}{3}",
                                                            !string.IsNullOrEmpty(st.PhysicalSurname) ? st.PhysicalSurname : " ",
                                                            " ", !string.IsNullOrEmpty(st.PhysicalFirstname) ? st.PhysicalFirstname.Substring(0, 1) + "." : " ",
                                                            !string.IsNullOrEmpty(st.PhysicalMiddlename) ? " " + st.PhysicalMiddlename.Substring(0, 1) + "." : ""));
            }

            // flag is still true when there is no PguId, or when there is one but no issue
            // operation and no refusal status. In that case every result gets its FALSE text, the
            // dates are runs of spaces (2 for the day, 9 for the month, 4 for the year), and the
            // names, number and status are blank. In the second case SetTemplate is called again
            // for fields such as STATEMENTNUMBER and STATUSES that the PguId section has already
            // written.
            if (flag)
            {
                WordHelper.SetTemplate(templateDoc, doc, "RES1FALSE", "удостоверения  тракториста-машиниста (тракториста), серия ___________ номер _________________ категория(и) ____________________");
                WordHelper.SetTemplate(templateDoc, doc, "RES1TRUE", "");
                WordHelper.SetTemplate(templateDoc, doc, "RES2FALSE", "временного  удостоверения  на право управления  самоходными машинами, серия __________ номер _________________ категория(и) __________________");
                WordHelper.SetTemplate(templateDoc, doc, "RES2TRUE", "");

                WordHelper.SetTemplate(templateDoc, doc, "RES3FALSE", "протокола приема экзаменов на право управления самоходными  машинами, дата ________________, N ___________________");
                WordHelper.SetTemplate(templateDoc, doc, "RES3TRUE", "");
                WordHelper.SetTemplate(templateDoc, doc, "RES4FALSE", "мотивированного    отказа   в    выдаче   результата   предоставления государственной услуги");
                WordHelper.SetTemplate(templateDoc, doc, "RES4TRUE", "");
                WordHelper.SetTemplate(templateDoc, doc, "Day5", "  ");
                WordHelper.SetTemplate(templateDoc, doc, "Month5", "         ");
                WordHelper.SetTemplate(templateDoc, doc, "Year5", "    ");
                WordHelper.SetTemplate(templateDoc, doc, "INSPECTORNAME2", " ");
                WordHelper.SetTemplate(templateDoc, doc, "STATEMENTNUMBER", " ");
                WordHelper.SetTemplate(templateDoc, doc, "Day3", "  ");
                WordHelper.SetTemplate(templateDoc, doc, "Month3", "         ");
                WordHelper.SetTemplate(templateDoc, doc, "Year3", "    ");

                WordHelper.SetTemplate(templateDoc, doc, "STATUSES", " ");
                WordHelper.SetTemplate(templateDoc, doc, "INSPECTORNAME3", " ");
                WordHelper.SetTemplate(templateDoc, doc, "Day4", "  ");
                WordHelper.SetTemplate(templateDoc, doc, "Month4", "         ");
                WordHelper.SetTemplate(templateDoc, doc, "Year4", "    ");


                WordHelper.SetTemplate(templateDoc, doc, "FULL_NAME3", " ");
            }

            // This is the last step, taken after every field has been written. Both the document
            // and the template are handed back.
            WordHelper.ReleaseWord(doc, templateDoc);
        }
    }
}
