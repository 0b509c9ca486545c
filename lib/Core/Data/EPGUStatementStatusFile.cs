using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Файл, прилагаемый к статусу заявления: its name and contents (base64), as the portal takes
    /// it.
    /// </summary>
    public class EPGUStatementStatusFile
    {
        public String Name { get; set; }

        public String Bytes { get; set; }
    }
}
