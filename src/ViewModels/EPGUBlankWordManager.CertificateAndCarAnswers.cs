/*
 * Produces filled decision notices, returned as byte arrays, for approvals and refusals on
 * certificate, car registration and car checkup statements. Each public method switches WordHelper
 * into service mode and points its template folder at the DefaultPathTemplatesPrint setting. It
 * then opens the application object and a template chosen by a PrintTypeConsts value, and hands
 * both to a private fill method. A fill method writes placeholder values such as FULLNAME,
 * IDENTITYDOCUMENT, CAUSE and PGUID through WordHelper.SetTemplate and reads the result back with
 * GetBytesDoc. The settings are static on WordHelper, so they are set before the template is
 * opened, and the finally block releases the objects after the bytes have been taken. The fill
 * methods here wrap their failures, and the public methods wrap them again, keeping each original
 * as the inner exception.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        #region PrintAnswerNegativeCertificate

        /// <summary>
        /// Fills the certificate refusal template from the applicant's physical fields only; there
        /// is no juridical branch. Every missing text value becomes a single space, while PguId is
        /// written as it stands. Any failure, including one from SetTemplate, is rethrown with the
        /// refusal message and the original as InnerException.
        /// </summary>
        private static byte[] PrintAnswerCertificateNegativeMoscowCommon(Object word, Object doc, EPGUCertificateIssueStatement statement, EPGUStatementStatus status)
        {
            try
            {
                // When the template type setting is "2" and no document object was obtained, the
                // PrintHelper call runs before any placeholder is touched, using the current
                // WordHelper.IsService value.
                if (WordHelper.TemplatesType.Equals("2") && doc == null) { PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService); }
                // The claim number is trimmed, so surrounding spaces from input never reach the
                // notice.
                WordHelper.SetTemplate(doc, word, "NUMBER", !String.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                // FULLNAME is built when a surname or first name is present, and Trim removes only
                // the outer spaces. For surname "A", first name "B" and no middle name, the format
                // gives "A B " and then "A B". With only a surname and a middle name, the inner
                // double space stays: "A  C".
                WordHelper.SetTemplate(doc, word, "FULLNAME", (!String.IsNullOrEmpty(statement.PhysicalSurname) || !String.IsNullOrEmpty(statement.PhysicalFirstname)) ? String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim() : " ");
                // The lookup runs even when no document number is filled in. The type name comes
                // back null when the type is empty or its code is not found, and String.Format
                // prints null as empty text.
                String identityDocument = statement.PhysicalIdentityDocumentType.HasValue ? new DAL.NSI.IdentityDocumentTypeDAO(new DAL.Common.UnitOfWork(false)).GetByCode(statement.PhysicalIdentityDocumentType.Value)?.Name : null;
                // IDENTITYDOCUMENT depends only on the document number. With number "123" and no
                // type name, the text is " 123, выдан " followed by the issue date as two-digit
                // day, two-digit month and four-digit year. Nothing is trimmed, so the leading
                // space stays.
                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", !String.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber) ? String.Format("{0} {1}, выдан {2:dd.MM.yyyy}", identityDocument, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssueDate) : " ");
                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                WordHelper.SetTemplate(doc, word, "NUMBER", !String.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "CAUSE", !String.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                // The additional note is prefixed with a line break, so it starts on its own line
                // after the template text before the placeholder; without a note only a space is
                // written.
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !String.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " "); ;

                // GetBytesDoc reads the filled document back as bytes; word and doc stay owned by
                // the caller, which must release them.
                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги УТМ! ", ex);
            }
        }
        #endregion

        #region PrintAnswerPositive

        /// <summary>
        /// Builds the positive-decision notice for any IEPGUStatement and prints the given
        /// inspectorate's address on it.
        /// </summary>
        public static Byte[] PrintAnswerPositive(Core.Data.Domain.EPGU.IEPGUStatement statement, EPGUStatementStatus status, Inspectorate inspectorate)
        {
            // app and doc start as null, so the finally block can hand ReleaseWord whatever was
            // assigned, even if opening fails part way through.
            Object app = null;
            Object doc = null;
            try
            {
                // IsService and TemplateFolder are static WordHelper settings. They are set here,
                // before OpenWorkbook and GetDoc, and stay set after this method returns.
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                app = WordHelper.OpenWorkbook();
                // GetDoc takes app by ref and may replace it, so the finally block releases the
                // current object, not necessarily the one OpenWorkbook returned.
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfPositiveCertificate, ref app, subject: true);
                // The bytes are produced inside try, so ReleaseWord in finally runs only after
                // they exist, and it still runs when filling throws.
                return PrintAnswerPositiveMoscowCommon(app, doc, statement, status, inspectorate);
            }
            catch (Exception ex)
            {
                // A failure in the fill method arrives already wrapped, so the caller sees this
                // message, then the fill message as InnerException, then the original error.
                throw new Exception("Ошибка при получении заполненого шаблона Положительного решения! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(app, doc);
            }
        }

        /// <summary>
        /// Fills only FULLNAME, IDENTITYDOCUMENT and INSPECTORATEADDRESS. It chooses between
        /// physical and juridical data for both the name and the identification.
        /// </summary>
        private static byte[] PrintAnswerPositiveMoscowCommon(Object word, Object doc, Core.Data.Domain.EPGU.IEPGUStatement statement, EPGUStatementStatus status, Inspectorate inspectorate)
        {
            try
            {
                if (WordHelper.TemplatesType.Equals("2") && doc == null) { PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService); }
                var fullname = " ";
                // A physical applicant needs a surname or first name. Otherwise, or when
                // IsPhysical is not true, JuridicalName is used if set, and the field stays a
                // single space when neither applies.
                if (statement.IsPhysical == true && (!String.IsNullOrEmpty(statement.PhysicalSurname) || !String.IsNullOrEmpty(statement.PhysicalFirstname)))
                {
                    fullname = String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!String.IsNullOrEmpty(statement.JuridicalName))
                {
                    fullname = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", fullname);
                var identiffy = " ";
                // Identification is picked in order: juridical OGRN and INN, then OGRNIP and INN
                // when PhysicalPersonGroup equals PhysicalPersonTypeConsts.IP, then the identity
                // document. A legal entity with neither OGRN nor INN falls through to the later
                // branches. Missing parts print empty: OGRN "1" without INN gives "ОГРН 1 ИНН ".
                if (statement.IsPhysical == false && (!String.IsNullOrEmpty(statement.JuridicalOgrn) || !String.IsNullOrEmpty(statement.JuridicalInn)))
                {
                    identiffy = String.Format("ОГРН {0} ИНН {1}", statement.JuridicalOgrn, statement.JuridicalInn);
                }
                else if (statement.PhysicalPersonGroup == Core.Data.Consts.PhysicalPersonTypeConsts.IP && (!String.IsNullOrEmpty(statement.PhysicalOgrn) || !String.IsNullOrEmpty(statement.PhysicalInn)))
                {
                    identiffy = String.Format("ОГРНИП {0} ИНН {1}", statement.PhysicalOgrn, statement.PhysicalInn);
                }
                else if (!String.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber))
                {
                    // Here the type lookup runs only when this branch is reached, unlike the
                    // certificate fills, which look up the type before checking the number. Each
                    // lookup creates its own DAO and UnitOfWork.
                    String identifyDocument = statement.PhysicalIdentityDocumentType.HasValue ? new DAL.NSI.IdentityDocumentTypeDAO(new DAL.Common.UnitOfWork(false)).GetByCode(statement.PhysicalIdentityDocumentType.Value)?.Name : null;
                    identiffy = String.Format("{0} {1}, выдан {2:dd.MM.yyyy}",
                        identifyDocument,
                        statement.PhysicalIdentityDocumentNumber,
                        statement.PhysicalIdentityDocumentIssueDate);
                }

                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", identiffy);

                // The address is written as given, with no single-space fallback. A null
                // inspectorate makes this line throw, and the exception is wrapped below.
                WordHelper.SetTemplate(doc, word, "INSPECTORATEADDRESS", inspectorate.Address);

                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона Положительного решения! ", ex);
            }
        }
        #endregion

        #region PrintAnswerNegativeCar

        /// <summary>
        /// Builds the car registration refusal from the Print77NoticeOfFailureCar template;
        /// opening, filling and release follow the same order as PrintAnswerPositive.
        /// </summary>
        public static Byte[] PrintAnswerNegativeCar(EPGUCarRegistrationStatement statement, EPGUStatementStatus status)
        {
            Object app = null;
            Object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                app = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureCar, ref app, subject: true);
                return PrintAnswerCarNegativeMoscowCommon(app, doc, statement, status);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(app, doc);
            }
        }

        /// <summary>
        /// Fills NUMBER, FULLNAME, IDENTITYDOCUMENT, PGUID, CAUSE and STATUSNOTE. IsPhysical is
        /// tested directly here, so the juridical name and OGRN branches are used only when it is
        /// false.
        /// </summary>
        private static byte[] PrintAnswerCarNegativeMoscowCommon(Object word, Object doc, EPGUCarRegistrationStatement statement, EPGUStatementStatus status)
        {
            try
            {
                if (WordHelper.TemplatesType.Equals("2") && doc == null) { PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService); }
                WordHelper.SetTemplate(doc, word, "NUMBER", !String.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                var fullname = " ";
                if (statement.IsPhysical && (!String.IsNullOrEmpty(statement.PhysicalSurname) || !String.IsNullOrEmpty(statement.PhysicalFirstname)))
                {
                    fullname = String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!String.IsNullOrEmpty(statement.JuridicalName))
                {
                    fullname = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", fullname);
                var identiffy = " ";
                if (!statement.IsPhysical && (!String.IsNullOrEmpty(statement.JuridicalOgrn) || !String.IsNullOrEmpty(statement.JuridicalInn)))
                {
                    identiffy = String.Format("ОГРН {0} ИНН {1}", statement.JuridicalOgrn, statement.JuridicalInn);
                }
                else if (statement.PhysicalPersonGroup == Core.Data.Consts.PhysicalPersonTypeConsts.IP && (!String.IsNullOrEmpty(statement.PhysicalOgrn) || !String.IsNullOrEmpty(statement.PhysicalInn)))
                {
                    // Only this refusal puts a line break between the OGRNIP and INN parts. OGRNIP
                    // "1" and INN "2" give "ОГРНИП 1", a new line, then "ИНН 2"; the other fills
                    // keep both parts on one line.
                    identiffy = String.Format("ОГРНИП {0}{1}ИНН {2}", statement.PhysicalOgrn, Environment.NewLine, statement.PhysicalInn);
                }
                else if (!String.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber))
                {
                    // As elsewhere, an empty document type prints no type name.
                    String identifyDocument = statement.PhysicalIdentityDocumentType.HasValue ? new DAL.NSI.IdentityDocumentTypeDAO(new DAL.Common.UnitOfWork(false)).GetByCode(statement.PhysicalIdentityDocumentType.Value)?.Name : null;
                    identiffy = String.Format("{0} {1}, выдан {2:dd.MM.yyyy}",
                        identifyDocument,
                        statement.PhysicalIdentityDocumentNumber,
                        statement.PhysicalIdentityDocumentIssueDate);
                }

                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", identiffy);

                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                WordHelper.SetTemplate(doc, word, "NUMBER", !String.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "CAUSE", !String.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !String.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " "); ;

                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
        }

        #endregion
        #region PrintAnswerNegativeCarInReceivingDocument

        /// <summary>
        /// Builds the notice refusing to accept documents for car registration from the
        /// Print77NoticeOfFailureInReceivingDocumentsCar template.
        /// </summary>
        public static Byte[] PrintAnswerNegativeCarInReceivingDocuments(EPGUCarRegistrationStatement statement, EPGUStatementStatus status)
        {
            Object app = null;
            Object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                app = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureInReceivingDocumentsCar, ref app, subject: true);
                return PrintAnswerCarNegativeInReceivingDocumentsMoscowCommon(app, doc, statement, status);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(app, doc);
            }
        }

        /// <summary>
        /// Like the car refusal fill, but it adds PERSONADDRESS and STATEMENTDATE and does not
        /// write NUMBER.
        /// </summary>
        private static byte[] PrintAnswerCarNegativeInReceivingDocumentsMoscowCommon(Object word, Object doc, EPGUCarRegistrationStatement statement, EPGUStatementStatus status)
        {
            try
            {
                if (WordHelper.TemplatesType.Equals("2") && doc == null) { PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService); }
                var fullname = " ";
                if (statement.IsPhysical && (!String.IsNullOrEmpty(statement.PhysicalSurname) || !String.IsNullOrEmpty(statement.PhysicalFirstname)))
                {
                    fullname = String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!String.IsNullOrEmpty(statement.JuridicalName))
                {
                    fullname = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", fullname);
                var identiffy = " ";
                if (!statement.IsPhysical && (!String.IsNullOrEmpty(statement.JuridicalOgrn) || !String.IsNullOrEmpty(statement.JuridicalInn)))
                {
                    identiffy = String.Format("ОГРН {0} ИНН {1}", statement.JuridicalOgrn, statement.JuridicalInn);
                }
                else if (statement.PhysicalPersonGroup == Core.Data.Consts.PhysicalPersonTypeConsts.IP && (!String.IsNullOrEmpty(statement.PhysicalOgrn) || !String.IsNullOrEmpty(statement.PhysicalInn)))
                {
                    identiffy = String.Format("ОГРНИП {0} ИНН {1}", statement.PhysicalOgrn, statement.PhysicalInn);
                }
                else if (!String.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber))
                {
                    String identifyDocument = statement.PhysicalIdentityDocumentType.HasValue ? new DAL.NSI.IdentityDocumentTypeDAO(new DAL.Common.UnitOfWork(false)).GetByCode(statement.PhysicalIdentityDocumentType.Value)?.Name : null;
                    identiffy = String.Format("{0} {1}, выдан {2:dd.MM.yyyy}",
                        identifyDocument,
                        statement.PhysicalIdentityDocumentNumber,
                        statement.PhysicalIdentityDocumentIssueDate);
                }

                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", identiffy);

                var personAddress = " ";
                // A legal entity's address comes from the juridical fields and any other
                // applicant's from the physical fields; both branches are built the same way.
                if (!statement.IsPhysical)
                {
                    // The first four parts are always joined with commas, and only the tail from
                    // village to apartment has its leading and trailing commas trimmed. Index "1",
                    // empty districts, city "C", street "S", house "2" and the rest empty give
                    // "1,,,C," plus ",S,2,," trimmed to "S,2", so the result is "1,,,C,S,2". Empty
                    // parts inside the tail keep their commas, so village "V" and house "2" with
                    // no street give "V,,2".
                    personAddress = statement.JuridicalIndex + "," + statement.JuridicalDistrict
                                + "," + statement.JuridicalRegionDistrict
                                + "," + statement.JuridicalCity
                                + "," + (statement.JuridicalVillage + "," + statement.JuridicalStreet
                                + "," + statement.JuridicalHouseNumber + "," + statement.JuridicalBuilding
                                + "," + statement.JuridicalApartmentNumber).Trim(',');
                }
                else
                {
                    personAddress = statement.PhysicalIndex + "," + statement.PhysicalDistrict
                               + "," + statement.PhysicalRegionDistrict
                               + "," + statement.PhysicalCity
                               + "," + (statement.PhysicalVillage + "," + statement.PhysicalStreet
                               + "," + statement.PhysicalHouseNumber + "," + statement.PhysicalBuilding
                               + "," + statement.PhysicalApartmentNumber).Trim(',');
                }
                WordHelper.SetTemplate(doc, word, "PERSONADDRESS",
                !String.IsNullOrEmpty(personAddress) ? personAddress : " ");
                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                // The statement date uses the same day.month.year layout as the identity document
                // issue date.
                WordHelper.SetTemplate(doc, word, "STATEMENTDATE", String.Format("{0:dd.MM.yyyy}", statement.StatementDate));
                WordHelper.SetTemplate(doc, word, "CAUSE", !String.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !String.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " "); ;

                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
        }

        #endregion
        #region PrintAnswerNegativeCertificateInReceivingNegativeDecision
        /// <summary>
        /// Builds the notice refusing to accept documents for a certificate statement, using the
        /// Print77NoticeOfFailureInReceivingDocumentsCertificate template and the same open, fill
        /// and release order.
        /// </summary>
        public static byte[] PrintAnswerCertificateInReceivingNegativeDecision(EPGUCertificateIssueStatement statement, EPGUStatementStatus status)
        {
            Object app = null;
            Object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                app = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureInReceivingDocumentsCertificate, ref app, subject: true);
                return PrintAnswerCertificateInReceivingNegativeMoscowCommon(app, doc, statement, status);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в приеме документов УТМ! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(app, doc);
            }

        }

        /// <summary>
        /// Fills NUMBER, FULLNAME, IDENTITYDOCUMENT, PGUID, CAUSE and STATUSNOTE from the physical
        /// fields only, so FULLNAME is blank unless a surname or first name is set.
        /// </summary>
        private static byte[] PrintAnswerCertificateInReceivingNegativeMoscowCommon(Object word, Object doc, EPGUCertificateIssueStatement statement, EPGUStatementStatus status)
        {
            try
            {
                if (WordHelper.TemplatesType.Equals("2") && doc == null) { PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService); }
                WordHelper.SetTemplate(doc, word, "NUMBER", !String.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                // The name format and trimming are the same as in the certificate refusal: outer
                // spaces go, while inner gaps from missing parts remain.
                WordHelper.SetTemplate(doc, word, "FULLNAME", (!String.IsNullOrEmpty(statement.PhysicalSurname) || !String.IsNullOrEmpty(statement.PhysicalFirstname)) ? String.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim() : " ");
                // The lookup is done before the number check; an empty PhysicalIdentityDocumentType
                // gives no type name.
                String identityDocument = statement.PhysicalIdentityDocumentType.HasValue ? new DAL.NSI.IdentityDocumentTypeDAO(new DAL.Common.UnitOfWork(false)).GetByCode(statement.PhysicalIdentityDocumentType.Value)?.Name : null;
                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", !String.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber) ? String.Format("{0} {1}, выдан {2:dd.MM.yyyy}", identityDocument, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssueDate) : " ");
                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                // The refusal reason comes from the status note, trimmed, or a single space when
                // there is none.
                WordHelper.SetTemplate(doc, word, "CAUSE", !String.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !String.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " "); ;

                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в приеме документов УТМ! ", ex);
            }
        }
        #endregion

        #region PrintAnswerNegativeCheckupInReceivingNegativeDecision

        /// <summary>
        /// Builds the notice refusing to accept documents for a car checkup statement from the
        /// Print77NoticeOfFailureInReceivingDocumentsCheckup template. It is filled by
        /// PrintAnswerCheckupInReceivingNegativeDecisionMoscowCommon and released in finally like
        /// the other public methods.
        /// </summary>
        public static byte[] PrintAnswerCheckupInReceivingNegativeDecision(EPGUCarCheckupStatement statement, EPGUStatementStatus status)
        {
            Object app = null;
            Object doc = null;
            try
            {
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                app = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureInReceivingDocumentsCheckup, ref app, subject: true);
                return PrintAnswerCheckupInReceivingNegativeDecisionMoscowCommon(app, doc, statement, status);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги Регистрации! ", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(app, doc);
            }

        }
        #endregion
    }
}
