// Stands in for the client of the regional portal's status service (Moscow region): the statuses
// it is given, with their notes and attached files, are kept in a store of its own (an XML file
// beside the program, setting PguAgentStore), where the portal's side would read them; a status
// without an application number or code is refused with the service's message.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.DAL.EPGU
{
    public class PguAgent
    {
        private static readonly Object Lock = new Object();

        public static String StorePath { get; set; } =
            ConfigurationManager.AppSettings["PguAgentStore"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pgu-store.xml");

        /// <summary>
        /// Sends the status of the application with its note and the inspector, without files.
        /// </summary>
        public void SetStatus(String pguId, Int64 statusCode, String note, String inspectorName)
        {
            SetStatus(pguId, statusCode, note, inspectorName, null, null);
        }

        /// <summary>
        /// Sends the status of the application with its note, the inspector, and the files of the
        /// status with their signature.
        /// </summary>
        public void SetStatus(String pguId, Int64 statusCode, String note, String inspectorName, EPGUStatementStatusFile[] files, String signature)
        {
            if (String.IsNullOrWhiteSpace(pguId))
                throw new ApplicationException("Не указан номер заявления");
            if (statusCode <= 0)
                throw new ApplicationException("Неизвестный статус: " + statusCode);
            lock (Lock)
            {
                XDocument store = File.Exists(StorePath) ? XDocument.Load(StorePath) : new XDocument(new XElement("statuses"));
                store.Root.Add(new XElement("status",
                    new XAttribute("pguId", pguId),
                    new XAttribute("code", statusCode),
                    new XAttribute("note", note ?? ""),
                    new XAttribute("inspector", inspectorName ?? ""),
                    new XAttribute("signature", signature ?? ""),
                    new XAttribute("date", DateTime.Now.ToString("s")),
                    (files ?? new EPGUStatementStatusFile[0]).Select(f => new XElement("file", new XAttribute("name", f.Name ?? ""), f.Bytes ?? ""))));
                store.Save(StorePath);
            }
        }
    }
}
