/*
 * Fills document templates through WordHelper to produce decision answers on checkup and
 * attraction statements, expiry notices, and a signed PDF copy. Each public answer method sets the
 * static WordHelper.IsService and TemplateFolder, opens an instance, loads a template by print
 * type, then hands word and doc to a private filler. The filler writes named placeholders from the
 * statement and status and returns the document bytes, after which the caller's finally releases
 * the instance. The notice methods fill a header and one table row per list item. PrintAnswerInPDF
 * stamps certificate details onto supplied document bytes and returns them as PDF.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Takes an already opened instance and document and fills exactly the same placeholders,
        /// from the same fields, as PrintAnswerCheckupNegativeDecisionMoscowCommon below. The
        /// caller keeps ownership of word and doc and must release them.
        /// </summary>
        private static byte[] PrintAnswerCheckupInReceivingNegativeDecisionMoscowCommon(object word, object doc, EPGUCarCheckupStatement statement, EPGUStatementStatus status)
        {
            try
            {
                // This call is made only when template type "2" is combined with a null document.
                // With any other template type, a null doc goes straight on to the SetTemplate
                // calls.
                if (WordHelper.TemplatesType.Equals("2") && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }
                // Defaults to a single space, so FULLNAME still gets a space when no branch below
                // matches.
                var applicantFullName = " ";
                // A physical applicant needs a surname or a first name to take this branch.
                // Otherwise it falls through to JuridicalName. Trim only strips the ends: surname
                // "S", no first name and middle name "M" gives "S  M" with a double space inside.
                if ((statement.IsPhysical && (!string.IsNullOrEmpty(statement.PhysicalSurname) || !string.IsNullOrEmpty(statement.PhysicalFirstname))))
                {
                    applicantFullName = string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!string.IsNullOrEmpty(statement.JuridicalName))
                {
                    applicantFullName = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", applicantFullName);

                var orgInfo = " ";
                // The juridical branch runs when either OGRN or INN is present, so one of the two
                // numbers may print empty after its label.
                if ((statement.IsPhysical == false && (!string.IsNullOrEmpty(statement.JuridicalOgrn) || !string.IsNullOrEmpty(statement.JuridicalInn))))
                {
                    orgInfo = string.Format("ОГРН {0} ИНН {1}", statement.JuridicalOgrn, statement.JuridicalInn);
                }
                else if ((statement.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP
                     && !string.IsNullOrEmpty(statement.PhysicalOgrn))
                        || !string.IsNullOrEmpty(statement.PhysicalInn))
                {
                    orgInfo = string.Format("ОГРНИП {0} ИНН {1}", statement.PhysicalOgrn, statement.PhysicalInn);
                }
                else if (!string.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber))
                {
                    // An empty type or an unknown code leaves the type name empty, so the line
                    // starts with a space.
                    var iditype = statement.PhysicalIdentityDocumentType.HasValue ? new IdentityDocumentTypeDAO(new UnitOfWork()).GetByCode(statement.PhysicalIdentityDocumentType.Value) : null;
                    var typename = iditype == null ? "" : iditype.Name;
                    // The identity document line is used only when neither OGRN/INN branch matched
                    // and a document number exists. The issue date is formatted as dd.MM.yyyy.
                    orgInfo = string.Format("{0} {1}, выдан {2:dd.MM.yyyy}", typename, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssueDate);
                }
                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", orgInfo);

                var applicantAdr = " ";
                // The first four address parts always keep their commas. Only the tail from
                // village to apartment has commas trimmed at both ends. For example, index
                // "101000", empty districts, city "X", street "S", house "1" and empty rest give
                // "101000,,,X,S,1".
                if (statement.IsPhysical == false)
                {
                    applicantAdr = statement.JuridicalIndex + ","
                            + statement.JuridicalDistrict + ","
                            + statement.JuridicalRegionDistrict + ","
                            + statement.JuridicalCity + ","
                            + (statement.JuridicalVillage + ","
                            + statement.JuridicalStreet + ","
                            + statement.JuridicalHouseNumber + ","
                            + statement.JuridicalBuilding + ","
                            + statement.JuridicalApartmentNumber).Trim(',');
                }
                else
                {
                    applicantAdr = statement.PhysicalIndex + ","
                            + statement.PhysicalDistrict + ","
                            + statement.PhysicalRegionDistrict + ","
                            + statement.PhysicalCity + ","
                            + (statement.PhysicalVillage + ","
                            + statement.PhysicalStreet + ","
                            + statement.PhysicalHouseNumber + ","
                            + statement.PhysicalBuilding + ","
                            + statement.PhysicalApartmentNumber).Trim(',');
                }
                WordHelper.SetTemplate(doc, word, "PERSONADDRESS", !string.IsNullOrEmpty(applicantAdr) ? applicantAdr : " ");

                // PguId is passed as is, with no null or empty fallback, unlike NUMBER and CAUSE.
                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                WordHelper.SetTemplate(doc, word, "NUMBER", !string.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATEMENTDATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));

                WordHelper.SetTemplate(doc, word, "CAUSE", !string.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                // The newline prefix puts the additional note on its own line. When the note is
                // absent, a single space is written instead.
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !string.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " ");

                // Produces the byte array of the filled document. Releasing the instance is left
                // to the caller's finally.
                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                // Any failure is rewrapped with the original kept as the inner exception, so the
                // caller sees both messages.
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
        }

        /// <summary>
        /// Public entry for the checkup refusal answer. IsService and TemplateFolder are static
        /// WordHelper settings and stay set after this call returns.
        /// </summary>
        public static byte[] PrintAnswerCheckupNegativeDecision(EPGUCarCheckupStatement statement, EPGUStatementStatus status)
        {
            // Declared outside the try so the finally can release whatever was opened, even if
            // OpenWorkbook or GetDoc throws.
            object word = null;
            object doc = null;
            try
            {
                WordHelper.IsService = true;
                // The template folder comes from the "DefaultPathTemplatesPrint" configuration key
                // and must be set before GetDoc looks up the template.
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                word = WordHelper.OpenWorkbook();
                // word is passed by ref, so GetDoc may replace the instance. The finally then
                // releases the current one.
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureCheckup, ref word, null);
                // The bytes are produced here, before the finally runs, so the returned array is
                // already complete when the instance is released.
                return PrintAnswerCheckupNegativeDecisionMoscowCommon(word, doc, statement, status);
            }
            catch (Exception ex)
            {
                // This outer wrapper adds a second message layer around any exception from the
                // filler, which already wraps its own.
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Fills the refusal template for a checkup statement and returns its bytes. It reads the
        /// static WordHelper.TemplatesType set elsewhere.
        /// </summary>
        private static byte[] PrintAnswerCheckupNegativeDecisionMoscowCommon(object word, object doc, EPGUCarCheckupStatement statement, EPGUStatementStatus status)
        {
            try
            {
                // Checks the static TemplatesType rather than a parameter, so its value must
                // already be set before this runs.
                if (WordHelper.TemplatesType.Equals("2") && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }
                var applicantFullName = " ";
                if ((statement.IsPhysical && (!string.IsNullOrEmpty(statement.PhysicalSurname) || !string.IsNullOrEmpty(statement.PhysicalFirstname))))
                {
                    applicantFullName = string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!string.IsNullOrEmpty(statement.JuridicalName))
                {
                    applicantFullName = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", applicantFullName);

                var orgInfo = " ";
                if ((statement.IsPhysical == false && (!string.IsNullOrEmpty(statement.JuridicalOgrn) || !string.IsNullOrEmpty(statement.JuridicalInn))))
                {
                    orgInfo = string.Format("ОГРН {0} ИНН {1}", statement.JuridicalOgrn, statement.JuridicalInn);
                }
                else if ((statement.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP
                     && !string.IsNullOrEmpty(statement.PhysicalOgrn))
                        || !string.IsNullOrEmpty(statement.PhysicalInn))
                {
                    orgInfo = string.Format("ОГРНИП {0} ИНН {1}", statement.PhysicalOgrn, statement.PhysicalInn);
                }
                else if (!string.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber))
                {
                    // Builds a new UnitOfWork for this lookup, but only when a type code is
                    // present. With no type code, iditype stays null and typename is empty.
                    var iditype = statement.PhysicalIdentityDocumentType.HasValue ? new IdentityDocumentTypeDAO(new UnitOfWork()).GetByCode(statement.PhysicalIdentityDocumentType.Value) : null;
                    var typename = iditype == null ? "" : iditype.Name;
                    orgInfo = string.Format("{0} {1}, выдан {2:dd.MM.yyyy}", typename, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssueDate);
                }
                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", orgInfo);

                var applicantAdr = " ";
                if (statement.IsPhysical == false)
                {
                    // The Trim covers only the parenthesised tail. Empty district fields among the
                    // first four leave doubled commas in the output.
                    applicantAdr = statement.JuridicalIndex + ","
                            + statement.JuridicalDistrict + ","
                            + statement.JuridicalRegionDistrict + ","
                            + statement.JuridicalCity + ","
                            + (statement.JuridicalVillage + ","
                            + statement.JuridicalStreet + ","
                            + statement.JuridicalHouseNumber + ","
                            + statement.JuridicalBuilding + ","
                            + statement.JuridicalApartmentNumber).Trim(',');
                }
                else
                {
                    applicantAdr = statement.PhysicalIndex + ","
                            + statement.PhysicalDistrict + ","
                            + statement.PhysicalRegionDistrict + ","
                            + statement.PhysicalCity + ","
                            + (statement.PhysicalVillage + ","
                            + statement.PhysicalStreet + ","
                            + statement.PhysicalHouseNumber + ","
                            + statement.PhysicalBuilding + ","
                            + statement.PhysicalApartmentNumber).Trim(',');
                }
                WordHelper.SetTemplate(doc, word, "PERSONADDRESS", !string.IsNullOrEmpty(applicantAdr) ? applicantAdr : " ");

                // Passes PguId unchanged, with no fallback for a null or empty value.
                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                WordHelper.SetTemplate(doc, word, "NUMBER", !string.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                // The statement date is written in dd.MM.yyyy form.
                WordHelper.SetTemplate(doc, word, "STATEMENTDATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));

                WordHelper.SetTemplate(doc, word, "CAUSE", !string.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !string.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " ");

                // Returns the filled document's bytes. Its caller releases word and doc
                // afterwards.
                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
        }

        // Приложить печ. форму Уведомления о предстоящем окончании срока действия диагностической карты
        public static void PrintNoticeEndCheckup(List<EPGUCarNoticeCheckupView> list, PersonView personView, string templatesType, string inspectorFullName)
        {
            object word = null;
            object doc = null;

            try
            {
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintNoticeCheckup, ref word, null);
                if (templatesType == "2" && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }

                // The day is unpadded, so the fifth day prints as "5". The month comes as text
                // from DateHelper.GetStringMonth.
                var day = DateTime.Today.Day.ToString();
                var month = DateHelper.GetStringMonth(DateTime.Today); ;
                var year = DateTime.Today.Year.ToString();

                // The date is written twice, under Day/Month/Year and under Day1/Month1/Year1, so
                // both places in the template show the same values.
                WordHelper.SetTemplate(doc, word, "Day", day);
                WordHelper.SetTemplate(doc, word, "Month", month);
                WordHelper.SetTemplate(doc, word, "Year", year);
                WordHelper.SetTemplate(doc, word, "Day1", day);
                // Month1 and INSP_NAME use the longer SetTemplate overload with extra arguments,
                // unlike the other placeholders.
                WordHelper.SetTemplate(doc, word, "Month1", month, 5, -1, true);
                WordHelper.SetTemplate(doc, word, "Year1", year);
                WordHelper.SetTemplate(doc, word, "INSP_NAME", inspectorFullName, 14, -1, true);
                WordHelper.SetTemplate(doc, word, "PERSON_NAME", personView.Name);
                WordHelper.SetTemplate(doc, word, "ADDRESS", personView.Address);

                // Items go into table 3, starting at row 2, so row 1 is never written. rownumber
                // always equals tableindex + 1.
                int tableindex = 0;
                int rownumber = 1;
                int itable = 3;
                // For three items, rows 2, 3 and 4 get numbers 1, 2 and 3, and AddRowTable is
                // called twice. With an empty list, no cell is written and row 2 stays as in the
                // template.
                foreach (var item in list)
                {
                    var rowindex = tableindex + 2;
                    // The first item reuses row 2 from the template. Each later item first appends
                    // a row to table 3, so the row it writes exists.
                    if (tableindex != 0)
                    {
                        WordHelper.AddRowTable(doc, itable);
                    }
                    WordHelper.SetCell(doc, itable, rowindex, 1, rownumber.ToString());
                    WordHelper.SetCell(doc, itable, rowindex, 2, item.CarName);
                    WordHelper.SetCell(doc, itable, rowindex, 3, item.Grz);
                    WordHelper.SetCell(doc, itable, rowindex, 4, item.Svr);
                    WordHelper.SetCell(doc, itable, rowindex, 5, item.CheckupSerieNumber);
                    // Column 6 gets the next checkup date as dd.MM.yyyy. Columns 2–5 get the item
                    // fields unchanged.
                    WordHelper.SetCell(doc, itable, rowindex, 6, string.Format("{0:dd.MM.yyyy}", item.NextCheckupDate));
                    tableindex++;
                    rownumber++;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка в методе PrintNoticeEndCheckup; ", ex);
            }
            finally
            {
                // Runs on success and on failure, so the instance is released whether or not the
                // table was filled.
                WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Same flow as PrintNoticeEndCheckup, but with the attraction notice template and items of
        /// AttractionNoticeCheckupView.
        /// </summary>
        public static void PrintNoticeAttractionEndCheckup(List<AttractionNoticeCheckupView> list, PersonView personView, string templatesType, string inspectorFullName)
        {
            object word = null;
            object doc = null;

            try
            {
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintNoticeAttractionCheckup, ref word, null);
                if (templatesType == "2" && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }

                // The date parts are read from DateTime.Today and reused for both sets of date
                // placeholders below.
                var day = DateTime.Today.Day.ToString();
                var month = DateHelper.GetStringMonth(DateTime.Today); ;
                var year = DateTime.Today.Year.ToString();

                WordHelper.SetTemplate(doc, word, "Day", day);
                WordHelper.SetTemplate(doc, word, "Month", month);
                WordHelper.SetTemplate(doc, word, "Year", year);
                WordHelper.SetTemplate(doc, word, "Day1", day);
                WordHelper.SetTemplate(doc, word, "Month1", month, 5, -1, true);
                WordHelper.SetTemplate(doc, word, "Year1", year);
                WordHelper.SetTemplate(doc, word, "INSP_NAME", inspectorFullName, 14, -1, true);
                WordHelper.SetTemplate(doc, word, "PERSON_NAME", personView.Name);
                WordHelper.SetTemplate(doc, word, "ADDRESS", personView.Address);

                // Same row layout as the checkup notice: table 3, first item in row 2, and a new
                // row added before every later item.
                int tableindex = 0;
                int rownumber = 1;
                int itable = 3;
                foreach (var item in list)
                {
                    var rowindex = tableindex + 2;
                    if (tableindex != 0)
                    {
                        WordHelper.AddRowTable(doc, itable);
                    }
                    WordHelper.SetCell(doc, itable, rowindex, 1, rownumber.ToString());
                    // Column 2 holds the attraction name where the checkup notice puts the car
                    // name. The other columns match.
                    WordHelper.SetCell(doc, itable, rowindex, 2, item.AttractionName);
                    WordHelper.SetCell(doc, itable, rowindex, 3, item.Grz);
                    WordHelper.SetCell(doc, itable, rowindex, 4, item.Svr);
                    WordHelper.SetCell(doc, itable, rowindex, 5, item.CheckupSerieNumber);
                    WordHelper.SetCell(doc, itable, rowindex, 6, string.Format("{0:dd.MM.yyyy}", item.NextCheckupDate));
                    tableindex++;
                    rownumber++;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка в методе PrintNoticeEndCheckup; ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(word, doc);
            }
        }
        /// <summary>
        /// Opens the supplied document bytes instead of a template, stamps today's date and the
        /// signing certificate details, and returns the result saved as PDF.
        /// </summary>
        public static byte[] PrintAnswerInPDF(byte[] byteDocument, SignField signField, Inspector inspector)
        {
            object word = null;
            object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                word = WordHelper.OpenWorkbook();
                // SaveByteInFile turns the incoming bytes into the document that the placeholders
                // below are written into.
                doc = WordHelper.SaveByteInFile(byteDocument, word);
                WordHelper.SetTemplate(doc, word, "DATE", string.Format("{0:dd.MM.yyyy}", DateTime.Today));
                WordHelper.SetTemplate(doc, word, "CER", signField.Thumbprint);
                // The surname is the text after the first "SN=" up to the next comma. For the
                // subject "CN=X, SN=Surname, G=Given, C=RU", this gives "Surname".
                var insspectorName = signField.Subject.Remove(0, signField.Subject.IndexOf("SN=") + 3);
                // If no comma follows, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException, which the catch below wraps.
                insspectorName = insspectorName.Substring(0, insspectorName.IndexOf(','));
                // The given name is cut the same way from the first "G=". In the example above it
                // gives "Given", and INSPECTOR_CER becomes "Surname Given".
                var insspectorGivenName = signField.Subject.Remove(0, signField.Subject.IndexOf("G=") + 2);
                insspectorGivenName = insspectorGivenName.Substring(0, insspectorGivenName.IndexOf(','));
                WordHelper.SetTemplate(doc, word, "INSPECTOR_CER", string.Format("{0} {1}", insspectorName, insspectorGivenName));
                // The certificate's From and Till values fill the validity period in dd.MM.yyyy
                // form.
                WordHelper.SetTemplate(doc, word, "CER_DATE_BEGIN", string.Format("{0:dd.MM.yyyy}", signField.From));
                WordHelper.SetTemplate(doc, word, "CER_DATE_END", string.Format("{0:dd.MM.yyyy}", signField.Till));
                // Position and initials come from the inspector argument, not from the
                // certificate.
                WordHelper.SetTemplate(doc, word, "POSITION", inspector.Post); ;
                WordHelper.SetTemplate(doc, word, "INPECTIONNAME", inspector.InitialsName);

                // Produces the PDF bytes from the filled document.
                return WordHelper.GetByteSavePdf(word, doc);
            }
            catch (Exception ex)
            {
                // Any failure, including a subject without the expected attributes, surfaces
                // wrapped under this message.
                throw new Exception("Ошибка при подписи документа; ", ex);
            }
        }

        /// <summary>
        /// Public entry for a positive attraction answer. Unlike the other answers, it also passes
        /// the inspectorate whose address goes into the document.
        /// </summary>
        public static byte[] PrintAnswerAttractionPositive(EPGUAttractionStatement statement, EPGUStatementStatus status, Inspectorate inspectorate)
        {
            object word = null;
            object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfPositiveAttraction, ref word, null);
                return PrintAnswerAttractionPositiveMoscowCommon(word, doc, statement, status, inspectorate);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона Положительного решения! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Fills the positive attraction template. Any exception is wrapped, with the original kept
        /// as the inner exception.
        /// </summary>
        private static byte[] PrintAnswerAttractionPositiveMoscowCommon(object word, object doc, EPGUAttractionStatement statement, EPGUStatementStatus status, Inspectorate inspectorate)
        {
            try
            {
                if (WordHelper.TemplatesType.Equals("2") && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }
                var applicantFullName = " ";
                if ((statement.IsPhysical && (!string.IsNullOrEmpty(statement.PhysicalSurname) || !string.IsNullOrEmpty(statement.PhysicalFirstname))))
                {
                    applicantFullName = string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!string.IsNullOrEmpty(statement.JuridicalName))
                {
                    applicantFullName = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", applicantFullName);
                // Only an OGRN is printed here, with no INN and no label. The value stays a single
                // space when neither branch matches.
                var orgInfo = " ";
                if (statement.IsPhysical == false && !string.IsNullOrEmpty(statement.JuridicalOgrn))
                {
                    orgInfo = statement.JuridicalOgrn;
                }
                else if ((statement.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP
                     && (!string.IsNullOrEmpty(statement.PhysicalOgrn))))
                {
                    orgInfo = statement.PhysicalOgrn;
                }
                WordHelper.SetTemplate(doc, word, "OGRN", orgInfo);

                // The attraction fields go in unchanged, with no trimming or blank fallback.
                WordHelper.SetTemplate(doc, word, "NAME", statement.AttractionMark);
                WordHelper.SetTemplate(doc, word, "WORKNUMBER", statement.WorkNumber);
                WordHelper.SetTemplate(doc, word, "TYPE", statement.AttractionMarkGroup);
                WordHelper.SetTemplate(doc, word, "InstallationPosition", statement.AttractionInstallationPositionName);
                WordHelper.SetTemplate(doc, word, "InstallationPositionAddress", statement.AttractionInstallationPositionAddress);
                WordHelper.SetTemplate(doc, word, "CAUSE", !string.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !string.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                WordHelper.SetTemplate(doc, word, "NUMBER", !string.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                // The address is taken from the inspectorate passed in by
                // PrintAnswerAttractionPositive.
                WordHelper.SetTemplate(doc, word, "INSPECTORATEADDRESS", inspectorate.Address);
                // Returns the filled bytes. The caller's finally releases the instance.
                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона Положительного решения! ", ex);
            }
        }

        /// <summary>
        /// Public entry for an attraction refusal. It loads the failure attraction template and
        /// delegates the filling to PrintAnswerAttractionNegativeMoscowCommon.
        /// </summary>
        public static byte[] PrintAnswerAttractionNegative(EPGUAttractionStatement statement, EPGUStatementStatus status)
        {
            object word = null;
            object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                word = WordHelper.OpenWorkbook();
                // word is passed by ref, as in the other entries, so the finally releases
                // whichever instance GetDoc leaves.
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureAttraction, ref word, null);
                return PrintAnswerAttractionNegativeMoscowCommon(word, doc, statement, status);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги Аттракционы! ", ex);
            }
            finally
            {
                // Releases the instance after the filler has returned its bytes, or after any
                // failure.
                WordHelper.ReleaseWord(word, doc);
            }
        }
    }
}
