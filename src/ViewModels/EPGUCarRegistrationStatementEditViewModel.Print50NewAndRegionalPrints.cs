/*
 * Fills in vehicle registration statement print forms for the record being edited and exposes the
 * UI commands for its external checks. Print50UL drives Word itself: it opens a template, fills
 * each named placeholder from Model, the current inspectorate and lookups through GetDAO, and then
 * releases Word. The other print methods resolve identity document type, country and inspectorate
 * names by code, then hand Model with those names to EPGUBlankWordManager. Every print method
 * reads the shared Model and Current state and changes neither. Each command property wraps one
 * request method in a new RelayCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.GISGMP.ViewModels;
using IS.GTNExpert.UI.GISGMP.Views;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.UI.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {

        #region Печать 50 заявления Ю-Л
        /// <summary>
        /// Builds the legal entity form in one pass over the template. Many placeholders get a
        /// single space instead of an empty or missing value, so every field is written even when
        /// Model has no data for it. Three date groups format Model.StatementDate through .Value,
        /// so StatementDate must be set or the call throws before Word is released.
        /// </summary>
        public void Print50UL()
        {
            // objApp is passed by ref to GetDoc, so whatever object GetDoc leaves in it is what
            // all later SetTemplate calls and the final ReleaseWord use.
            object objApp = WordHelper.OpenWorkbook();
            object objFile = WordHelper.GetDoc(PrintTypeConsts.Print50RegStatementUL, ref objApp);

            WordHelper.SetTemplate(objFile, objApp, "INSP_NAME", Current.Inspectorate.LongPrintName); // наименование инспекции
            WordHelper.SetTemplate(objFile, objApp, "OWNER1", !string.IsNullOrEmpty(Model.JuridicalName) ? Model.JuridicalName : " "); //от
            WordHelper.SetTemplate(objFile, objApp, "ADDRESS", JuridicalAddress != null ? JuridicalAddress.FullAddress : " "); //расположенного по адресу:
            WordHelper.SetTemplate(objFile, objApp, "INN", !string.IsNullOrEmpty(Model.JuridicalInn) ? Model.JuridicalInn : " ");//ИНН
            WordHelper.SetTemplate(objFile, objApp, "OGRN", !string.IsNullOrEmpty(Model.JuridicalOgrn) ? Model.JuridicalOgrn : " ");//ОГРН
            WordHelper.SetTemplate(objFile, objApp, "KPP", !string.IsNullOrEmpty(Model.JuridicalKpp) ? Model.JuridicalKpp : " ");//КПП
            // ServiceCode picks the verb written into both TEXT1 and TEXT2. The two deregistration
            // codes give "снять с учёта" and the three edit, duplicate or aggregate codes give
            // "изменить рег. данные". Any other code, including null, falls through to
            // "зарегистрировать".
            if (Model.ServiceCode == "CarDeregistration" || Model.ServiceCode == "CarDeregistrationWithWriteOff")
            {
                WordHelper.SetTemplate(objFile, objApp, "TEXT1", "снять с учёта");
                WordHelper.SetTemplate(objFile, objApp, "TEXT2", "снять с учёта");
            }
            else if (Model.ServiceCode == "CarRegistrationEdit" || Model.ServiceCode == "CarRegistrationDuplicate" || Model.ServiceCode == "CarRegistrationAggregate")
            {
                WordHelper.SetTemplate(objFile, objApp, "TEXT1", "изменить рег. данные");
                WordHelper.SetTemplate(objFile, objApp, "TEXT2", "изменить рег. данные");
            }
            else
            {
                WordHelper.SetTemplate(objFile, objApp, "TEXT1", "зарегистрировать");
                WordHelper.SetTemplate(objFile, objApp, "TEXT2", "зарегистрировать");
            }
            // The ternary binds looser than +, so the issue date is appended only in the non-empty
            // branch. For example, serie "77УА", number "1234", issuer "ГИБДД" and a date of 5
            // March 2020 give "ПСМ: 77УА 001234,ГИБДД,05.03.2020". A missing serie or number gives
            // a single space.
            WordHelper.SetTemplate(objFile, objApp, "PSM_OLD", string.IsNullOrEmpty(Model.PsmSerie) || string.IsNullOrEmpty(Model.PsmNumber) ? " " : string.Format("ПСМ: {0} {1},{2},",
                                                                                                             Model.PsmSerie,
                                                                                                             Model.PsmNumber.PadLeft(6, '0'),
                                                                                                             !string.IsNullOrEmpty(Model.PsmIssued)
                                                                                                                     ? Model.PsmIssued
                                                                                                                     : " ") + (Model.PsmIssueDate != null
                                                                                                                                   ? string.Format("{0:dd.MM.yyyy}", Model.PsmIssueDate)
                                                                                                                                   : ""));//ПСМ
            // DocStr is reused as the accumulator for three placeholders (DOGOVOR, OTHER,
            // OWNERSHIPDOCUMENT), so it is reset to "" before each one.
            string DocStr = "";
            // Casting the space character to int and back gives a space, so list entries are
            // joined with one space.
            int intNumber = (int) ' ';
            // Each ownership document becomes "Type №Number, Issued, dd.MM.yyyy", and the "
            // №Number" part is dropped when the number is blank. The separator goes before every
            // entry except the first, so an empty collection leaves DOGOVOR as "".
            foreach (EPGUOwnershipDocument item in Model.EPGUOwnershipDocument)
            {
                if (DocStr != "") DocStr += ((char)intNumber).ToString();
                string DocType = item.OwnershipDocumentType;
                DocStr += string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", DocType,
                                        string.IsNullOrWhiteSpace(item.Number)
                                            ? string.Empty
                                            : " №" + item.Number, item.Issued, item.IssueDate);
            }
            WordHelper.SetTemplate(objFile, objApp, "DOGOVOR", DocStr);//ДОГОВОР В ОТНОШЕНИИ
            DocStr = "";
            // The SVR prefix follows the same pattern as PSM_OLD. When serie or number is missing,
            // DocStr becomes " " rather than "", so the check inside the next loop already sees a
            // non-empty string and adds a space before the first aggregate document.
            DocStr += string.IsNullOrEmpty(Model.SvrSerie) || string.IsNullOrEmpty(Model.SvrNumber) ? " " : string.Format("СВР: {0} {1},{2},",
                                                                                                             Model.SvrSerie,
                                                                                                             Model.SvrNumber.PadLeft(6, '0'),
                                                                                                             !string.IsNullOrEmpty(Model.SvrIssued)
                                                                                                                     ? Model.SvrIssued
                                                                                                                     : " ") + (Model.SvrIssueDate != null
                                                                                                                                   ? string.Format("{0:dd.MM.yyyy}", Model.SvrIssueDate)
                                                                                                                                   : "");
            // Each aggregate document adds "ДОК-Т НА АГР. TYPE: DocType №Number, Issued, date".
            // The type name is fetched by id and upper-cased, which costs one DAO query per item
            // with a type id. Items without one get an empty type, so the entry starts with ": ".
            foreach (EPGUAggregateDocument item in Model.EPGUAggregateDocument)
            {
                if (DocStr != "") DocStr += ((char)intNumber).ToString();
                DocStr += "ДОК-Т НА АГР. ";
                string DocType = item.AggregateDocumentType;
                string AggrType = item.AggregateType_Id == null ? null : GetDAO<AggregateTypeDAO>().GetById(item.AggregateType_Id.Value).Name;
                DocStr += string.Format("{0}: {1}{2}, {3}, {4:dd.MM.yyyy}", AggrType == null ? string.Empty : AggrType.ToUpper(), DocType,
                                        string.IsNullOrWhiteSpace(item.Number)
                                            ? string.Empty
                                            : " №" + item.Number, item.Issued, item.IssueDate);
            }
            // DocStr always holds at least the SVR text or " " at this point, so this separator is
            // always added before the optional payment text.
            if (DocStr != "") DocStr += ((char)intNumber).ToString();
            // Payment text is added only when a payment number exists. PaymentType 1 gives a
            // payment order and 2 gives a receipt. Any other type leaves the label empty, so the
            // text starts with " № ". The same rules are repeated later for PAYMENTDOCUMENT.
            if (!string.IsNullOrEmpty(Model.PaymentNumber))
            {
                string s = "";
                if (Model.PaymentType == 1) s = "Платежное поручение";
                if (Model.PaymentType == 2) s = "Квитанция";
                DocStr += string.Format("{0} № {1}, {2:dd.MM.yyyy};", s, Model.PaymentNumber, Model.PaymentDate);
            }
            WordHelper.SetTemplate(objFile, objApp, "OTHER", DocStr);//ДОКУМЕНТЫ
            // Joins car name and mark with a space, substituting a space for either missing part.
            // Both missing therefore gives three spaces.
            WordHelper.SetTemplate(objFile, objApp, "MARK", string.Concat(!string.IsNullOrEmpty(Model.CarName)?Model.CarName:" "," ", !string.IsNullOrEmpty(Model.Mark)?Model.Mark:" "));//МАРКА
            WordHelper.SetTemplate(objFile, objApp, "ZAVOD", Model.OriginFactory);//ЗАВОД
            WordHelper.SetTemplate(objFile, objApp, "GOSNUM", !string.IsNullOrEmpty(Model.Grz) ? Model.Grz : " ");//НОМЕР
            WordHelper.SetTemplate(objFile, objApp, "COLOR", !string.IsNullOrEmpty(Model.Color) ? Model.Color : " ");//ЦВЕТ
            WordHelper.SetTemplate(objFile, objApp, "WORKNUMBER", !string.IsNullOrEmpty(Model.WorkNumber) ? Model.WorkNumber : " ");//VIN
            WordHelper.SetTemplate(objFile, objApp, "OUTPUT_YEAR", !string.IsNullOrEmpty(Model.IssueYear) ? Model.IssueYear.ToString() : " ");//ГОВ
            WordHelper.SetTemplate(objFile, objApp, "ENGINE", !string.IsNullOrEmpty(Model.EngineNumber) ? Model.EngineNumber : " ");//ДВИГАТЕЛЬ
            WordHelper.SetTemplate(objFile, objApp, "MOST_NUM", !string.IsNullOrEmpty(Model.MainAxleNumber) ? Model.MainAxleNumber : " ");//ВЕДУЩИЙ МОСТ
            WordHelper.SetTemplate(objFile, objApp, "KPP_NUM", !string.IsNullOrEmpty(Model.TransmissionNumber) ? Model.TransmissionNumber : " ");//КПП
            WordHelper.SetTemplate(objFile, objApp, "TP_SER", Model.PsmSerie);//СЕРИЯ
            // TP_NUM pads the PSM number to six digits as in PSM_OLD, while TP_SER on the line
            // above writes the serie unchanged.
            WordHelper.SetTemplate(objFile, objApp, "TP_NUM", !string.IsNullOrEmpty(Model.PsmNumber) ? Model.PsmNumber.PadLeft(6, '0') : " ");//НОМЕР
            // The OSAGO number is left-padded to 11 digits. For example, "12345" becomes
            // "00000012345", giving "XXX 00000012345, Company". The inner emptiness checks on
            // serie and number cannot fail inside this branch because the outer condition already
            // requires both.
            WordHelper.SetTemplate(objFile, objApp, "OSAGO1", !string.IsNullOrEmpty(Model.OsagoSerie) && !string.IsNullOrEmpty(Model.OsagoNumber)
                ? string.Format("{0} {1}, {2}", !string.IsNullOrEmpty(Model.OsagoSerie) ? Model.OsagoSerie : " ", !string.IsNullOrEmpty(Model.OsagoNumber) ? Model.OsagoNumber.PadLeft(11, '0') : "0", !string.IsNullOrEmpty(Model.OsagoInsuranceCompany) ? Model.OsagoInsuranceCompany : " ")
                : " ");
            // Builds surname, first name and optional middle name for the representative. The
            // middle name and its leading space are added only when it is not null.
            WordHelper.SetTemplate(objFile, objApp, "DOV_OWNER", String.Concat(string.IsNullOrEmpty(Model.EmpoweredSurname)?" ":Model.EmpoweredSurname , " " ,  string.IsNullOrEmpty(Model.EmpoweredFirstname)?" ":Model.EmpoweredFirstname, 
                                          Model.EmpoweredMiddlename == null? "":" "+Model.EmpoweredMiddlename));//ДОВЕРЕННОСТЬ Ф.И.О.

            // Only the document type name is looked up by code. Number, issuer and the dd.MM.yyyy
            // issue date are inserted as they are, with an empty date giving an empty fourth part.
            WordHelper.SetTemplate(objFile, objApp, "DOV_PASSPORT",
                                   string.Format("{0} {1}, {2}, {3}",
                                                 Model.EmpoweredIdentityDocumentType == null ? " " : GetDAO<IdentityDocumentTypeDAO>().GetByCode(Model.EmpoweredIdentityDocumentType.Value).Name, Model.EmpoweredIdentityDocumentNumber,
                                                 Model.EmpoweredIdentityDocumentIssued, string.Format("{0:dd.MM.yyyy}", Model.EmpoweredIdentityDocumentIssueDate)));//ДОВЕРЕННОСТЬ ПАСПОРТ
            // Day, month name and year of the statement date are written separately.
            // StringMonth.GetStringMonth turns the month number into the word printed on the form.
            WordHelper.SetTemplate(objFile, objApp, "Day2", string.Format("{0:dd}", Model.StatementDate));//ПОДПИСЬ
            WordHelper.SetTemplate(objFile, objApp, "Month2", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));//ПОДПИСЬ
            WordHelper.SetTemplate(objFile, objApp, "Year2", string.Format("{0:yyyy}", Model.StatementDate));//ПОДПИСЬ
            WordHelper.SetTemplate(objFile, objApp, "SVRSERIENUMBER", !string.IsNullOrEmpty(Model.SvrSerie) && !string.IsNullOrEmpty(Model.SvrNumber)
                ? string.Format("{0} {1}", !string.IsNullOrEmpty(Model.SvrSerie) ? Model.SvrSerie : " ", !string.IsNullOrEmpty(Model.SvrNumber) ? Model.SvrNumber.PadLeft(6, '0') : " ")
                : " ");//СВР
            WordHelper.SetTemplate(objFile, objApp, "PSMSERIENUMBER", !string.IsNullOrEmpty(Model.PsmSerie) && !string.IsNullOrEmpty(Model.PsmNumber)
               ? string.Format("{0} {1}", !string.IsNullOrEmpty(Model.PsmSerie) ? Model.PsmSerie : " ", !string.IsNullOrEmpty(Model.PsmNumber) ? Model.PsmNumber.PadLeft(6, '0') : " ")
               : " ");//ПСМ
            // OWNERSHIPDOCUMENT gets the same list text as DOGOVOR. It is rebuilt here because
            // DocStr now holds the OTHER text.
            DocStr = "";
            foreach (EPGUOwnershipDocument item in Model.EPGUOwnershipDocument)
            {
                if (DocStr != "") DocStr += ((char)intNumber).ToString();
                string DocType = item.OwnershipDocumentType;
                DocStr += string.Format("{0}{1}, {2}, {3:dd.MM.yyyy}", DocType,
                                        string.IsNullOrWhiteSpace(item.Number)
                                            ? string.Empty
                                            : " №" + item.Number, item.Issued, item.IssueDate);
            }
            WordHelper.SetTemplate(objFile, objApp, "OWNERSHIPDOCUMENT", DocStr);//ПРАВОУСТАНАВЛИВАЮЩИЕ ДОКУМЕНТЫ
            WordHelper.SetTemplate(objFile, objApp, "GRZ", !string.IsNullOrEmpty(Model.Grz) ? Model.Grz : " ");//ГОС РЕГ ЗНАК
            WordHelper.SetTemplate(objFile, objApp, "TRANZIT", !string.IsNullOrEmpty(Model.TranzitNumber) ? Model.TranzitNumber : " ");//ТРАНЗИТНЫЙ НОМЕР
            // OSAGO2 repeats the OSAGO1 formatting exactly, so both places on the form show the
            // same text.
            WordHelper.SetTemplate(objFile, objApp, "OSAGO2", !string.IsNullOrEmpty(Model.OsagoSerie) && !string.IsNullOrEmpty(Model.OsagoNumber)
                ? string.Format("{0} {1}, {2}", !string.IsNullOrEmpty(Model.OsagoSerie) ? Model.OsagoSerie : " ", !string.IsNullOrEmpty(Model.OsagoNumber) ? Model.OsagoNumber.PadLeft(11, '0') : "0", !string.IsNullOrEmpty(Model.OsagoInsuranceCompany) ? Model.OsagoInsuranceCompany : " ")
                : " ");
            // txt defaults to a space so PAYMENTDOCUMENT is still filled when there is no payment
            // number. When there is one, it holds only the payment text, without the document list
            // that OTHER carries.
            string txt = " ";
            if (!string.IsNullOrEmpty(Model.PaymentNumber))
            {
                string s = "";
                if (Model.PaymentType == 1) s = "Платежное поручение";
                if (Model.PaymentType == 2) s = "Квитанция";
                txt = string.Format("{0} № {1}, {2:dd.MM.yyyy};", s, Model.PaymentNumber, Model.PaymentDate);
            }

            WordHelper.SetTemplate(objFile, objApp, "PAYMENTDOCUMENT", txt);//РЕКВ ОПЛАТЫ
            WordHelper.SetTemplate(objFile, objApp, "Day1", string.Format("{0:dd}", Model.StatementDate));//ПОДПИСЬ
            WordHelper.SetTemplate(objFile, objApp, "Month1", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));//ПОДПИСЬ
            WordHelper.SetTemplate(objFile, objApp, "Year1", string.Format("{0:yyyy}", Model.StatementDate));//ПОДПИСЬ
            WordHelper.SetTemplate(objFile, objApp, "Day3", string.Format("{0:dd}", Model.StatementDate));//ДАТА ПОДПИСИ ЗАЯВИТЕЛЯ
            WordHelper.SetTemplate(objFile, objApp, "Month3", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));//ДАТА ПОДПИСИ ЗАЯВИТЕЛЯ
            WordHelper.SetTemplate(objFile, objApp, "Year3", string.Format("{0:yyyy}", Model.StatementDate));//ДАТА ПОДПИСИ ЗАЯВИТЕЛЯ

            // The issue date and time fields for issued documents are filled with fixed runs of
            // spaces, leaving blank room on the printed form.
            WordHelper.SetTemplate(objFile, objApp, "Day4", "   ");//ДАТА ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ
            WordHelper.SetTemplate(objFile, objApp, "Month4", "    ");//МЕСЯЦ ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ
            WordHelper.SetTemplate(objFile, objApp, "Year4", "         ");//ГОД ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ
            WordHelper.SetTemplate(objFile, objApp, "Hour4", "  ");//ЧАС ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ
            WordHelper.SetTemplate(objFile, objApp, "Minute4", "  ");//МИНУТА ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ

            WordHelper.SetTemplate(objFile, objApp, "Day5", "     ");//ДАТА ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ
            WordHelper.SetTemplate(objFile, objApp, "Month5", " ");//ДАТА ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ
            WordHelper.SetTemplate(objFile, objApp, "Year5", "         ");//ДАТА ВЫДАЧИ ВЫДАННЫХ ДОКУМЕНТОВ


            // The serie and number fields of issued documents are cleared to a single space in the
            // same way.
            WordHelper.SetTemplate(objFile, objApp, "ISSUEDSVR", " ");//СЕРИЯ И НОМЕР СВИДЕТЕЛЬСТВА
            WordHelper.SetTemplate(objFile, objApp, "ISSUEDPSM", " ");//СЕРИЯ И НОМЕР ПАСПОРТА
            WordHelper.SetTemplate(objFile, objApp, "ISSUEDGRZ", " ");//ГОС РЕГ ЗНАК
            WordHelper.SetTemplate(objFile, objApp, "ISSUEDTRANZIT", " ");//ТРАНЗИТ

            // The last date group repeats the statement date in day, month word and year form.
            WordHelper.SetTemplate(objFile, objApp, "Day6", string.Format("{0:dd}", Model.StatementDate));//ЧИСЛО
            WordHelper.SetTemplate(objFile, objApp, "Month6", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));//МЕСЯЦ
            WordHelper.SetTemplate(objFile, objApp, "Year6", string.Format("{0:yyyy}", Model.StatementDate));//ГОД

            // ReleaseWord receives the same objApp that GetDoc may have replaced, with null as its
            // second argument.
            WordHelper.ReleaseWord(objApp, null);
        }

        #endregion
        /// <summary>
        /// Wraps Model in an argument object and resolves the names of the applicant's and
        /// representative's identity document types. Each name falls back to string.Empty when its
        /// code is absent. The RemoveCommas client option is passed through to the form builder
        /// unchanged.
        /// </summary>
        public void Print50FLNew()
        {
            var statementArgument = new EPGUCarRegistrationStatementArgument(Model);
            IdentityDocumentTypeDAO identityDAO = GetDAO<IdentityDocumentTypeDAO>();

            // The code is read through statementArgument.statement, which the argument object
            // exposes from the Model passed to its constructor.
            statementArgument.applicantIdentityDocumentTypeName = statementArgument.statement.PhysicalIdentityDocumentType.HasValue ? identityDAO.GetIdentityDocumentTypeNameByCode(statementArgument.statement.PhysicalIdentityDocumentType.Value) : string.Empty;

            statementArgument.empoweredIdentityDocumentTypeName = statementArgument.statement.EmpoweredIdentityDocumentType.HasValue ? identityDAO.GetIdentityDocumentTypeNameByCode(statementArgument.statement.EmpoweredIdentityDocumentType.Value) : string.Empty;

            EPGUBlankWordManager.PrintMoscowRegionCarRegistrationStatementFL(statementArgument, ClientOptionManager.RemoveCommas);
        }

        /// <summary>
        /// The address is set while the argument is created, from FullAddressNotIndex, so
        /// JuridicalAddress must not be null here or construction throws. Only the representative's
        /// identity document name is resolved, with string.Empty when Model has no type code.
        /// </summary>
        public void Print50ULNew()
        {
            var statementArgument = new EPGUCarRegistrationStatementArgument(Model) { address = JuridicalAddress.FullAddressNotIndex };
            statementArgument.empoweredIdentityDocumentTypeName = Model.EmpoweredIdentityDocumentType == null ? string.Empty : GetDAO<IdentityDocumentTypeDAO>().GetIdentityDocumentTypeNameByCode(Model.EmpoweredIdentityDocumentType.Value);
            EPGUBlankWordManager.PrintMoscowRegionCarRegistrationStatementUL(statementArgument, ClientOptionManager.RemoveCommas);
        }

        /// <summary>
        /// Passes the portal statement id, MFC code, statement date and the current inspector's
        /// initials to the number printout.
        /// </summary>
        public void PrintNumber()
        {
            EPGUBlankWordManager.PrintNumber(Model.PguId, Model.MFCCode, Model.StatementDate, Current.Inspector.InitialsName);
        }
        /// <summary>
        /// Unlike Print50FLNew, missing identity document types and citizenship leave the names
        /// null rather than empty. The form builder also receives inspectorate and inspector names
        /// and posts from Current.
        /// </summary>
        public void PrintBelgorod()
        {
            var statementArgument = new EPGUCarRegistrationStatementArgument(Model);
            IdentityDocumentTypeDAO identityDAO = GetDAO<IdentityDocumentTypeDAO>();

            statementArgument.applicantIdentityDocumentTypeName = statementArgument.statement.PhysicalIdentityDocumentType.HasValue ? identityDAO.GetIdentityDocumentTypeNameByCode(statementArgument.statement.PhysicalIdentityDocumentType.Value) : null;
            statementArgument.empoweredIdentityDocumentTypeName = statementArgument.statement.EmpoweredIdentityDocumentType.HasValue ? identityDAO.GetIdentityDocumentTypeNameByCode(statementArgument.statement.EmpoweredIdentityDocumentType.Value) : null;
            // The citizenship code is tested on statementArgument.statement but read from
            // Model.PhysicalCitizenship. The country short name is looked up only when a code is
            // present.
            statementArgument.countryName = statementArgument.statement.PhysicalCitizenship.HasValue ? GetDAO<CountryDAO>().GetByCode(Model.PhysicalCitizenship.Value).ShortName : null;
            // The number of ownership documents comes from the view model's collection, and a null
            // collection counts as 0.
            statementArgument.countOwnershipDocuments = EPGUOwnershipDocumentCollection != null ? EPGUOwnershipDocumentCollection.Count : 0;

            EPGUBlankWordManager.PrintRegistrationBelgorod(statementArgument, Current.Inspectorate.ShortPrintName, Current.Inspectorate.InitialBossName, Current.Inspectorate.BossPost, Current.Inspector.InitialsName, Current.Inspector.Post);
        }
        /// <summary>
        /// Opens Word and the RB template here, then passes both the document and the Word object
        /// to the form builder. The identity document types are passed as full objects from
        /// GetByCode, or null when Model has no code.
        /// </summary>
        public void PrintRB()
        {
            object Obj = WordHelper.OpenWorkbook();
            EPGUBlankWordManager.PrintRegistrationRB(WordHelper.GetDoc(PrintTypeConsts.PrintRegStatementRB, ref Obj), Obj, Model, Current.Inspector, Current.Inspectorate, EPGUOwnershipDocumentCollection, Model.PhysicalIdentityDocumentType == null ? null : GetDAO<IdentityDocumentTypeDAO>().GetByCode(Model.PhysicalIdentityDocumentType.Value), Model.EmpoweredIdentityDocumentType == null ? null : GetDAO<IdentityDocumentTypeDAO>().GetByCode(Model.EmpoweredIdentityDocumentType.Value));
        }


        // Заявление на регистрацию реглам 2019
        public void PrintStatementNewReglament()
        {
            // вид документа при личном обращении (код НСИ10)
            var stmt = Model;
            var identityDAO = GetDAO<IdentityDocumentTypeDAO>();
            // Dictionary.Add throws on a duplicate key. Several people can share one document type
            // code, so later additions first check ContainsKey and each code maps to a single
            // name.
            Dictionary<int, string> identityDocumentTypes = new Dictionary<int, string>();
            // The applicant's type is added first into the empty dictionary, so it needs no
            // duplicate check.
            if (stmt.PhysicalIdentityDocumentType != null)
            {
                identityDocumentTypes.Add(
                stmt.PhysicalIdentityDocumentType.Value,
                identityDAO.GetIdentityDocumentTypeNameByCode(stmt.PhysicalIdentityDocumentType.Value));
            }
            if (stmt.EmpoweredIdentityDocumentType != null)
            {
                    if (!identityDocumentTypes.ContainsKey(stmt.EmpoweredIdentityDocumentType.Value))
                    {
                        identityDocumentTypes.Add(
                        stmt.EmpoweredIdentityDocumentType.Value,
                        identityDAO.GetIdentityDocumentTypeNameByCode(stmt.EmpoweredIdentityDocumentType.Value));
                    }
            }
            // For example, when the applicant and a legal entity's representative both use code
            // 21, the code is entered once and this branch adds nothing.
            if (stmt.EmpoweredJuridicalEmpoweredIdentityDocumentType != null)
            {
                if (!identityDocumentTypes.ContainsKey(stmt.EmpoweredJuridicalEmpoweredIdentityDocumentType.Value))
                {
                    identityDocumentTypes.Add(
                    stmt.EmpoweredJuridicalEmpoweredIdentityDocumentType.Value,
                    identityDAO.GetIdentityDocumentTypeNameByCode(stmt.EmpoweredJuridicalEmpoweredIdentityDocumentType.Value));
                }
            }

            // The inspectorate is fetched with the fixed code 0, not from Current.Inspectorate as
            // the other print methods do.
            var inspectorateShortPrintName = GetDAO<InspectorateDAO>().GetByCode(0).ShortPrintName;
            // The related operation is found by the statement's portal id and passed as is. No
            // null check is made here.
            var operation = GetDAO<CarOperationDAO>().GetByEPGUStatementId(stmt.PguId);

            EPGUBlankWordManager.PrintStatementNewReglamentForRegistration(stmt, operation, identityDocumentTypes, inspectorateShortPrintName, Current.Inspector.InitialsName, Current.RegionCode.ToString(), ClientOptionManager.TemplatesType);
        }


        /// <summary>
        /// This getter and every command getter below build a new RelayCommand each time they are
        /// read. A binding gets its own instance, and no state is kept between reads.
        /// </summary>
        public ICommand FnsDivisionCommand
        {
            get { return new RelayCommand(FnsDivisionRequest); }
        }

        /// <summary>
        /// Wraps the FNS division request used for deregistration.
        /// </summary>
        public ICommand FnsDivisionDeregistrationCommand
        {
            get { return new RelayCommand(FnsDivisionDeregistrationRequest); }
        }

        public ICommand FNSCommand
        {
            get { return new RelayCommand(FNSRequest); }
        }

        public ICommand StealingCommand
        {
            get { return new RelayCommand(StealingRequest); }
        }

        /// <summary>
        /// The theft checks are split by subject: general, PSM and SVR, each wrapping its own
        /// request method.
        /// </summary>
        public ICommand StealingPsmCommand
        {
            get { return new RelayCommand(StealingPsmRequest); }
        }

        public ICommand StealingSvrCommand
        {
            get { return new RelayCommand(StealingSvrRequest); }
        }

        public ICommand RegistrationCommand
        {
            get { return new RelayCommand(RegistrationRequest); }
        }

        /// <summary>
        /// Wraps USMTRequestForCommand, the command form of the USMT request.
        /// </summary>
        public ICommand USMTCommand
        {
            get { return new RelayCommand(USMTRequestForCommand); }
        }

        /// <summary>
        /// Wraps the GIS GMP payment request.
        /// </summary>
        public ICommand PaymentCommand
        {
            get
            {
                return new RelayCommand(GISGMPPaymentRequest);
            }
        }

        public ICommand AccreditationCommand
        {
            get
            {
                return new RelayCommand(AccreditationRequest);
            }
        }

        public ICommand DeclarationCommand
        {
            get { return new RelayCommand(DeclarationRequest); }
        }

        /// <summary>
        /// Wraps OperationsRequest, the last of the commands bound from the view.
        /// </summary>
        public ICommand OperationsCommand
        {
            get { return new RelayCommand(OperationsRequest); }
        }
    }
}
