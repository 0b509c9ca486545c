/*
 * Fills Word templates for refusal decisions on attraction statements and builds the service
 * phrase those decisions quote. The public PrintAnswerrAttractionInReceivingNegativeDecision
 * switches the static PrintHelper and WordHelper into service mode, opens Word and loads a
 * template. It then passes the open application and document to a private filler and releases both
 * in its finally block. Each filler writes applicant, identity and status values into named
 * placeholders through WordHelper.SetTemplate, then returns the document as bytes from
 * WordHelper.GetBytesDoc. The fillers never release Word themselves, so whoever opened it must do
 * so.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.Core.Data.ArchiveStorage;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Fills the general refusal template for an attraction statement. The word application and
        /// doc belong to the caller, which must release them after this returns or throws. Any
        /// failure, including one from GetBytesDoc, is rethrown as a single Exception that carries
        /// the original as InnerException.
        /// </summary>
        private static byte[] PrintAnswerAttractionNegativeMoscowCommon(object word, object doc, EPGUAttractionStatement statement, EPGUStatementStatus status)
        {
            try
            {
                // When TemplatesType is "2" and no document was loaded,
                // PrintHelper.NotLoadTemplateInOpenOffice is called with the current service flag
                // before any placeholder is touched.
                if (WordHelper.TemplatesType.Equals("2") && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }

                // An empty field is written as a single space rather than an empty string, and
                // every optional field below follows this convention; the claim number is trimmed.
                WordHelper.SetTemplate(doc, word, "NUMBER", !string.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");

                string fullName = " ";
                // Only a physical person with a surname or first name takes this branch; an entity
                // prints its own name.
                if (statement.IsPhysical && (!string.IsNullOrEmpty(statement.PhysicalSurname) || !string.IsNullOrEmpty(statement.PhysicalFirstname)))
                {
                    // Parts are joined with single spaces and the result is trimmed, so a missing
                    // middle name leaves no trailing space: "Surname Name " becomes "Surname
                    // Name". A physical person with both surname and first name empty falls
                    // through to JuridicalName.
                    fullName = string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!string.IsNullOrEmpty(statement.JuridicalName))
                {
                    fullName = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", fullName);

                string ogrn = " ";
                // A legal entity prints JuridicalOgrn; otherwise an individual entrepreneur (group
                // IP) prints PhysicalOgrn; any other case gets a single space.
                if (!statement.IsPhysical && !string.IsNullOrEmpty(statement.JuridicalOgrn))
                {
                    ogrn = statement.JuridicalOgrn;
                }
                else if (statement.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP && !string.IsNullOrEmpty(statement.PhysicalOgrn))//ИП
                {
                    ogrn = statement.PhysicalOgrn;
                }
                WordHelper.SetTemplate(doc, word, "OGRN", ogrn);

                // These statement fields go straight into the template without the single-space
                // substitution used above.
                WordHelper.SetTemplate(doc, word, "NAME", statement.AttractionMark);

                WordHelper.SetTemplate(doc, word, "WORKNUMBER", statement.WorkNumber);

                WordHelper.SetTemplate(doc, word, "TYPE", statement.AttractionMarkGroup);

                WordHelper.SetTemplate(doc, word, "InstallationPosition", statement.AttractionInstallationPositionName);

                WordHelper.SetTemplate(doc, word, "InstallationPositionAddress", statement.AttractionInstallationPositionAddress);

                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);

                WordHelper.SetTemplate(doc, word, "NUMBER", !string.IsNullOrEmpty(statement.CustomClaimNumber) ? statement.CustomClaimNumber.Trim() : " ");
                // The service phrase comes from GetServiceStringAttractionMoscow and depends on
                // statement.ServiceCode.
                WordHelper.SetTemplate(doc, word, "SERVICE", GetServiceStringAttractionMoscow(statement));
                // CAUSE takes the trimmed status note. STATUSNOTE puts a line break before the
                // trimmed additional note so that it starts on its own line. Both fall back to a
                // single space when empty.
                WordHelper.SetTemplate(doc, word, "CAUSE", !string.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !string.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " ");

                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги Аттракционы! ", ex);
            }

        }

        /// <summary>
        /// Sets PrintHelper.IsService and WordHelper.IsService to true and points
        /// WordHelper.TemplateFolder at the DefaultPathTemplatesPrint configuration value; these
        /// are shared static settings, and this method does not reset them. It opens the
        /// Print77NoticeOfFailureInReceivingDocumentsCar template and leaves the filling to
        /// PrintAnswerAttractionNegativeInReceivingDocumentsMoscowCommon.
        /// </summary>
        public static byte[] PrintAnswerrAttractionInReceivingNegativeDecision(EPGUAttractionStatement statement, EPGUStatementStatus status)
        {
            object word = null;
            object doc = null;

            try
            {
                PrintHelper.IsService = true;
                WordHelper.IsService = true;
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                // Word must be open before GetDoc, which takes word by ref, so its value can
                // change. Both variables start as null so the finally block can release whatever
                // was created, even when an earlier step throws.
                word = WordHelper.OpenWorkbook();
                doc = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureInReceivingDocumentsCar, ref word, null, true);
                return PrintAnswerAttractionNegativeInReceivingDocumentsMoscowCommon(word, doc, statement, status);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги Аттракционы! ", ex);
            }
            finally
            {
                // Runs on success and failure alike, after the returned bytes have been produced.
                WordHelper.ReleaseWord(word, doc);
            }
        }

        /// <summary>
        /// Fills the template for refusing to accept documents: applicant name, an identity line,
        /// postal address, portal id, statement date and the refusal cause. Like the general
        /// filler, it leaves releasing Word to the caller and wraps any error.
        /// </summary>
        private static byte[] PrintAnswerAttractionNegativeInReceivingDocumentsMoscowCommon(object word, object doc, EPGUAttractionStatement statement, EPGUStatementStatus status)
        {
            try
            {
                if (WordHelper.TemplatesType.Equals("2") && doc == null)
                {
                    PrintHelper.NotLoadTemplateInOpenOffice(WordHelper.IsService);
                }

                string fullName = " ";
                if (statement.IsPhysical && (!string.IsNullOrEmpty(statement.PhysicalSurname) || !string.IsNullOrEmpty(statement.PhysicalFirstname)))
                {
                    fullName = string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename).Trim();
                }
                else if (!string.IsNullOrEmpty(statement.JuridicalName))
                {
                    fullName = statement.JuridicalName;
                }
                WordHelper.SetTemplate(doc, word, "FULLNAME", fullName);

                string identityDocument = " ";
                // The identity line is chosen by priority. A legal entity with OGRN or INN prints
                // "ОГРН x ИНН y". An individual entrepreneur with OGRNIP or INN prints "ОГРНИП x
                // ИНН y". Otherwise a person with an identity document number prints its type,
                // number and issue date; failing all of these, a single space. A missing number
                // leaves its slot empty, so INN 123 alone gives "ОГРН  ИНН 123".
                if (!statement.IsPhysical && (!string.IsNullOrEmpty(statement.JuridicalOgrn) || !string.IsNullOrEmpty(statement.JuridicalInn)))//ЮЛ
                {
                    identityDocument = string.Format("ОГРН {0} ИНН {1}", statement.JuridicalOgrn, statement.JuridicalInn);
                }
                //ИП
                else if (statement.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP && (!string.IsNullOrEmpty(statement.PhysicalOgrn) || !string.IsNullOrEmpty(statement.PhysicalInn)))
                {
                    identityDocument = string.Format("ОГРНИП {0} ИНН {1}", statement.PhysicalOgrn, statement.PhysicalInn);
                }
                else if (!string.IsNullOrEmpty(statement.PhysicalIdentityDocumentNumber))
                {
                    // The document type name is looked up by code through a new
                    // IdentityDocumentTypeDAO with its own UnitOfWork(false). With no type code,
                    // or a code that is not found, typeName is null and the line begins with a
                    // space before the number.
                    IdentityDocumentTypeDAO identityDocumentTypeDAO = new IdentityDocumentTypeDAO(new UnitOfWork(false));
                    var type = statement.PhysicalIdentityDocumentType.HasValue ? identityDocumentTypeDAO.GetByCode(statement.PhysicalIdentityDocumentType.Value) : null;
                    string typeName = type == null ? null : type.Name;
                    identityDocument = string.Format("{0} {1}, выдан {2:dd.MM.yyyy}", typeName, statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssueDate);
                }
                WordHelper.SetTemplate(doc, word, "IDENTITYDOCUMENT", identityDocument);

                string personAddress = " ";
                if (!statement.IsPhysical)
                {
                    // The first four parts are always joined with commas, while the last five are
                    // joined and trimmed of commas at both ends only as a group. Example: empty
                    // village, street "S", house "5", and empty building and apartment give
                    // ",S,5,,", trimmed to "S,5". Empty leading parts such as index or district
                    // still leave their commas.
                    personAddress = statement.JuridicalIndex + "," +
                                      statement.JuridicalDistrict + "," +
                                      statement.JuridicalRegionDistrict + "," +
                                      statement.JuridicalCity + "," +
                                      (statement.JuridicalVillage + "," +
                                      statement.JuridicalStreet + "," +
                                      statement.JuridicalHouseNumber + "," +
                                      statement.JuridicalBuilding + "," +
                                      statement.JuridicalApartmentNumber).Trim(',');
                }
                else
                {
                    personAddress = statement.PhysicalIndex + "," +
                                    statement.PhysicalDistrict + "," +
                                    statement.PhysicalRegionDistrict + "," +
                                    statement.PhysicalCity + "," +
                                    (statement.PhysicalVillage + "," +
                                    statement.PhysicalStreet + "," +
                                    statement.PhysicalHouseNumber + "," +
                                    statement.PhysicalBuilding + "," +
                                    statement.PhysicalApartmentNumber).Trim(',');
                }
                WordHelper.SetTemplate(doc, word, "PERSONADDRESS", !string.IsNullOrEmpty(personAddress) ? personAddress : " ");

                WordHelper.SetTemplate(doc, word, "PGUID", statement.PguId);
                // The statement date is formatted dd.MM.yyyy.
                WordHelper.SetTemplate(doc, word, "STATEMENTDATE", string.Format("{0:dd.MM.yyyy}", statement.StatementDate));

                WordHelper.SetTemplate(doc, word, "CAUSE", !string.IsNullOrEmpty(status.Note) ? status.Note.Trim() : " ");
                WordHelper.SetTemplate(doc, word, "STATUSNOTE", !string.IsNullOrEmpty(status.AdditionalNote) ? Environment.NewLine + status.AdditionalNote.Trim() : " ");

                return WordHelper.GetBytesDoc(word, doc);
            }
            catch (Exception ex)
            {
                throw new Exception("Ошибка при заполнении шаблона решения Отказа в оказани услуги Аттракционы! ", ex);
            }
        }

        /// <summary>
        /// Builds the phrase for the SERVICE placeholder from ServiceCode. Registration and renewal
        /// cite the factory WorkNumber. Deregistration, temporary registration, certificate
        /// duplicate and information certificate cite the plate Grz. The plate duplicate is fixed
        /// text, and any other code gives a single space.
        /// </summary>
        public static string GetServiceStringAttractionMoscow(EPGUAttractionStatement statement)
        {
            // Group and mark are joined with ", " and only commas are trimmed, so a null group
            // with mark "M" gives " M". A missing mark leaves "Group, " unchanged because its last
            // character is a space.
            string aa = (statement.AttractionMarkGroup + ", " + statement.AttractionMark).Trim(',');
            switch (statement.ServiceCode)
            {
                case "AttractionRegistration"://Постановка на учет
                    return "государственной регистрации аттракциона " + aa + ", заводской номер " + statement.WorkNumber;

                case "AttractionRegistrationRenew"://Возобновление
                    return "возобновлении государственной регистрации аттракциона " + aa + ", заводской номер " + statement.WorkNumber;

                case "AttractionDeregistration"://Снятие с учета
                    return "прекращении государственной регистрации аттракциона " + aa + ", государственный регистрационный знак № " + statement.Grz;

                case "AttractionTempRegistration"://Временная
                    return "временной государственной регистрации по месту пребывания ранее зарегистрированного аттракциона " + aa + ", государственный регистрационный знак № " + statement.Grz;

                case "AttractionRegistrationSvrDuplicate"://Дубликат
                    // The certificate duplicate also quotes SvrSerie and SvrNumber before the
                    // attraction.
                    return "выдаче дубликата свидетельства о государственной регистрации сер. " + statement.SvrSerie + " № " + statement.SvrNumber + " аттракциона " + aa + ", государственный регистрационный знак № " + statement.Grz;

                case "AttractionRegistrationGrzDuplicate"://Дубликат
                    return "выдаче государственного регистрационного знака взамен утраченного или пришедшего в негодность.";

                case "AttractionRegistrationInfo"://Справка о совершенных регистрационных действиях в отношении аттракциона
                    return "выдаче справки о совершенных регистрационных действиях в отношении аттракциона " + aa + ", государственный регистрационный знак № " + statement.Grz;

                default:
                    return " ";
            }
        }
    }
}
