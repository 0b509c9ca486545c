using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCertificateIssueStatementDAO : AbstractDAO<EPGUCertificateIssueStatement>
    {
        public EPGUCertificateIssueStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUCertificateIssueStatement GetByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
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
