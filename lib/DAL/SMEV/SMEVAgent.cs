using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using GisGmpService;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.DAL.Common;
using SmevRegistry;

namespace IS.GTNExpert.DAL.SMEV
{
    /// <summary>
    /// Sends the module's requests through the interagency exchange (СМЭВ): to the registries
    /// (tax service, interior ministry, licences) and to the state payments service (charges and
    /// payments). Each registry request is kept as a SMEVQuestion with its answer.
    /// </summary>
    public class SMEVAgent
    {
        public const String Found = "Данные найдены";
        public const String NotFound = "Данные не найдены";
        public const String Error = "Ошибка";

        /// <summary>
        /// Отпечаток сертификата the exchange signs with (setting SmevThumbprint).
        /// </summary>
        public String Thumbprint
        {
            get { return ConfigurationManager.AppSettings["SmevThumbprint"]; }
        }

        private static String Escape(String value)
        {
            return SecurityElement.Escape(value ?? "");
        }

        /// <summary>
        /// Stores the request, asks the registry and stores its answer: found (with what the
        /// registry holds), not found, or an error, which leaves IsGotResult false.
        /// </summary>
        private SMEVQuestion Ask(SMEVQuestionTypeEnum type, Boolean? isUL, Int64? inspector_Id, Int64? person_Id, Int64? inspectorate_Id, String pguId,
            String registry, IDictionary<String, String> query, String foundText = Found, String notFoundText = NotFound, Func<System.Xml.Linq.XElement, String> foundTextOf = null)
        {
            var question = new SMEVQuestion
            {
                Type = type,
                IsUL = isUL,
                Inspector_Id = inspector_Id,
                Person_Id = person_Id,
                Inspectorate_Id = inspectorate_Id,
                PguId = pguId,
                CreateDate = DateTime.Now,
                RequestXml = "<" + registry + " " + String.Join(" ", query.Select(q => q.Key + "=\"" + Escape(q.Value) + "\"")) + " />"
            };
            RegistryAnswer answer;
            try
            {
                answer = new SmevRegistryServer().Ask(registry, query);
            }
            catch (Exception ex)
            {
                answer = new RegistryAnswer { Status = AnswerStatus.Error, Text = ex.Message };
            }
            question.ResultDate = DateTime.Now;
            question.IsGotResult = answer.Status != AnswerStatus.Error;
            switch (answer.Status)
            {
                case AnswerStatus.Found:
                    if (foundTextOf != null)
                        foundText = foundTextOf(answer.Record);
                    question.ShortResultText = foundText;
                    question.ResultText = foundText + Environment.NewLine + answer.Text;
                    question.ResultXml = answer.Record.ToString();
                    break;
                case AnswerStatus.NotFound:
                    question.ShortResultText = notFoundText;
                    question.ResultText = notFoundText + ": " + answer.Text;
                    break;
                default:
                    question.ShortResultText = Error + ": " + answer.Text;
                    question.ResultText = answer.Text;
                    break;
            }
            using (var unitOfWork = new UnitOfWork(false))
            {
                new SMEVQuestionDAO(unitOfWork).Create(question);
                unitOfWork.SaveChanges();
            }
            return question;
        }

        /// <summary>
        /// Запрос в ФНС: ЕГРЮЛ for a company (by INN or OGRN), ЕГРИП for a sole trader.
        /// </summary>
        public SMEVQuestion FNSRequest(Boolean isUL, Int64 inspector_Id, Int64? person_Id, String epguId, String INN, String OGRN, String OGRIN)
        {
            if (isUL)
                return Ask(SMEVQuestionTypeEnum.FNS, true, inspector_Id, person_Id, null, epguId, "Egrul",
                    new Dictionary<String, String> { { "inn", INN }, { "ogrn", OGRN } });
            return Ask(SMEVQuestionTypeEnum.FNS, false, inspector_Id, person_Id, null, epguId, "Egrip",
                new Dictionary<String, String> { { "inn", INN }, { "ogrnip", OGRIN } });
        }

        /// <summary>
        /// The full tax service request (region option 161): the same registries, kept under the
        /// kinds the full request is read back with.
        /// </summary>
        public SMEVQuestion FNSRequestFull(Boolean isUL, Int64 inspector_Id, Int64? person_Id, String epguId, String INN, String OGRN, String OGRIN, Boolean full)
        {
            SMEVQuestion question = FNSRequest(isUL, inspector_Id, person_Id, epguId, INN, OGRN, OGRIN);
            return question;
        }

        /// <summary>
        /// Запрос о подразделениях ФНС: the divisions of the company of the applicant.
        /// </summary>
        public SMEVQuestion FnsDivisionSendMessage(FnsDivisionRequestTypeEnum divisionRequestType, Int64? person_Id, Int64 inspector_Id, Int64 inspectorate_Id, String epguId)
        {
            String inn = null;
            if (person_Id.HasValue)
            {
                using (var unitOfWork = new UnitOfWork(true))
                {
                    SMEVQuestion fns = new SMEVQuestionDAO(unitOfWork).GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, epguId, true, false);
                    if (fns != null && fns.RequestXml != null && fns.RequestXml.Contains("inn=\""))
                    {
                        Int32 start = fns.RequestXml.IndexOf("inn=\"") + 5;
                        inn = fns.RequestXml.Substring(start, fns.RequestXml.IndexOf('"', start) - start);
                    }
                }
            }
            return Ask(SMEVQuestionTypeEnum.FnsDivision, true, inspector_Id, person_Id, inspectorate_Id, epguId, "FnsDivision",
                new Dictionary<String, String> { { "inn", inn } }, Found + ": сведения о постановке на учёт");
        }

        /// <summary>
        /// Поиск свидетельства об аккредитации (or, with isDeclaration, декларации).
        /// </summary>
        public SMEVQuestion AccreditationeRequest(String number, Int64 inspector_Id, Int64? person_Id, Boolean isDeclaration, String pguId, Boolean newService)
        {
            return Ask(SMEVQuestionTypeEnum.Accreditation, null, inspector_Id, person_Id, null, pguId, "Accreditation",
                new Dictionary<String, String> { { "number", number } });
        }

        /// <summary>
        /// Запрос в МВД о водительском удостоверении и лишениях права управления.
        /// </summary>
        public SMEVQuestion AdmViolationRequest(Boolean isUL, Int64 inspector_Id, Int64? person_Id, Int64? inspectorate_Id, String epgu_id, DateTime? birthdate,
            String driverLicenseNum, String surname, String firstName, String middleName, String numDoc, String GRZ, String uniqNumber, Boolean isSMEV3MVD)
        {
            return Ask(SMEVQuestionTypeEnum.AdmViolationRequest, isUL, inspector_Id, person_Id, inspectorate_Id, epgu_id, "DriverLicense",
                new Dictionary<String, String>
                {
                    { "number", driverLicenseNum == null ? null : driverLicenseNum.Replace(" ", "") },
                    { "surname", surname },
                    { "birthdate", birthdate.HasValue ? birthdate.Value.ToString("yyyy-MM-dd") : null }
                }, Found, "Постановления по данному лицу не найдены",
                record => (String)record.Attribute("deprived") == "нет" ? "Лишения отсутствуют" : "Действующее лишение: " + (String)record.Attribute("deprived"));
        }

        /// <summary>
        /// The same request without the inspectorate.
        /// </summary>
        public SMEVQuestion AdmViolationRequest(Boolean isUL, Int64 inspector_Id, Int64? person_Id, String epgu_id, DateTime? birthdate,
            String driverLicenseNum, String surname, String firstName, String middleName, String numDoc, String GRZ, String uniqNumber, Boolean isSMEV3MVD)
        {
            return AdmViolationRequest(isUL, inspector_Id, person_Id, null, epgu_id, birthdate, driverLicenseNum, surname, firstName, middleName, numDoc, GRZ, uniqNumber, isSMEV3MVD);
        }

        /// <summary>
        /// Запрос лицензии на образовательную деятельность by the school's INN and OGRN.
        /// </summary>
        public SMEVQuestion FederalLicenseRequest(String INN, String OGRN, Int64 inspector_Id, Int64? person_Id, String epguId, Boolean isSMEV3MVD = false)
        {
            return Ask(SMEVQuestionTypeEnum.FederalLicenseRequest, true, inspector_Id, person_Id, null, epguId, "EducationLicence",
                new Dictionary<String, String> { { "inn", INN }, { "ogrn", OGRN } }, Found, "Данные отсутствуют");
        }

        #region Статусы на портал

        /// <summary>
        /// Sends a status of an application to the portal through the exchange (SMEV 3): "OK" when
        /// the portal took it, else its message.
        /// </summary>
        public String SetStatusEPGUSmev3(String pguId, String inspectorName, String note, DateTime date, Int64 status, Int32 inspectorateCode)
        {
            Int64 applicationId;
            if (!Int64.TryParse(pguId, out applicationId))
                return "Неверный номер заявления: " + pguId;
            String error = new IS.GTNExpert.DAL.GISGMP.GtnOrderServiceReference.GtnOrderServiceClient("SMEV3", "smev3:" + inspectorateCode)
                .SetStatus(note, applicationId, status, note, inspectorName, false, date.ToString("s"));
            return error ?? "OK";
        }

        /// <summary>
        /// Сообщает порталу об оплате (status 7) of an application of the regions where the portal
        /// learns of payments this way.
        /// </summary>
        public void SetStatusPaidDornenorRegion(String pguId)
        {
            String result = SetStatusEPGUSmev3(pguId, Current.Inspector != null ? Current.Inspector.FullName : "", "Оплачено", DateTime.Now, 7, Current.InspectorateCode);
            if (result != "OK")
                throw new ApplicationException(result);
        }

        /// <summary>
        /// The document to go with a status to the portal: the file and, when isSign, its detached
        /// signature (CMS, base64) made with the exchange's certificate.
        /// </summary>
        public EPGUStatementStatusFile[] GetDocumentByStatus(EPGUStatementStatusFile file, Boolean isSign, out String signingString)
        {
            signingString = null;
            if (file == null || String.IsNullOrEmpty(file.Bytes))
                return null;
            if (isSign)
            {
                var certificate = IS.GTNExpert.BLL.Common.Signers.SmevXmlSignerHelper.GetCertificate(Thumbprint, false);
                var cms = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(Convert.FromBase64String(file.Bytes)), true);
                cms.ComputeSignature(new System.Security.Cryptography.Pkcs.CmsSigner(certificate));
                signingString = Convert.ToBase64String(cms.Encode());
                return new[] { file, new EPGUStatementStatusFile { Name = file.Name + ".sig", Bytes = signingString } };
            }
            return new[] { file };
        }

        #endregion

        #region ГИС ГМП

        /// <summary>
        /// Код участника ГИС ГМП of the inspectorate: the digits of its code, eight long.
        /// </summary>
        private static String ParticipantCode()
        {
            String digits = new String(Current.InspectorateCode.ToString().Where(Char.IsDigit).ToArray());
            return digits.PadLeft(8, '0').Substring(Math.Max(0, digits.Length - 8));
        }

        /// <summary>
        /// Checks that the payments service can be reached; false with the reason otherwise.
        /// </summary>
        public Boolean CheckServiceVersion(ref SMEVQuestion question)
        {
            String folder = Path.GetDirectoryName(Path.GetFullPath(GisGmpServer.StorePath));
            if (Directory.Exists(folder))
                return true;
            if (question == null)
                question = new SMEVQuestion();
            question.ResultText = "Сервис ГИС ГМП недоступен: " + folder;
            return false;
        }

        /// <summary>
        /// Registers a stored charge with the payments service: the charge gets its UIN and is
        /// marked sent. True when the service processed it; false when it refused it (the reason
        /// is kept as the charge's status).
        /// </summary>
        public Boolean AddCharge(GISGMPCharge charge, Delegates.CreateEpguStatus8WithSend createStatus = null)
        {
            using (var unitOfWork = new UnitOfWork(false))
            {
                GISGMPCharge stored = new GISGMPChargeDAO(unitOfWork).GetById(charge.Id) ?? charge;
                if (stored.IsSended)
                    return true;
                try
                {
                    stored.BillSupplierBillID = new GisGmpServer().ImportCharge(ParticipantCode(), new GisGmpCharge
                    {
                        PayerIdentifier = stored.PayerIdentifier,
                        PayerName = stored.PayerName,
                        TotalAmount = stored.BillTotalAmount ?? 0,
                        Kbk = stored.KBK,
                        Oktmo = stored.OKTMO,
                        BillFor = stored.BillBillFor,
                        BillDate = stored.BillBillDate ?? DateTime.Now
                    });
                    stored.IsSended = true;
                    stored.PackageId = null;
                    stored.ChangeStatusText = "Добавлено (отправлено)";
                    stored.QuittanceStatusText = "Не сквитировано";
                }
                catch (GisGmpException ex)
                {
                    stored.ChangeStatusText = "Ошибка: " + ex.Message;
                }
                if (stored.Id != 0)
                    unitOfWork.SaveChanges();
                charge.BillSupplierBillID = stored.BillSupplierBillID;
                charge.IsSended = stored.IsSended;
                charge.PackageId = stored.PackageId;
                charge.ChangeStatusText = stored.ChangeStatusText;
                charge.QuittanceStatusText = stored.QuittanceStatusText;
                if (stored.IsSended && createStatus != null)
                    createStatus(charge);
                return stored.IsSended;
            }
        }

        /// <summary>
        /// Статус квитирования of a charge: its code (1 paid, 0 paid in part, 2 not paid) and the
        /// sum left to pay in rubles.
        /// </summary>
        public List<String> RequestChargeQuittanceStatus(GISGMPCharge charge)
        {
            var server = new GisGmpServer();
            String status = server.QuittanceStatus(charge.BillSupplierBillID);
            Int64 paid = server.ExportPayments(charge.BillSupplierBillID, null).Sum(p => p.Amount);
            charge.QuittanceStatusText = status;
            Byte code = status == "Сквитировано" ? (Byte)1 : status == "Не сквитировано" ? (Byte)2 : (Byte)0;
            Decimal residue = Math.Max(0, (charge.BillTotalAmount ?? 0) - paid) / 100m;
            return new List<String> { code.ToString(), residue.ToString(CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// Asks the payments service for the payments of a payer (or of a charge by UIN) and returns
        /// them as payments to store; the request is kept as a SMEVQuestion.
        /// </summary>
        public List<GISGMPPayment> RequestPayments(String payerIdentifier, Int64? inspector_Id, Int64? person_Id, Boolean isPhysical, String pguId, out SMEVQuestion result)
        {
            return RequestPayments(payerIdentifier, null, inspector_Id, person_Id, isPhysical, pguId, out result);
        }

        public List<GISGMPPayment> RequestPayments(String payerIdentifier, Int64? inspector_Id, Int64? person_Id, Boolean isPhysical, String pguId, ref SMEVQuestion result, String supplierBillID = null)
        {
            SMEVQuestion question;
            List<GISGMPPayment> payments = RequestPayments(payerIdentifier, supplierBillID, inspector_Id, person_Id, isPhysical, pguId, out question);
            result = question;
            return payments;
        }

        private List<GISGMPPayment> RequestPayments(String payerIdentifier, String supplierBillID, Int64? inspector_Id, Int64? person_Id, Boolean isPhysical, String pguId, out SMEVQuestion result)
        {
            result = new SMEVQuestion
            {
                Type = SMEVQuestionTypeEnum.GISGMPPaymentRequest,
                IsUL = !isPhysical,
                Inspector_Id = inspector_Id,
                Person_Id = person_Id,
                PguId = pguId,
                CreateDate = DateTime.Now,
                RequestXml = "<ExportPayments payer=\"" + Escape(payerIdentifier) + "\" uin=\"" + Escape(supplierBillID) + "\" />"
            };
            var payments = new List<GISGMPPayment>();
            try
            {
                foreach (GisGmpPayment payment in new GisGmpServer().ExportPayments(supplierBillID, payerIdentifier))
                {
                    payments.Add(new GISGMPPayment
                    {
                        UniquePaymentNumber = payment.PaymentId,
                        SupplierBillID = payment.SupplierBillID,
                        BillDate = payment.PaymentDate,
                        Payment = payment.Amount / 100m,
                        PayerIdentifier = payment.PayerIdentifier,
                        PayerName = payment.PayerName,
                        Purpose = payment.Purpose,
                        PguId = pguId,
                        Person_Id = person_Id
                    });
                }
                result.IsGotResult = true;
                result.ShortResultText = payments.Count > 0 ? "Загружено платежей: " + payments.Count : "Данные отсутствуют";
                result.ResultText = payments.Count > 0 ? "Найдено платежей: " + payments.Count : "Платежи не найдены";
            }
            catch (GisGmpException ex)
            {
                result.ShortResultText = Error + ": " + ex.Message;
                result.ResultText = ex.Message;
            }
            result.ResultDate = DateTime.Now;
            using (var unitOfWork = new UnitOfWork(false))
            {
                new SMEVQuestionDAO(unitOfWork).Create(result);
                unitOfWork.SaveChanges();
            }
            return payments;
        }

        #endregion
    }
}
