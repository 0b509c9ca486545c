// Stands in for the registries that the interagency exchange (СМЭВ) reaches: the tax service
// (ЕГРЮЛ/ЕГРИП and divisions), the interior ministry (driver licences and deprivations), the
// education and accreditation licence registers and the vehicle passport register. Each request
// is answered from the registry's own data file, registry.xml beside the program: found, not
// found, or an error for a malformed request.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SmevRegistry
{
    public enum AnswerStatus
    {
        Found,
        NotFound,
        Error
    }

    public class RegistryAnswer
    {
        public AnswerStatus Status { get; set; }
        public String Text { get; set; }
        public XElement Record { get; set; }
    }

    public class SmevRegistryServer
    {
        /// <summary>
        /// The data file: the setting SmevRegistry, else registry.xml beside the program.
        /// </summary>
        public static String DataPath { get; set; } =
            ConfigurationManager.AppSettings["SmevRegistry"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry.xml");

        /// <summary>
        /// The format each key of a request must have: a count of digits, or any text.
        /// </summary>
        private static readonly Dictionary<String, Int32[]> DigitKeys = new Dictionary<String, Int32[]>
        {
            { "inn", new[] { 10, 12 } },
            { "ogrn", new[] { 13 } },
            { "ogrnip", new[] { 15 } },
            { "kpp", new[] { 9 } },
            { "psmNumber", new[] { 6 } },
        };

        /// <summary>
        /// Looks a record up in one registry (an element name of the data file) by the given
        /// attributes; empty values are left out of the search. A key with a wrong format, or a
        /// request with no key at all, is an error.
        /// </summary>
        public RegistryAnswer Ask(String registry, IDictionary<String, String> query)
        {
            var keys = query.Where(q => !String.IsNullOrWhiteSpace(q.Value)).ToList();
            if (keys.Count == 0)
                return new RegistryAnswer { Status = AnswerStatus.Error, Text = "Запрос не содержит сведений для поиска" };
            foreach (var key in keys)
            {
                Int32[] lengths;
                if (DigitKeys.TryGetValue(key.Key, out lengths) && (!key.Value.All(Char.IsDigit) || !lengths.Contains(key.Value.Length)))
                    return new RegistryAnswer { Status = AnswerStatus.Error, Text = "Неверный формат запроса: " + key.Key + " = " + key.Value };
            }
            XDocument data = XDocument.Load(DataPath);
            XElement record = data.Root.Elements(registry).FirstOrDefault(e => keys.All(k =>
                String.Equals(((String)e.Attribute(k.Key) ?? "").Trim(), k.Value.Trim(), StringComparison.OrdinalIgnoreCase)));
            if (record == null)
                return new RegistryAnswer { Status = AnswerStatus.NotFound, Text = "Сведения не найдены" };
            return new RegistryAnswer
            {
                Status = AnswerStatus.Found,
                Record = record,
                Text = String.Join(Environment.NewLine, record.Attributes().Select(a => a.Name.LocalName + ": " + a.Value))
            };
        }
    }
}
