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

        private static Boolean GetBool(String name, Boolean defaultValue)
        {
            String value;
            Boolean result;
            return Options.TryGetValue(name, out value) && Boolean.TryParse(value, out result) ? result : defaultValue;
        }

        /// <summary>
        /// Photocopies of documents are kept with the applications.
        /// </summary>
        public static Boolean UsePhotocopy
        {
            get { return GetBool("UsePhotocopy", false); }
            set { Options["UsePhotocopy"] = value.ToString(); }
        }

        /// <summary>
        /// Prints leave the commas of empty address parts out.
        /// </summary>
        public static Boolean RemoveCommas
        {
            get { return GetBool("RemoveCommas", true); }
            set { Options["RemoveCommas"] = value.ToString(); }
        }

        /// <summary>
        /// The set of print templates in use (0 — the program's own).
        /// </summary>
        public static String TemplatesType
        {
            get { return Options.ContainsKey("TemplatesType") ? Options["TemplatesType"] : "0"; }
            set { Options["TemplatesType"] = value; }
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllLines(FileName, Options.Select(x => x.Key + "=" + x.Value));
        }
    }
}
