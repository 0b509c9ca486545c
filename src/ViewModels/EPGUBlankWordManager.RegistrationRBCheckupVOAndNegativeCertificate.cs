/*
 * Fills Word templates for three printed forms by sending marker/value pairs to
 * WordHelper.SetTemplate. PrintRegistrationRB works on a document the caller has already opened:
 * it fills vehicle, insurance, contract, payment, inspector and owner/representative markers, then
 * releases it. PrintCarCheckupStatementVO opens its own template and picks one of three applicant
 * layouts, blanking the markers of the other two. It then adds representative and date markers
 * before releasing Word. PrintAnswerNegativeCertificate switches WordHelper into service mode,
 * opens the refusal-notice template and returns the bytes from
 * PrintAnswerCertificateNegativeMoscowCommon, releasing Word in a finally block.
 */
using System;
using System.Linq;

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.DAL.EPGU.Consts;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Platform.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Описывает классы для управления бланками
    /// </summary>
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Произволит заполнение шаблона предварительно установленными данными. Шаблон должен быть открыт
        /// </summary>
        /// <param name="doc">Документ</param>
        /// <param name="word">Файл шаблона</param>
        /// <param name="statement">данные заявления для экспертизы</param>
        /// <param name="inspector">данные пользователя</param>
        /// <param name="inspectorate">данные ЭРС</param>
        /// <param name="EPGUOwnershipDocumentCollection">данные коллекции Договоров купли продажи</param>
        /// <param name="physicalIdentityDocumentType"></param>
        /// <param name="empoweredIdentityDocumentType"></param>
        public static void PrintRegistrationRB(Object doc, Object word,
            EPGUCarRegistrationStatement statement, Platform.Core.Data.Inspector inspector, Platform.Core.Data.Inspectorate inspectorate,
            DocumentObservableCollection<EPGUOwnershipDocument> EPGUOwnershipDocumentCollection,
            IdentityDocumentType physicalIdentityDocumentType,
            IdentityDocumentType empoweredIdentityDocumentType)
        {
            //Инспекция
            WordHelper.SetTemplate(doc, word, "INSP_NAME", inspectorate.ShortPrintName);
            //Марка ТС
            WordHelper.SetTemplate(doc, word, "MARK", statement.Mark != null ? statement.Mark : String.Empty);
            //Модель
            WordHelper.SetTemplate(doc, word, "MODEL", statement.CarName != null ? statement.CarName : String.Empty);
            //Заводской номер кузово
            WordHelper.SetTemplate(doc, word, "ZAVOD_NUM", statement.WorkNumber != null ? statement.WorkNumber : String.Empty);
            //Номер двигателя 
            WordHelper.SetTemplate(doc, word, "ENGINE_NUM", statement.EngineNumber != null ? statement.EngineNumber : String.Empty);
            //Номер мостов
            WordHelper.SetTemplate(doc, word, "MOST_NUM", statement.MainAxleNumber != null ? statement.MainAxleNumber : String.Empty);
            //Номер коробки передач
            WordHelper.SetTemplate(doc, word, "KPP_NUM", statement.TransmissionNumber != null ? statement.TransmissionNumber : String.Empty);
            // Цвет
            WordHelper.SetTemplate(doc, word, "COLOR", statement.Color != null ? statement.Color : String.Empty);
            //  Год выпуска
            WordHelper.SetTemplate(doc, word, "OUTPUT_YEAR", statement.IssueYear != null ? statement.IssueYear : String.Empty);
            // Vin
            WordHelper.SetTemplate(doc, word, "VIN", statement.VIN != null ? statement.VIN : String.Empty);
            // Госномер
            WordHelper.SetTemplate(doc, word, "GOSNUM", statement.Grz != null ? statement.Grz : String.Empty);
            // ПТС
            WordHelper.SetTemplate(doc, word, "PSM", string.IsNullOrWhiteSpace(statement.PsmSerie) || string.IsNullOrWhiteSpace(statement.PsmNumber) ?
                String.Empty : statement.PsmSerie + " " + statement.PsmNumber.PadLeft(6, '0'));
            //ПТС Передоставленный
            WordHelper.SetTemplate(doc, word, "PSM_PRESENT", string.IsNullOrWhiteSpace(statement.PsmSerie) || string.IsNullOrWhiteSpace(statement.PsmNumber) ?
               String.Empty : statement.PsmSerie + " " + statement.PsmNumber.PadLeft(6, '0'));
            // СВР старый
            WordHelper.SetTemplate(doc, word, "SW_OLD", string.IsNullOrWhiteSpace(statement.SvrSerie) || string.IsNullOrWhiteSpace(statement.SvrNumber) ?
                String.Empty : "СВР : " + statement.SvrSerie + " " + statement.SvrNumber.PadLeft(6, '0'));
            //ОСАГО // договор ОСАГО.
            string osagoType = String.Empty;
            // Starts empty and is appended to once below, so it ends up holding only the formatted
            // insurance text.
            string osagoNumber = String.Empty;
            // The insurer name goes into the "выдан" part of the insurance line as it stands; a
            // null name formats as nothing.
            string fullnameOsago = statement.OsagoInsuranceCompany;
            // Built even when serie or number are null; string concatenation turns nulls into
            // empty text. For example, serie "AB" and number "123" give "серия AB № 123".
            osagoType = "серия " + statement.OsagoSerie + " № " + statement.OsagoNumber;
            // Produces text with a leading space, such as " серия AB № 123, с 01.02.2020 г., выдан
            // X" for start date 01.02.2020 and insurer X; a null start date formats as an empty
            // date part.
            osagoNumber += string.Format(" {0}, с {1:dd.MM.yyyy} г., выдан {2}", osagoType, statement.OsagoStartDate, fullnameOsago);
            // Only a non-empty OsagoSerie decides whether the insurance line is printed; an empty
            // OsagoNumber alone does not suppress it.
            WordHelper.SetTemplate(doc, word, "OSAGO", !String.IsNullOrEmpty(statement.OsagoSerie) ? osagoNumber : String.Empty);

            // СДЕЛКА
            string contract = string.Empty;
            // With no ownership documents the loop is skipped and the SZ marker receives an empty
            // string.
            if (statement.EPGUOwnershipDocument.Count > 0)
            {
                // Each document's sentence is appended directly after the previous one, so several
                // contracts end up in one marker value.
                foreach (EPGUOwnershipDocument item in statement.EPGUOwnershipDocument)
                {
                    // The number is prefixed with " №" only when it is not blank, so a contract
                    // numbered "15" gives "Договор купли-продажи  №15 …" and an unnumbered one
                    // leaves that slot empty. The date is passed through DateHelper.GetDate before
                    // the dd.MM.yyyy format is applied.
                    contract += string.Format("Договор купли-продажи {1} дата заключения {3:dd.MM.yyyy г.} заключен с {2}", 
                        item.OwnershipDocumentType,
                        string.IsNullOrWhiteSpace(item.Number) ? string.Empty : " №" + item.Number,
                        item.Issued,
                        IS.GTNExpert.Platform.Common.DateHelper.GetDate(item.IssueDate));
                }
            }
            // Written after the loop so the marker gets the full concatenation of all contracts in
            // one call.
            WordHelper.SetTemplate(doc, word, "SZ", contract);

            //Оплата
            String pay = String.Empty;
            // A receipt line is printed only when a payment number exists and the payment type is
            // 2. Any other type, or a blank number, leaves RECEIPT empty.
            if (!String.IsNullOrEmpty(statement.PaymentNumber))
            {
                if (statement.PaymentType == 2)
                {
                    // For payment number "123" this yields "Квитанция № 123".
                    pay = String.Format("Квитанция № " + statement.PaymentNumber);
                }
            }
            // Always called, so the marker is replaced even when no receipt text was built.
            WordHelper.SetTemplate(doc, word, "RECEIPT", pay);
            // Выдан гос номер
            WordHelper.SetTemplate(doc, word, "GRZ_ISSUED", statement.Grz != null ? statement.Grz : String.Empty);
            // The registration plate is sent to GRZ_ISSUED first. A non-null transit number is
            // then sent to the same marker afterwards, making it the later of the two values for
            // that marker.
            if (statement.TranzitNumber != null) 
            {
                // Any non-null transit number, including an empty string, takes this path.
                WordHelper.SetTemplate(doc, word, "GRZ_ISSUED", statement.TranzitNumber);
            }
            // Выдан ПТС
            WordHelper.SetTemplate(doc, word, "PSM_ISSUED", string.IsNullOrWhiteSpace(statement.PsmSerie) || string.IsNullOrWhiteSpace(statement.PsmNumber) ?
               String.Empty : statement.PsmSerie + " " + statement.PsmNumber.PadLeft(6, '0'));
            // Выдан СВР
            WordHelper.SetTemplate(doc, word, "SVR_ISSUED", string.IsNullOrWhiteSpace(statement.SvrSerie) || string.IsNullOrWhiteSpace(statement.SvrNumber) ?
                String.Empty : statement.SvrSerie + " " + statement.SvrNumber.PadLeft(6, '0'));
            //Дата время
            WordHelper.SetTemplate(doc, word, "DATETIME", DateTime.Now.ToString("dd.MM.yyyy HH:mm"));

            //Инспектор
            String[] shortname = inspector.FullName.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            // Expects FullName parts in the order surname, first name, middle name. Empty parts
            // are skipped and missing parts are left out of the initials; at most two initials are
            // printed. Example: "A B C" and "A B C D" print "B.C. A".
            WordHelper.SetTemplate(doc, word, "INSPECTOR", String.Join(".", shortname.Skip(1).Take(2).Select(p => p.First().ToString()))
                + (shortname.Length > 1 ? ". " : String.Empty) + (shortname.Length > 0 ? shortname[0] : String.Empty));
            //Владелец
            if (statement.IsPhysical)
            {
                // The three name parts are joined with spaces, so when all are null the result is
                // two spaces. That counts as whitespace below, and the owner's own name is used
                // instead.
                string empoweredFIO = statement.EmpoweredSurname + " " + statement.EmpoweredFirstname + " " + statement.EmpoweredMiddlename;
                // Checks whitespace rather than null because the joined string is never null; any
                // single non-blank part makes the representative the first owner line.
                if (!string.IsNullOrWhiteSpace(empoweredFIO))
                {
                    // With a representative present, OWNER1 shows the representative while OWNER2
                    // still shows the physical owner.
                    WordHelper.SetTemplate(doc, word, "OWNER1", empoweredFIO);
                }
                else
                {
                    // Without a representative both owner lines carry the physical person's full
                    // name.
                    WordHelper.SetTemplate(doc, word, "OWNER1", statement.PhysicalSurname + " " + statement.PhysicalFirstname + " " + statement.PhysicalMiddlename);
                }
                // OWNER2 always holds the owner's name in this branch, whoever fills OWNER1.
                WordHelper.SetTemplate(doc, word, "OWNER2", statement.PhysicalSurname + " " + statement.PhysicalFirstname + " " + statement.PhysicalMiddlename);
                //Дата рождения
                WordHelper.SetTemplate(doc, word, "BIRTHDAY", String.Format("{0:dd.MM.yyyy г.}", IS.GTNExpert.Platform.Common.DateHelper.GetDate(statement.PhysicalBirthDate)));
                //Паспортные данные
                WordHelper.SetTemplate(doc, word, "PASSPORT", statement.PhysicalIdentityDocumentType != null ? 
                    string.Format(physicalIdentityDocumentType.Name + " {0} ВЫДАН {1} {2:dd.MM.yyyy г.}", 
                    statement.PhysicalIdentityDocumentNumber, statement.PhysicalIdentityDocumentIssued, IS.GTNExpert.Platform.Common.DateHelper.GetDate(statement.PhysicalIdentityDocumentIssueDate)) : String.Empty);
                //Адрес
                WordHelper.SetTemplate(doc, word, "ADDRESS", statement.PhysicalAddressString);
                //Инн
                WordHelper.SetTemplate(doc, word, "INN", statement.PhysicalInn);
                //Телефон
                WordHelper.SetTemplate(doc, word, "PHONE", statement.PhysicalPhone != null ? statement.PhysicalPhone : String.Empty);
                //Email
                WordHelper.SetTemplate(doc, word, "MAIL", statement.PhysicalEmail != null ? statement.PhysicalEmail : String.Empty);

                //Представитель
                WordHelper.SetTemplate(doc, word, "DOV_OWNER", !string.IsNullOrWhiteSpace(empoweredFIO) ? empoweredFIO : string.Empty);
                //Паспортные данные
                WordHelper.SetTemplate(doc, word, "DOV_PASSPORT", statement.EmpoweredIdentityDocumentType != null ?
                    string.Format(empoweredIdentityDocumentType.Name + " {0} ВЫДАН {1} {2:dd.MM.yyyy г.}", 
                    statement.EmpoweredIdentityDocumentNumber, statement.EmpoweredIdentityDocumentIssued, IS.GTNExpert.Platform.Common.DateHelper.GetDate(statement.EmpoweredIdentityDocumentIssueDate)) : String.Empty);
                //Адрес
                WordHelper.SetTemplate(doc, word, "DOV_ADDRESS", statement.EmpoweredAddressString != null ? statement.EmpoweredAddressString : String.Empty);
                //Телефон
                WordHelper.SetTemplate(doc, word, "DOV_PHONE", statement.EmpoweredPhone != null ? statement.EmpoweredPhone : String.Empty);

            }
            else //Представитель ИП
            {
                // Same joining rule as the physical branch: all-null parts give two spaces and are
                // treated as no representative.
                string empoweredFIO = statement.EmpoweredSurname + " " + statement.EmpoweredFirstname + " " + statement.EmpoweredMiddlename;
                // Unlike the physical branch there is no fallback to an owner name; OWNER1 stays
                // empty when there is no representative.
                if (!string.IsNullOrWhiteSpace(empoweredFIO))
                {
                    // The representative's name appears both here and in DOV_OWNER below.
                    WordHelper.SetTemplate(doc, word, "OWNER1", empoweredFIO);
                }
                else
                {
                    // The owner's name for a legal entity goes to OWNER2 instead, so OWNER1 is
                    // simply cleared.
                    WordHelper.SetTemplate(doc, word, "OWNER1", string.Empty);
                }
                // The organisation name fills the second owner line, and the personal-only markers
                // that follow are blanked for this case.
                WordHelper.SetTemplate(doc, word, "OWNER2", statement.JuridicalName ?? "");
                //Дата рождения
                WordHelper.SetTemplate(doc, word, "BIRTHDAY", string.Empty);
                //Паспортные данные
                WordHelper.SetTemplate(doc, word, "PASSPORT", string.Empty);
                //Адрес
                WordHelper.SetTemplate(doc, word, "ADDRESS", statement.JuridicalAddressString != null ? statement.JuridicalAddressString : string.Empty);
                //Инн
                WordHelper.SetTemplate(doc, word, "INN", statement.JuridicalInn != null ? statement.JuridicalInn : String.Empty);
                //Phone
                WordHelper.SetTemplate(doc, word, "PHONE", statement.JuridicalPhone != null ? statement.JuridicalPhone : String.Empty);
                //EMail
                WordHelper.SetTemplate(doc, word, "MAIL", statement.JuridicalEmail != null ? statement.JuridicalEmail : String.Empty);

                //Представитель
                WordHelper.SetTemplate(doc, word, "DOV_OWNER", !string.IsNullOrWhiteSpace(empoweredFIO) ? empoweredFIO : string.Empty);
                //Паспортные данные
                WordHelper.SetTemplate(doc, word, "DOV_PASSPORT", statement.EmpoweredIdentityDocumentType != null ?
                    string.Format(empoweredIdentityDocumentType.Name + " {0} ВЫДАН {1} {2:dd.MM.yyyy г.}", 
                    statement.EmpoweredIdentityDocumentNumber, statement.EmpoweredIdentityDocumentIssued, IS.GTNExpert.Platform.Common.DateHelper.GetDate(statement.EmpoweredIdentityDocumentIssueDate)) : String.Empty);
                //Адрес
                WordHelper.SetTemplate(doc, word, "DOV_ADDRESS", statement.EmpoweredAddressString != null ? statement.EmpoweredAddressString : String.Empty);
                //Телефон
                WordHelper.SetTemplate(doc, word, "DOV_PHONE", statement.EmpoweredPhone != null ? statement.EmpoweredPhone : String.Empty);
            }
            //Завершение печати
            WordHelper.ReleaseWord(word, doc);
        }

        #region печать бланков ДИТ

        /// <summary>
        /// Печатаем заявление на осмотр
        /// </summary>
        /// <param name="statement"></param>
        public static void PrintCarCheckupStatementVO(String templatesType, EPGUCarCheckupStatement statement,
            String physicalIdentityDocument, string empoweredIdentityDocument)
        {
            // Opens the application object that is later passed to every SetTemplate call and
            // released at the end.
            Object xlApp = WordHelper.OpenWorkbook();
            // Loads the checkup-statement template into the application obtained above; the
            // returned document object is what each marker call writes into.
            Object misValue = WordHelper.GetDoc(PrintTypeConsts.PrintCarCheckupStatementVO, ref xlApp);

            // Exits early only when the template type is "2" and no document was obtained; any
            // other combination continues with the returned value.
            if (templatesType == "2" && misValue == null)
                return;
            #region Товарища печатают
            // Three layouts share one template: a physical person registered as IP, any other
            // physical person, and a legal entity. Each branch fills its own markers and sets the
            // other layouts' markers to empty, so every marker receives a value in all three
            // cases.
            if (statement.IsPhysical)
            {
                // An IP is printed in the organisation fields using the person's own name, INN and
                // OGRN. The personal-data markers are cleared.
                if(statement.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP)
                {
                    WordHelper.SetTemplate(misValue, xlApp, "NAMEJURIDICALPERSON", statement.PhysicalSurname + " " + statement.PhysicalFirstname + " " + statement.PhysicalMiddlename, 65, -1, true);
                    WordHelper.SetTemplate(misValue, xlApp, "INN", statement.PhysicalInn ?? "");
                    WordHelper.SetTemplate(misValue, xlApp, "OGRN", statement.PhysicalOgrn ?? "");
                    // An IP has no KPP, so the marker is cleared rather than left unset.
                    WordHelper.SetTemplate(misValue, xlApp, "KPP", string.Empty);

                    // The actual address is used when its region is filled; otherwise the
                    // registration address is printed. The region goes on the first line with a
                    // trailing comma, and the rest of the address goes on the second.
                    if (!String.IsNullOrWhiteSpace(statement.PhysicalRegionFact))
                    {
                        WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL1", statement.PhysicalRegionFact + ",", 25, -1, true);
                        // The city is preferred and the village is used only when the city is
                        // blank; for example, a blank city and village "X" print "X" in that slot.
                        // Null parts still leave their ", " separators.
                        WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL2", statement.PhysicalRegionDistrictFact + ", " +
                            (String.IsNullOrWhiteSpace(statement.PhysicalCityFact) ? statement.PhysicalVillageFact : statement.PhysicalCityFact) + ", " +
                            statement.PhysicalStreetFact + ", " + statement.PhysicalHouseNumberFact + ", " +
                            statement.PhysicalBuildingFact + ", " + statement.PhysicalApartmentNumberFact, 65, -1, true);
                    }
                    else
                    {
                        // Falls back to the registration address with the same split and
                        // city-or-village rule as the actual-address branch.
                        WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL1", statement.PhysicalRegion + ",", 25, -1, true);
                        WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL2", statement.PhysicalRegionDistrict + ", " +
                            (String.IsNullOrWhiteSpace(statement.PhysicalCity) ? statement.PhysicalVillage : statement.PhysicalCity) + ", " +
                            statement.PhysicalStreet + ", " + statement.PhysicalHouseNumber + ", " +
                            statement.PhysicalBuilding + ", " + statement.PhysicalApartmentNumber, 65, -1, true);
                    }

                    // The personal-data markers are blanked so the IP layout prints only the
                    // organisation block.
                    WordHelper.SetTemplate(misValue, xlApp, "FIOPHYSICALPERSON", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "BIRTHDAY", String.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "BIRTHPLACE1", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "BIRTHPLACE2", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "LOCATION", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "PHONE", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "DOCUMENT1", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "DOCUMENT2", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "ISSUEDATE", string.Empty);
                }
                else
                {
                    // An ordinary physical person fills the personal block, and the organisation
                    // markers are cleared further down.
                    WordHelper.SetTemplate(misValue, xlApp, "FIOPHYSICALPERSON", statement.PhysicalSurname + " " + statement.PhysicalFirstname + " " + statement.PhysicalMiddlename, 65, -1, true);
                    // A null birth date formats as an empty value, leaving " г." on its own.
                    WordHelper.SetTemplate(misValue, xlApp, "BIRTHDAY", String.Format("{0:dd.MM.yyyy} г.", statement.PhysicalBirthDate));

                    // Birth place is split the same way as addresses: region with a trailing comma
                    // on the first line, then district plus city or village on the second.
                    WordHelper.SetTemplate(misValue, xlApp, "BIRTHPLACE1", statement.PhysicalBirthRegion + ",", 20, -1, true);
                    WordHelper.SetTemplate(misValue, xlApp, "BIRTHPLACE2", statement.PhysicalBirthRegionDistrict + ", " +
                        (String.IsNullOrWhiteSpace(statement.PhysicalBirthCity) ? statement.PhysicalBirthVillage : statement.PhysicalBirthCity), 65, -1, true);

                    // The actual residence is used when its region is filled; otherwise the
                    // registration address is used. Both are printed as one comma-joined LOCATION
                    // line.
                    if (!String.IsNullOrWhiteSpace(statement.PhysicalRegionFact))
                    {
                        WordHelper.SetTemplate(misValue, xlApp, "LOCATION", statement.PhysicalRegionFact + ", " +
                            statement.PhysicalRegionDistrictFact + ", " +
                            (String.IsNullOrWhiteSpace(statement.PhysicalCityFact) ? statement.PhysicalVillageFact : statement.PhysicalCityFact) + ", " +
                            statement.PhysicalStreetFact + ", " + statement.PhysicalHouseNumberFact + ", " +
                            statement.PhysicalBuildingFact + ", " + statement.PhysicalApartmentNumberFact, 50, -1, true);
                    }
                    else
                    {
                        WordHelper.SetTemplate(misValue, xlApp, "LOCATION", statement.PhysicalRegion + ", " +
                            statement.PhysicalRegionDistrict + ", " +
                            (String.IsNullOrWhiteSpace(statement.PhysicalCity) ? statement.PhysicalVillage : statement.PhysicalCity) + ", " +
                            statement.PhysicalStreet + ", " + statement.PhysicalHouseNumber + ", " +
                            statement.PhysicalBuilding + ", " + statement.PhysicalApartmentNumber, 50, -1, true);
                    }

                    // A null phone becomes an empty string before it is written.
                    WordHelper.SetTemplate(misValue, xlApp, "PHONE", statement.PhysicalPhone ?? "", 10, -1, true);

                    // The document type text comes from the caller's physicalIdentityDocument
                    // argument, not from the statement; a trailing comma is always added, even
                    // when that text is empty.
                    WordHelper.SetTemplate(misValue, xlApp, "DOCUMENT1", physicalIdentityDocument + ",", 15, -1, true);
                    // Number and issuing authority are joined with ", "; null parts leave just the
                    // separator.
                    WordHelper.SetTemplate(misValue, xlApp, "DOCUMENT2", statement.PhysicalIdentityDocumentNumber + ", " + statement.PhysicalIdentityDocumentIssued, 40, -1, true);
                    WordHelper.SetTemplate(misValue, xlApp, "ISSUEDATE", String.Format("{0:dd.MM.yyy} г.", statement.PhysicalIdentityDocumentIssueDate));

                    // The organisation markers are blanked so only the personal block prints for a
                    // non-IP physical person.
                    WordHelper.SetTemplate(misValue, xlApp, "NAMEJURIDICALPERSON", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "INN", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "OGRN", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "KPP", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL1", string.Empty);
                    WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL2", string.Empty);
                }
            }
            else
            {
                // A legal entity also fills KPP, which the IP branch clears.
                WordHelper.SetTemplate(misValue, xlApp, "NAMEJURIDICALPERSON", statement.JuridicalName ?? "", 65, -1, true);
                // Null organisation values become empty strings before they are written.
                WordHelper.SetTemplate(misValue, xlApp, "INN", statement.JuridicalInn ?? "");
                WordHelper.SetTemplate(misValue, xlApp, "OGRN", statement.JuridicalOgrn ?? "");
                // KPP is filled only in this branch; the IP branch clears it.
                WordHelper.SetTemplate(misValue, xlApp, "KPP", statement.JuridicalKpp ?? "");

                // Same choice as for IP: the actual address is used when its region is set,
                // otherwise the legal address, split into a region line and a detail line.
                if (!String.IsNullOrWhiteSpace(statement.JuridicalRegionFact))
                {
                    WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL1", statement.JuridicalRegionFact + ",", 25, -1, true);
                    WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL2", statement.JuridicalRegionDistrictFact + ", " +
                        (String.IsNullOrWhiteSpace(statement.JuridicalCityFact) ? statement.JuridicalVillageFact : statement.JuridicalCityFact) + ", " +
                        statement.JuridicalStreetFact + ", " + statement.JuridicalHouseNumberFact + ", " +
                        statement.JuridicalBuildingFact + ", " + statement.JuridicalApartmentNumberFact, 65, -1, true);
                }
                else
                {
                    WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL1", statement.JuridicalRegion + ",", 25, -1, true);
                    WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJURIDICAL2", statement.JuridicalRegionDistrict + ", " +
                        (String.IsNullOrWhiteSpace(statement.JuridicalCity) ? statement.JuridicalVillage : statement.JuridicalCity) + ", " +
                        statement.JuridicalStreet + ", " + statement.JuridicalHouseNumber + ", " +
                        statement.JuridicalBuilding + ", " + statement.JuridicalApartmentNumber, 65, -1, true);
                }
 
                // The personal-data markers are blanked because a legal entity has no personal
                // block.
                WordHelper.SetTemplate(misValue, xlApp, "FIOPHYSICALPERSON", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "BIRTHDAY", String.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "BIRTHPLACE1", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "BIRTHPLACE2", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "LOCATION", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "PHONE", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "DOCUMENT1", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "DOCUMENT2", string.Empty);
                WordHelper.SetTemplate(misValue, xlApp, "ISSUEDATE", string.Empty);
            }
            #endregion

            #region Общие данные
            // A blank fee or state-duty value prints as "ОТСУТСТВУЕТ". For example, a blank
            // TaxInfo and GostaxInfo "500" print "Сбор: ОТСУТСТВУЕТ; Госпошлина: 500".
            WordHelper.SetTemplate(misValue, xlApp, "REQUISITE", 
                "Сбор: " + (String.IsNullOrWhiteSpace(statement.TaxInfo) ? "ОТСУТСТВУЕТ" : statement.TaxInfo) +
                "; Госпошлина: " + (String.IsNullOrWhiteSpace(statement.GostaxInfo) ? "ОТСУТСТВУЕТ" : statement.GostaxInfo), 65, -1, true);

            #region Представитель ФЛ
            // The representative markers are filled for every applicant type, not only inside the
            // branches above; with no representative data they print just the joining spaces.
            WordHelper.SetTemplate(misValue, xlApp, "FIOOWNER", 
                statement.EmpoweredSurname + " " + statement.EmpoweredFirstname + " " + statement.EmpoweredMiddlename, 65, -1, true);
            WordHelper.SetTemplate(misValue, xlApp, "PHONEOWNER", statement.EmpoweredPhone ?? "", 20, -1, true);
            // As with the owner's document, the type text comes from the caller's argument and
            // always gets a trailing comma.
            WordHelper.SetTemplate(misValue, xlApp, "DOCUMENTOWNER1", empoweredIdentityDocument + ",", 15, -1, true);
            WordHelper.SetTemplate(misValue, xlApp, "DOCUMENTOWNER2", statement.EmpoweredIdentityDocumentNumber + ", " 
                + statement.EmpoweredIdentityDocumentIssued, 40, -1, true);
            // A null issue date formats as an empty value followed by " г.".
            WordHelper.SetTemplate(misValue, xlApp, "ISSUEDATEOWNER", String.Format("{0:dd.MM.yyyy} г.", statement.EmpoweredIdentityDocumentIssueDate));
            #endregion

            #region Представитель ЮЛ
            // The organisation name is printed here as well as in NAMEJURIDICALPERSON, and it is
            // filled whatever the applicant type is.
            WordHelper.SetTemplate(misValue, xlApp, "NAMEJURIDICALOWNER", statement.JuridicalName ?? "", 65, -1, true);
            // Unlike the applicant addresses, the representative organisation's address has no
            // actual-address alternative. It is printed as a single comma-joined line, choosing
            // the city over the village.
            WordHelper.SetTemplate(misValue, xlApp, "ADDRESSJUROWNER",
                statement.EmpoweredJuridicalRegion + ", " +
                statement.EmpoweredJuridicalRegionDistrict + ", " +
                (String.IsNullOrWhiteSpace(statement.EmpoweredJuridicalCity) ? statement.EmpoweredJuridicalVillage : statement.EmpoweredJuridicalCity) + ", " +
                statement.EmpoweredJuridicalStreet + ", " + statement.EmpoweredJuridicalHouseNumber + ", " +
                statement.EmpoweredJuridicalBuilding + ", " + statement.EmpoweredJuridicalApartmentNumber, 50, -1, true);

            // The representative organisation's contact person is filled regardless of the
            // applicant type.
            WordHelper.SetTemplate(misValue, xlApp, "FIOJURIDICALOWNER",
                statement.EmpoweredJuridicalEmpoweredSurname + " " + statement.EmpoweredJuridicalEmpoweredFirstname + " " + statement.EmpoweredJuridicalEmpoweredMiddlename, 45, -1, true);
            WordHelper.SetTemplate(misValue, xlApp, "PHONEJURIDICAL", statement.EmpoweredJuridicalPhone ?? "", 25, -1, true);
            WordHelper.SetTemplate(misValue, xlApp, "EMAILJURIDICAL", statement.EmpoweredJuridicalEmail ?? "", 20, -1, true);
            #endregion

            // The clock is read once, so both date groups below show the same day even if the
            // filling runs past midnight.
            var date = DateTime.Now;

            // Each part is written separately: the day and month as two digits and the year as its
            // last two digits. For example, the fifth day of the third month prints "05" and "03".
            WordHelper.SetTemplate(misValue, xlApp, "DAY1", string.Format("{0:dd}", date));
            WordHelper.SetTemplate(misValue, xlApp, "MONTH1", string.Format("{0:MM}", date));
            WordHelper.SetTemplate(misValue, xlApp, "YEAR1", string.Format("{0:yy}", date));
            // The second date group repeats the same values into its own markers.
            WordHelper.SetTemplate(misValue, xlApp, "DAY2", string.Format("{0:dd}", date));
            WordHelper.SetTemplate(misValue, xlApp, "MONTH2", string.Format("{0:MM}", date));
            WordHelper.SetTemplate(misValue, xlApp, "YEAR2", string.Format("{0:yy}", date));

            #endregion

            // Only the application object is passed here; the document argument is null, unlike
            // the release calls in the other two methods.
            WordHelper.ReleaseWord(xlApp, null);
        }

        #endregion

        /// <summary>
        /// Заполняем серификат ответ на минус московский
        /// </summary>
        /// <param name="statement"></param>
        /// <returns></returns>
        public static Byte[] PrintAnswerNegativeCertificate(EPGUCertificateIssueStatement statement, EPGUStatementStatus status)
        {
            // Both objects start as null so the finally block can run even when opening Word or
            // the template throws.
            Object xlApp = null;
            Object misValue = null;
            try
            {
                // Puts WordHelper into service mode before anything is opened. This static setting
                // and the template folder below are not reset when the method ends.
                WordHelper.IsService = true;
                // The template folder is taken from the configuration key
                // "DefaultPathTemplatesPrint" and must be set before the template is requested.
                WordHelper.TemplateFolder = ConfigurationManagerHelper.GetValueConfigByKey("DefaultPathTemplatesPrint");
                // Opens the application that is passed to the template lookup and later released.
                xlApp = WordHelper.OpenWorkbook();
                // Loads the refusal-notice template into the application opened above.
                misValue = WordHelper.GetDoc(PrintTypeConsts.Print77NoticeOfFailureCertificate, ref xlApp);
                // Filling and conversion to bytes are delegated to the common method, whose result
                // is returned unchanged.
                return PrintAnswerCertificateNegativeMoscowCommon(xlApp, misValue, statement, status);
            }
            catch (Exception e)
            {
                // Any failure is rethrown with a fixed message, and the original exception is kept
                // as the inner exception.
                throw new Exception("Ошибка при получении заполненого шаблона решения Отказа в оказани услуги УТМ! ", e);
            }
            finally
            {
                // Runs on success and on failure, releasing the application and the document,
                // either of which may still be null here.
                WordHelper.ReleaseWord(xlApp, misValue);
            }
        }
    }
}
