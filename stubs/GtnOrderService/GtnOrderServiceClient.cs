// Stands in for the client of the portal's status service (смена статусов заявлений): the statuses
// it is given are kept in a store of its own (an XML file beside the program, setting
// GtnOrderStore), where the portal's side would read them; a status for an application number
// that is not a positive number, or without a status code, is refused with the service's message.
using System;
using System.Configuration;
using System.IO;
using System.Xml.Linq;

namespace IS.GTNExpert.DAL.GISGMP.GtnOrderServiceReference
{
    public class GtnOrderServiceClient
    {
        private static readonly Object Lock = new Object();

        public static String StorePath { get; set; } =
            ConfigurationManager.AppSettings["GtnOrderStore"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gtnorder-store.xml");

        private readonly String _address;

        public GtnOrderServiceClient(String endpointConfigurationName, String remoteAddress)
        {
            _address = remoteAddress;
        }

        /// <summary>
        /// Sends a status of an application: requestId carries the portal's request id, and for
        /// the waiting-for-payment status the charges' UINs and sums ("R#uin1#uin2&amp;sum1&amp;sum2").
        /// Returns null when the service took it, else its error message.
        /// </summary>
        public String SetStatus(String requestId, Int64 applicationId, Int64 statusCode, String statusName, String inspectorName, Boolean isNotification, String prefix)
        {
            if (applicationId < 0 || (applicationId == 0 && String.IsNullOrWhiteSpace(requestId)))
                return "Заявление не найдено: " + applicationId;
            if (statusCode <= 0)
                return "Неизвестный статус: " + statusCode;
            lock (Lock)
            {
                XDocument store = File.Exists(StorePath) ? XDocument.Load(StorePath) : new XDocument(new XElement("statuses"));
                store.Root.Add(new XElement("status",
                    new XAttribute("address", _address ?? ""),
                    new XAttribute("requestId", requestId ?? ""),
                    new XAttribute("applicationId", applicationId),
                    new XAttribute("code", statusCode),
                    new XAttribute("name", statusName ?? ""),
                    new XAttribute("inspector", inspectorName ?? ""),
                    new XAttribute("prefix", prefix ?? ""),
                    new XAttribute("date", DateTime.Now.ToString("s"))));
                store.Save(StorePath);
            }
            return null;
        }

        /// <summary>
        /// Sends a status of an application of region 71: with the case number, the inspectorate's
        /// address and, for an appointment, its time and what to do with the booking (prefix ADD,
        /// UPDATE or CANCEL). Returns null when the service took it, else its error message.
        /// </summary>
        public String SetStatus71(String requestId, String caseNumber, Int64 applicationId, Int64 statusCode, String statusName, String inspectorName, String address, Boolean isNotification, DateTime? slotDateTime, String prefix)
        {
            if (applicationId <= 0)
                return "Заявление не найдено: " + applicationId;
            if (statusCode <= 0)
                return "Неизвестный статус: " + statusCode;
            if ((prefix == "ADD" || prefix == "UPDATE") && slotDateTime == null)
                return "Не указано время записи на приём";
            lock (Lock)
            {
                XDocument store = File.Exists(StorePath) ? XDocument.Load(StorePath) : new XDocument(new XElement("statuses"));
                store.Root.Add(new XElement("status",
                    new XAttribute("address", _address ?? ""),
                    new XAttribute("requestId", requestId ?? ""),
                    new XAttribute("caseNumber", caseNumber ?? ""),
                    new XAttribute("applicationId", applicationId),
                    new XAttribute("code", statusCode),
                    new XAttribute("name", statusName ?? ""),
                    new XAttribute("inspector", inspectorName ?? ""),
                    new XAttribute("inspectorateAddress", address ?? ""),
                    new XAttribute("slot", slotDateTime == null ? "" : slotDateTime.Value.ToString("s")),
                    new XAttribute("prefix", prefix ?? ""),
                    new XAttribute("date", DateTime.Now.ToString("s"))));
                store.Save(StorePath);
            }
            return null;
        }
    }
}
