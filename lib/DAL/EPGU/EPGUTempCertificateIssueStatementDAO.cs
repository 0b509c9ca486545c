using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUTempCertificateIssueStatementDAO : AbstractDAO<EPGUTempCertificateIssueStatement>
    {
        public EPGUTempCertificateIssueStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The next number of a statement entered by hand: one more than the largest number the
        /// statements of this kind hold after their prefix.
        /// </summary>
        public Int64 GetEPGUTempCertificateIssueStatementPguId()
        {
            Int64 last = 0;
            foreach (String pguId in Set.Where(x => x.PguId != null).Select(x => x.PguId).ToList())
            {
                Int64 number;
                String digits = new String(pguId.SkipWhile(c => !Char.IsDigit(c)).ToArray());
                if (Int64.TryParse(digits, out number) && number > last)
                    last = number;
            }
            return last + 1;
        }

        /// <summary>
        /// Number of a statement in Yaroslavl: inspectorate, office-work code and the service's
        /// theme code, then one more than the last order number within them ("12-01-07/5").
        /// </summary>
        public String GetEPGUStatementPguId76(Int32 inspectorate, String unitNumber, String themeCode)
        {
            String prefix = String.Format("{0}-{1}-{2}/", inspectorate, unitNumber, themeCode);
            Int32 last = 0;
            foreach (String pguId in Set.Where(x => x.PguId.StartsWith(prefix)).Select(x => x.PguId).ToList())
            {
                Int32 number;
                if (Int32.TryParse(pguId.Substring(prefix.Length), out number) && number > last)
                    last = number;
            }
            return prefix + (last + 1);
        }
    }
}
