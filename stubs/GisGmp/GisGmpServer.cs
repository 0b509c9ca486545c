// Stands in for the state payments service (ГИС ГМП) and its client: it registers charges under a
// UIN computed as the service's format requires, keeps charges and payments in a store of its own
// (an XML file) and answers which payments a charge or a payer has. A payment is recorded in the
// store by RecordPayment, from a test's own call only: otherwise the service answers unpaid.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace GisGmpService
{
    public class GisGmpCharge
    {
        public String SupplierBillID { get; set; }
        public String PayerIdentifier { get; set; }
        public String PayerName { get; set; }
        public Int64 TotalAmount { get; set; }
        public String Kbk { get; set; }
        public String Oktmo { get; set; }
        public String BillFor { get; set; }
        public DateTime BillDate { get; set; }
        public Boolean Annulled { get; set; }
    }

    public class GisGmpPayment
    {
        public String PaymentId { get; set; }
        public String SupplierBillID { get; set; }
        public String PayerIdentifier { get; set; }
        public String PayerName { get; set; }
        public Int64 Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public String Purpose { get; set; }
    }

    public class GisGmpStore
    {
        public Int64 LastNumber { get; set; }
        public List<GisGmpCharge> Charges { get; set; } = new List<GisGmpCharge>();
        public List<GisGmpPayment> Payments { get; set; } = new List<GisGmpPayment>();
    }

    public class GisGmpException : Exception
    {
        public GisGmpException(String message) : base(message) { }
    }

    public class GisGmpServer
    {
        private static readonly Object Lock = new Object();

        /// <summary>
        /// The store file: the setting GisGmpStore, else gisgmp-store.xml beside the program.
        /// </summary>
        public static String StorePath { get; set; } =
            ConfigurationManager.AppSettings["GisGmpStore"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gisgmp-store.xml");

        private static GisGmpStore Read()
        {
            if (!File.Exists(StorePath))
                return new GisGmpStore();
            using (var stream = File.OpenRead(StorePath))
                return (GisGmpStore)new XmlSerializer(typeof(GisGmpStore)).Deserialize(stream);
        }

        private static void Write(GisGmpStore store)
        {
            using (var stream = File.Create(StorePath))
                new XmlSerializer(typeof(GisGmpStore)).Serialize(stream, store);
        }

        /// <summary>
        /// Контрольный разряд УИН: digits weighted 1..10 cyclically, sum modulo 11; a remainder of
        /// 10 is computed again with the weights shifted by two (3..12); a second 10 gives 0.
        /// </summary>
        public static Int32 CheckDigit(String digits)
        {
            for (Int32 shift = 0; shift <= 2; shift += 2)
            {
                Int32 sum = 0;
                for (Int32 i = 0; i < digits.Length; i++)
                    sum += (digits[i] - '0') * ((i + shift) % 10 + 1);
                Int32 rest = sum % 11;
                if (rest < 10)
                    return rest;
            }
            return 0;
        }

        /// <summary>
        /// УИН of 20 digits: the participant's 8-digit code, an 11-digit number unique within the
        /// participant, and the check digit.
        /// </summary>
        public static String MakeUin(String participantCode, Int64 number)
        {
            String body = participantCode + number.ToString("D11");
            return body + CheckDigit(body);
        }

        public static Boolean IsValidUin(String uin)
        {
            return uin != null && uin.Length == 20 && uin.All(Char.IsDigit) && CheckDigit(uin.Substring(0, 19)) == uin[19] - '0';
        }

        /// <summary>
        /// Registers a charge and returns its UIN. A charge without payer, amount or budget code, or
        /// with a participant code that is not eight digits, is refused.
        /// </summary>
        public String ImportCharge(String participantCode, GisGmpCharge charge)
        {
            if (participantCode == null || participantCode.Length != 8 || !participantCode.All(Char.IsDigit))
                throw new GisGmpException("Неверный код участника: " + participantCode);
            if (String.IsNullOrWhiteSpace(charge.PayerIdentifier))
                throw new GisGmpException("Не указан идентификатор плательщика");
            if (charge.TotalAmount <= 0)
                throw new GisGmpException("Не указана сумма начисления");
            if (charge.Kbk == null || charge.Kbk.Length != 20 || !charge.Kbk.All(Char.IsDigit))
                throw new GisGmpException("Неверный КБК: " + charge.Kbk);
            lock (Lock)
            {
                GisGmpStore store = Read();
                store.LastNumber++;
                charge.SupplierBillID = MakeUin(participantCode, store.LastNumber);
                store.Charges.Add(charge);
                Write(store);
                return charge.SupplierBillID;
            }
        }

        public GisGmpCharge GetCharge(String supplierBillID)
        {
            lock (Lock)
                return Read().Charges.FirstOrDefault(c => c.SupplierBillID == supplierBillID);
        }

        /// <summary>
        /// Records a payment of a charge (or, without a UIN, of a payer) in the store; the payment
        /// gets its unique number of the payment service.
        /// </summary>
        public GisGmpPayment RecordPayment(String supplierBillID, String payerIdentifier, String payerName, Int64 amount, DateTime date, String purpose = null)
        {
            if (supplierBillID != null && !IsValidUin(supplierBillID))
                throw new GisGmpException("Неверный УИН: " + supplierBillID);
            lock (Lock)
            {
                GisGmpStore store = Read();
                var payment = new GisGmpPayment
                {
                    PaymentId = "1" + date.ToString("ddMMyyyy") + (store.Payments.Count + 1).ToString("D23"),
                    SupplierBillID = supplierBillID,
                    PayerIdentifier = payerIdentifier,
                    PayerName = payerName,
                    Amount = amount,
                    PaymentDate = date,
                    Purpose = purpose
                };
                store.Payments.Add(payment);
                Write(store);
                return payment;
            }
        }

        /// <summary>
        /// Payments of a charge (by UIN) or of a payer (by payer identifier).
        /// </summary>
        public List<GisGmpPayment> ExportPayments(String supplierBillID, String payerIdentifier)
        {
            if (supplierBillID == null && payerIdentifier == null)
                throw new GisGmpException("Не указаны условия запроса платежей");
            lock (Lock)
                return Read().Payments.Where(p => (supplierBillID == null || p.SupplierBillID == supplierBillID)
                    && (payerIdentifier == null || p.PayerIdentifier == payerIdentifier)).ToList();
        }

        /// <summary>
        /// Статус квитирования of a charge: paid in full, partly, or not at all.
        /// </summary>
        public String QuittanceStatus(String supplierBillID)
        {
            GisGmpCharge charge = GetCharge(supplierBillID);
            if (charge == null)
                throw new GisGmpException("Начисление не найдено: " + supplierBillID);
            Int64 paid = ExportPayments(supplierBillID, null).Sum(p => p.Amount);
            if (paid >= charge.TotalAmount)
                return "Сквитировано";
            return paid > 0 ? "Предварительно сквитировано" : "Не сквитировано";
        }
    }
}
