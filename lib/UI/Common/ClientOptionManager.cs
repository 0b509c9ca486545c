using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IS.GTNExpert.UI.Common
{
    /// <summary>
    /// Options of this workplace (not of the region): kept as name=value lines in a file of the
    /// user's local application data, read on first use and written by Save.
    /// </summary>
    public static class ClientOptionManager
    {
        private static Dictionary<String, String> _options;

        /// <summary>
        /// The options file; a setting may point it elsewhere.
        /// </summary>
        public static String FileName { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GTNExpert", "ClientOptions.txt");

        private static Dictionary<String, String> Options
        {
            get
            {
                if (_options == null)
                {
                    _options = new Dictionary<String, String>();
                    if (File.Exists(FileName))
                    {
                        foreach (String line in File.ReadAllLines(FileName).Where(l => l.Contains("=")))
                            _options[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                    }
                }
                return _options;
            }
        }

        private static Int32 GetInt(String name, Int32 defaultValue)
        {
            String value;
            Int32 result;
            return Options.TryGetValue(name, out value) && Int32.TryParse(value, out result) ? result : defaultValue;
        }

        /// <summary>
        /// Length of a new slot of the schedule, minutes; the last one used.
        /// </summary>
        public static Int32 DurationSlot
        {
            get { return GetInt("DurationSlot", 15); }
            set { Options["DurationSlot"] = value.ToString(); }
        }

        private static Boolean GetBoolean(String name, Boolean defaultValue)
        {
            String value;
            return Options.TryGetValue(name, out value) ? value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase) : defaultValue;
        }

        /// <summary>
        /// Whether applicants' unpaid fines are checked before a document is issued.
        /// </summary>
        public static Boolean CheckFine
        {
            get { return GetBoolean("CheckFine", false); }
            set { Options["CheckFine"] = value ? "1" : "0"; }
        }

        /// <summary>
        /// Whether the numbers of a machine entered in an application are checked against the
        /// registered machines and thefts.
        /// </summary>
        public static Boolean CheckRegistrationOrChange
        {
            get { return GetBoolean("CheckRegistrationOrChange", false); }
            set { Options["CheckRegistrationOrChange"] = value ? "1" : "0"; }
        }

        /// <summary>
        /// Scanned copies of the documents are kept with the applications.
        /// </summary>
        public static Boolean UsePhotocopy
        {
            get { return GetBoolean("UsePhotocopy", true); }
            set { Options["UsePhotocopy"] = value ? "1" : "0"; }
        }

        /// <summary>
        /// Commas are left out of the addresses printed on the blanks.
        /// </summary>
        public static Boolean RemoveCommas
        {
            get { return GetBoolean("RemoveCommas", false); }
            set { Options["RemoveCommas"] = value ? "1" : "0"; }
        }

        /// <summary>
        /// Which set of printed templates this workplace uses ("1" the common ones, "2" its own,
        /// where a missing template stops the print).
        /// </summary>
        public static String TemplatesType
        {
            get { String value; return Options.TryGetValue("TemplatesType", out value) ? value : "1"; }
            set { Options["TemplatesType"] = value; }
        }

        /// <summary>
        /// Address of the status service for this workplace; when empty the region option 76 is
        /// used ("LOCALSTATUS": statuses are kept locally only).
        /// </summary>
        public static String AddressGtnOrderService
        {
            get { String value; return Options.TryGetValue("AddressGtnOrderService", out value) ? value : null; }
            set { Options["AddressGtnOrderService"] = value; }
        }

        /// <summary>
        /// Office of this workplace is 2007 or later: documents are saved as .docx, else as .doc.
        /// </summary>
        public static Boolean IsMsOfficeVersionEquealOrMore2007
        {
            get { return GetBoolean("IsMsOfficeVersionEquealOrMore2007", true); }
            set { Options["IsMsOfficeVersionEquealOrMore2007"] = value ? "1" : "0"; }
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllLines(FileName, Options.Select(x => x.Key + "=" + x.Value));
        }
    }
}
