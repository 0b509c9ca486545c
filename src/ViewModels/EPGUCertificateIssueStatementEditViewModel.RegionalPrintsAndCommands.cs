/*
 * Prints regional forms of a certificate issue statement and exposes commands that send the
 * statement's information requests. Print50 drives WordHelper directly: it opens Word, gets the
 * template document, fills each named field from Model, the view-model properties and the current
 * inspector, and then releases Word. Print50New, PrintSOPD, Print63 and Print76 instead build an
 * argument object from Model plus records loaded through DAOs, and pass it to an
 * EPGUBlankWordManager print method. Each command property returns a new RelayCommand bound to a
 * request method. AllRequest runs five requests in a fixed order and merges their messages into
 * one warning.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Input;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Core.Data.Domain.RsmevMessageClass.Request.PGU.GetDeprivationInfo;
using IS.GTNExpert.Core.Data.Domain.RsmevMessageClass.Request.PGU.GetEducationLicence;
using IS.GTNExpert.Core.Data.Domain.RsmevMessageClass.Request.PGU.GetCertificate;
using IS.GTNExpert.Core.Data.Domain.RsmevMessageClass.Request.PGU.GetAdministration;
using IS.GTNExpert.Core.Data.Domain.RsmevMessageClass.Request.PGU.GetUSMT;
using IS.GTNExpert.Core.Data.Domain.RsmevMessageClass.Request.PGU.GetGibddNotDriver;
using System.Threading;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Core.Data.Domain.EPGU.RequestMessageBase;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Core.Data.RequestProcessData;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.Payment.Views;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Encryption.Common;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel :
        AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        /// <summary>
        /// Fields that have no data mostly get a single space rather than nothing. The exceptions
        /// are PASSPORT_SERIE for non-passport documents and the unused Crossed/NotCrossed fields,
        /// which get empty text. Every field is set on the same oDoc and Word pair, so ReleaseWord
        /// must stay the last call.
        /// </summary>
        public void Print50()
        {
            object Word = WordHelper.OpenWorkbook();

            object oDoc = WordHelper.GetDoc(PrintTypeConsts.Print50DeclarationOnCertificate, ref Word, null);

            // When the templates type option is "2" and no document was obtained, the method
            // returns before any field is filled.
            if (ClientOptionManager.TemplatesType == "2" && oDoc == null)
                return;

            WordHelper.SetTemplate(oDoc, Word, "INSP_NAME", Current.Inspectorate.LongPrintName);

            // Surname and first name become a space when empty. The middle name, with a leading
            // space, is added only when it is not null, so an empty middle name still adds a
            // trailing space. Example: "Ivanov", "Petr", null gives "Ivanov Petr". An empty
            // surname with "Petr" gives three characters: two spaces, then "Petr".
            WordHelper.SetTemplate(oDoc, Word, "FULL_NAME",
                (!string.IsNullOrEmpty(Model.PhysicalSurname) ? Model.PhysicalSurname : " ") + ' ' +
                (!string.IsNullOrEmpty(Model.PhysicalFirstname) ? Model.PhysicalFirstname : " ") +
                (Model.PhysicalMiddlename != null ? ' ' + Model.PhysicalMiddlename : ""));

            WordHelper.SetTemplate(oDoc, Word, "BIRTHDAY",
                Model.PhysicalBirthDate.HasValue ? String.Format("{0:dd.MM.yyyy}", Model.PhysicalBirthDate) : " "
                );
            WordHelper.SetTemplate(oDoc, Word, "ADDRESS_BIRTH",
                !string.IsNullOrEmpty(PhysicalBirthplace) ? PhysicalBirthplace : " "
                );

            // The address fields are set only when PhysicalAddress exists; otherwise the
            // template's ADDRESS_LIVE placeholders are left as they are. A long address is split
            // at 35 characters. Example: a 50-character address puts characters 0–34 in
            // ADDRESS_LIVE and the remaining 15 in ADDRESS_LIVE2.
            if (PhysicalAddress != null)
            {
                if (PhysicalAddress.FullAddress.Length > 35)
                {
                    WordHelper.SetTemplate(oDoc, Word, "ADDRESS_LIVE",
                    PhysicalAddress.FullAddress.Substring(0, 35));
                    WordHelper.SetTemplate(oDoc, Word, "ADDRESS_LIVE2",
                    PhysicalAddress.FullAddress.Substring(35, PhysicalAddress.FullAddress.Length - 35));
                }
                else
                {
                    WordHelper.SetTemplate(oDoc, Word, "ADDRESS_LIVE",
                    PhysicalAddress.FullAddress);
                    WordHelper.SetTemplate(oDoc, Word, "ADDRESS_LIVE2", " ");
                }
            }

            // Both the document type code and the number must be present. Otherwise all four
            // passport fields get a space in the else branch.
            if (Model.PhysicalIdentityDocumentType != null && Model.PhysicalIdentityDocumentNumber != null)
            {
                var type = GetDAO<IdentityDocumentTypeDAO>();
                IdentityDocumentType identityDocType = type.GetByCode((int)Model.PhysicalIdentityDocumentType);

                WordHelper.SetTemplate(oDoc, Word, "PASSPORT_TYPE", identityDocType != null ? identityDocType.Name : " ");
                // The number is normalised by one pass that replaces double spaces with single
                // ones, and is then split on spaces to find the series and number parts.
                String[] used = Model.PhysicalIdentityDocumentNumber.Replace("  ", " ").Split(' ');
                // When no type matches the code, PASSPORT_SERIE and PASSPORT_NUM are not set at
                // all; only the type name (a space) and the issuer line are filled.
                if (identityDocType != null)
                {
                    // For the passport type, the first two parts form the series and the third
                    // part is the number. Example: "45 06 123456" gives series "45 06" and number
                    // "123456". A single part "4506123456" gives that text followed by two spaces
                    // as the series, and a space as the number.
                    if (identityDocType.Id == IdentityDocumentTypeConsts.PassportRF)
                    {
                        WordHelper.SetTemplate(oDoc, Word, "PASSPORT_SERIE", used[0] + " " + (used.Count() > 1 ? used[1] : " "));
                        WordHelper.SetTemplate(oDoc, Word, "PASSPORT_NUM", used.Count() > 2 ? used[2] : " ");
                    }
                    else
                    {
                        WordHelper.SetTemplate(oDoc, Word, "PASSPORT_SERIE", String.Empty);
                        WordHelper.SetTemplate(oDoc, Word, "PASSPORT_NUM", Model.PhysicalIdentityDocumentNumber.Replace("  ", " "));
                    }
                }
                // A null issuer or issue date formats as empty text, so a missing date leaves only
                // the issuer and a trailing space.
                WordHelper.SetTemplate(oDoc, Word, "PASSPORT_ISSUED",
                    string.Format("{0} {1:dd.MM.yyyy}", Model.PhysicalIdentityDocumentIssued, Model.PhysicalIdentityDocumentIssueDate)
                    );
            }
            else
            {
                WordHelper.SetTemplate(oDoc, Word, "PASSPORT_TYPE", " ");
                WordHelper.SetTemplate(oDoc, Word, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(oDoc, Word, "PASSPORT_NUM", " ");
                WordHelper.SetTemplate(oDoc, Word, "PASSPORT_ISSUED", " ");
            }

            // ServiceCode decides where each wording goes. For a new issue, the issue wording goes
            // to the NotCrossed fields and the replace wording to the Crossed fields. For a
            // change, this is reversed. Any other code leaves every Crossed field empty and puts
            // both wordings in the NotCrossed fields.
            if (Model.ServiceCode == "CertificateIssueNew")
            {
                WordHelper.SetTemplate(oDoc, Word, "Crossed1", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed1", "выдать");
                WordHelper.SetTemplate(oDoc, Word, "Crossed2", ", заменить");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed2", "");
                WordHelper.SetTemplate(oDoc, Word, "Crossed3", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed3", "Выдать удостоверение");
                WordHelper.SetTemplate(oDoc, Word, "Crossed4", ", заменить удостоверение");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed4", "");


            }
            else if (Model.ServiceCode == "CertificateIssueChange")
            {
                WordHelper.SetTemplate(oDoc, Word, "Crossed1", "выдать,");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed1", "");
                WordHelper.SetTemplate(oDoc, Word, "Crossed2", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed2", "заменить");
                WordHelper.SetTemplate(oDoc, Word, "Crossed3", "Выдать удостоверение,");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed3", "");
                WordHelper.SetTemplate(oDoc, Word, "Crossed4", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed4", "заменить удостоверение");

            }
            else
            {
                WordHelper.SetTemplate(oDoc, Word, "Crossed1", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed1", "выдать,");
                WordHelper.SetTemplate(oDoc, Word, "Crossed2", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed2", "заменить");
                WordHelper.SetTemplate(oDoc, Word, "Crossed3", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed3", "Выдать удостоверение,");
                WordHelper.SetTemplate(oDoc, Word, "Crossed4", "");
                WordHelper.SetTemplate(oDoc, Word, "NotCrossed4", "заменить удостоверение");
            }

            WordHelper.SetTemplate(oDoc, Word, "ISSUE_REASON", !string.IsNullOrEmpty(Model.IssueReason) ? Model.IssueReason : " ");

            // StatementDate.Value is read here, so a statement without a date throws
            // InvalidOperationException at this point. The Day/Month/Year and Day1 sets come from
            // the statement date, while the Day2 to Day4 sets below use the current time.
            WordHelper.SetTemplate(oDoc, Word, "Day", String.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(oDoc, Word, "Month", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(oDoc, Word, "Year", String.Format("{0:yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(oDoc, Word, "Day1", String.Format("{0:dd}", Model.StatementDate));
            WordHelper.SetTemplate(oDoc, Word, "Month1", StringMonth.GetStringMonth(Model.StatementDate.Value.Month));
            WordHelper.SetTemplate(oDoc, Word, "Year1", String.Format("{0:yyyy}", Model.StatementDate));
            WordHelper.SetTemplate(oDoc, Word, "INSPECTOR", String.Format("{0}", Current.Inspector.InitialsName));

            WordHelper.SetTemplate(oDoc, Word, "Day2", String.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, Word, "Month2", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, Word, "Year2", String.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, Word, "Day3", String.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, Word, "Month3", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, Word, "Year3", String.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, Word, "INSPECTOR1", String.Format("{0}", Current.Inspector.InitialsName));

            WordHelper.SetTemplate(oDoc, Word, "Day4", String.Format("{0:dd}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, Word, "Month4", StringMonth.GetStringMonth(DateTime.Now.Month));
            WordHelper.SetTemplate(oDoc, Word, "Year4", String.Format("{0:yyyy}", DateTime.Now));
            WordHelper.SetTemplate(oDoc, Word, "INSPECTOR4", String.Format("{0}", Current.Inspector.InitialsName));

            // The payment line stays a single space unless a payment number exists. PaymentType 1
            // and 2 select the two document labels. Any other type leaves the label empty, so the
            // line starts with "№" after a space. The same text fills both DOCUMENT and DOCUMENT2.
            string document = " ";

            if (!string.IsNullOrEmpty(Model.PaymentNumber))
            {
                string documentType = string.Empty;
                if (Model.PaymentType == 1)
                    documentType = "Платежное поручение";
                if (Model.PaymentType == 2)
                    documentType = "Квитанция";
                document = string.Format("{0} № {1}, {2:dd.MM.yyyy};", documentType, Model.PaymentNumber, Model.PaymentDate);
            }

            WordHelper.SetTemplate(oDoc, Word, "DOCUMENT", document);

            // REASON and REASON3 receive identical text: the medical certificate number (or a
            // space), the issuer and the issue date. A null issuer or date formats as empty text.
            WordHelper.SetTemplate(oDoc, Word, "REASON", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
            !string.IsNullOrEmpty(Model.MedicalCertificateNumber) ? (!string.IsNullOrEmpty(Model.MedicalCertificateNumber) ? Model.MedicalCertificateNumber : " ") : " "
            , Model.MedicalCertificateIssued, Model.MedicalCertificateIssueDate));

            // REASON2 always gets a single space.
            WordHelper.SetTemplate(oDoc, Word, "REASON2", " ");

            WordHelper.SetTemplate(oDoc, Word, "DOCUMENT2", document);

            WordHelper.SetTemplate(oDoc, Word, "REASON3", string.Format("Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
            !string.IsNullOrEmpty(Model.MedicalCertificateNumber) ? (!string.IsNullOrEmpty(Model.MedicalCertificateNumber) ? Model.MedicalCertificateNumber : " ") : " "
            , Model.MedicalCertificateIssued, Model.MedicalCertificateIssueDate));

            // Earlier-certificate data is printed only when both the series and the number are
            // non-empty. The number is left-padded with zeros to six characters, so "1234" prints
            // as "001234", while longer numbers are left unchanged.
            if (!string.IsNullOrEmpty(Model.SerieCertificateBefore) && !string.IsNullOrEmpty(Model.NumberCertificateBefore))
            {
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosType", "Удостоверение");
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosSer", Model.SerieCertificateBefore);
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosNum", Model.NumberCertificateBefore.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosIssue",
                    (!string.IsNullOrEmpty(Model.IssuedCertificateBefore) ? Model.IssuedCertificateBefore : " ")
                    + ' ' + (Model.IssueDateCertificateBefore.HasValue ? string.Format("{0:dd.MM.yyyy}", Model.IssueDateCertificateBefore) : "")
                    );
            }
            else
            {
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosType", " ");
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosSer", " ");
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosNum", " ");
                WordHelper.SetTemplate(oDoc, Word, "BeforeUdosIssue", " ");
            }
            // Each category flag counts only when it equals true. Flags are appended in this fixed
            // order, separated by commas without spaces. Example: AI and B set gives "AI,B". When
            // no flag is set, categories stays null, and null is what CATEGORY2 receives.
            string categories = null;
            if (Model.AI == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "AI";
                else
                    categories = string.Format("{0},{1}", categories, "AI");
            }
            if (Model.AII == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "AII";
                else
                    categories = string.Format("{0},{1}", categories, "AII");
            }
            if (Model.AIII == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "AIII";
                else
                    categories = string.Format("{0},{1}", categories, "AIII");
            }
            if (Model.AIV == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "AIV";
                else
                    categories = string.Format("{0},{1}", categories, "AIV");
            }
            if (Model.B == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "B";
                else
                    categories = string.Format("{0},{1}", categories, "B");
            }
            if (Model.C == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "C";
                else
                    categories = string.Format("{0},{1}", categories, "C");
            }
            if (Model.D == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "D";
                else
                    categories = string.Format("{0},{1}", categories, "D");
            }
            if (Model.E == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "E";
                else
                    categories = string.Format("{0},{1}", categories, "E");
            }
            if (Model.F == true)
            {
                if (string.IsNullOrEmpty(categories))
                    categories = "F";
                else
                    categories = string.Format("{0},{1}", categories, "F");
            }

            WordHelper.SetTemplate(oDoc, Word, "CATEGORY2", categories);

            WordHelper.SetTemplate(oDoc, Word, "SPEC_INDICATOR", !string.IsNullOrEmpty(Model.SpecialNotes) ? Model.SpecialNotes : " ");

            // Word is released only after every field has been written.
            WordHelper.ReleaseWord(Word, null);
        }

        /// <summary>
        /// The payment records and the identity document type are loaded inside one UnitOfWork. A
        /// statement without an identity document type code throws an exception before anything is
        /// printed. This is stricter than Print63 and Print76, which simply leave the type unset.
        /// </summary>
        public void Print50New()
        {
            EPGUCertificateIssueStatementArgument arg = new EPGUCertificateIssueStatementArgument(Model);
            using (new UnitOfWork(false))
            {
                arg.paymentGosTaxList = GetDAO<EPGUPaymentGosTaxDAO>().GetByObject(Model.Id);
                if (Model.PhysicalIdentityDocumentType.HasValue)
                    arg.identityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetByCode(Model.PhysicalIdentityDocumentType.Value);
                else
                    throw new Exception("Не указан идентификационный документ");
            }
            arg.physicalBirthplace = PhysicalBirthplace;
            // Birthplace and address come from the view-model properties, not from Model. The
            // inspector's initials and the RemoveCommas option are passed through to the print
            // method.
            arg.physicalAddress = PhysicalAddress.FullAddress;
            EPGUBlankWordManager.PrintMoscowRegionCertificateIssueStatement(arg, Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas);
        }

        public void PrintSOPD()
        {
            EPGUStatementArgument arg = new EPGUStatementArgument(Model);
            // The type name is looked up only when a code exists; otherwise it is the empty
            // string.
            arg.identityDocumentTypeName = arg.statement.PhysicalIdentityDocumentType.HasValue ? GetDAO<IdentityDocumentTypeDAO>().GetIdentityDocumentTypeNameByCode(arg.statement.PhysicalIdentityDocumentType.Value) : string.Empty;
            arg.fullAddress = PhysicalAddress.FullAddress;
            EPGUBlankWordManager.PrintSOPD(arg, false, ClientOptionManager.RemoveCommas);
        }

        /// <summary>
        /// The education documents come from the view model's collection property, and the
        /// inspectorate's short print name is passed with the inspector's initials.
        /// </summary>
        public void Print63()
        {
            EPGUCertificateIssueStatementArgument arg = new EPGUCertificateIssueStatementArgument(Model);
            if (arg.statement.PhysicalIdentityDocumentType.HasValue)
                arg.identityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetByCode(arg.statement.PhysicalIdentityDocumentType.Value);
            arg.physicalAddress = PhysicalAddress.FullAddress;
            arg.physicalBirthplace = PhysicalBirthplace;
            arg.EPGUEducationDocumentList = EPGUEducationDocumentCollection;

            EPGUBlankWordManager.PrintCertificateSamara(arg, Current.Inspectorate.ShortPrintName, Current.Inspector.InitialsName, ClientOptionManager.RemoveCommas);
        }

        /// <summary>
        /// Unlike Print63, the address, birthplace and education documents are taken straight from
        /// Model. The certificate operations, the common operation and the last status are all
        /// looked up by the statement's PguId.
        /// </summary>
        public void Print76()
        {
            EPGUCertificateIssueStatementArgument arg = new EPGUCertificateIssueStatementArgument(Model);
            if (Model.PhysicalIdentityDocumentType.HasValue)
                arg.identityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetByCode(Model.PhysicalIdentityDocumentType.Value);
            arg.physicalAddress = Model.PhysicalAddressString;
            arg.physicalBirthplace = Model.PhysicalBirthplace;
            arg.EPGUEducationDocumentList = Model.EPGUEducationDocument;
            arg.CertIssueOps = GetDAO<CertificateIssueOperationDAO>().GetOperationsByPguId(arg.statement.PguId).ToArray();
            arg.CommonCertOperation = GetDAO<CommonCertificateOperationDAO>().GetByEPGUStatementId(arg.statement.PguId);
            // Special documents are loaded only for the first operation, and only when at least
            // one operation exists, so First() is never called on an empty array.
            if (arg.CertIssueOps.Any())
                arg.OperationSpecialDocuments = GetDAO<OperationSpecialDocumentDAO>().GetByOperationId(arg.CertIssueOps.First().Id).ToArray();
            EPGUStatementStatusViewDAO dao = GetDAO<EPGUStatementStatusViewDAO>();
            arg.LastStatus = dao.GetLast(arg.statement.PguId);
            EPGUBlankWordManager.PrintCertificateYaroslavl(arg, Current.Inspectorate, Current.Inspector);
        }

        /// <summary>
        /// Every read of a command property builds a new RelayCommand instance, so two reads never
        /// return the same object.
        /// </summary>
        public ICommand PaymentCommand
        {
            get { return new RelayCommand(GISGMPPaymentRequest); }
        }

        public ICommand DeprivationInfoCommand
        {
            get { return new RelayCommand(DeprivationInfoRequestForCommand); }
        }

        public ICommand EducationLicenceCommand
        {
            get { return new RelayCommand(EducationLicenceRequest); }
        }

        public ICommand CertificateCommand
        {
            get { return new RelayCommand(CertificateRequestForCommand); }
        }

        public ICommand AdministrationCommand
        {
            get { return new RelayCommand(AdministrationRequestForCommand); }
        }

        public ICommand USMTCommand
        {
            get { return new RelayCommand(USMTRequestForCommand); }
        }

        public ICommand GibddCommand
        {
            get { return new RelayCommand(GibddRequestForCommand); }
        }

        public ICommand AllCommand
        {
            get { return new RelayCommand(AllRequest); }
        }


        public ICommand InformationMessageUSMTCommand
        {
            get { return new RelayCommand(InformationMessageUSMT); }
        }

        /// <summary>
        /// The USMT information message opens read-only only when a USMT message has been created;
        /// otherwise the command does nothing.
        /// </summary>
        public void InformationMessageUSMT()
        {
            if (CreatedUSMT != null)
                _view.USMTInformationMessageWinForm.Execute(ExecuteType.ReadOnly, CreatedUSMT);
        }

        /// <summary>
        /// The requests run in a fixed order: certificate, administration, GIBDD, deprivation info
        /// and then USMT. Each is called with false as its first argument, and each returns its
        /// message through the shared out variable.
        /// </summary>
        public void AllRequest()
        {
            string MessageCommon = null;
            StringBuilder sb = new StringBuilder("");
            // MessageCommon is overwritten by each call, so each earlier request's message is
            // collected into the builder before the next request runs.
            CertificateRequest(false,out MessageCommon);
            AppendRequestMessage(sb, MessageCommon);
            // Each Thread.Sleep blocks the calling thread for one second. The four pauses make the
            // whole run take at least four seconds beyond the requests themselves.
            Thread.Sleep(1000);
            AdministrationRequest(false, out MessageCommon);
            AppendRequestMessage(sb, MessageCommon);
            Thread.Sleep(1000);
            GibddRequest(false, out MessageCommon);
            AppendRequestMessage(sb, MessageCommon);
            Thread.Sleep(1000);
            DeprivationInfoRequest(false, out MessageCommon);
            AppendRequestMessage(sb, MessageCommon);
            Thread.Sleep(1000);
            USMTRequest(false, out MessageCommon);

            // The USMT message is appended last, on a new line when earlier messages exist. The
            // warning shows only when the collected text is not whitespace.
            AppendRequestMessage(sb, MessageCommon);

            if (!string.IsNullOrWhiteSpace(sb.ToString()))
                _view.ShowMessage(sb.ToString(), System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// A null message is skipped. Any other message, even an empty one, is appended after a
        /// newline whenever the builder already holds non-whitespace text. Example: "A", null, "B"
        /// gives "A", a newline, then "B". An empty message after "A" adds only a newline.
        /// </summary>
        private static void AppendRequestMessage(StringBuilder sb, string message)
        {
            if (message != null)
            {
                if (!string.IsNullOrWhiteSpace(sb.ToString()))
                    sb.Append(Environment.NewLine);
                sb.Append(message);
            }
        }
    }
}
