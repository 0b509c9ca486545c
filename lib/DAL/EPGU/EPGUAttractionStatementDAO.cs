using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Заявления на регистрацию аттракционов.
    /// </summary>
    public class EPGUAttractionStatementDAO : AbstractDAO<EPGUAttractionStatement>
    {
        public EPGUAttractionStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUAttractionStatement GetByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }

        /// <summary>
        /// The number of an application entered by hand in region 76: inspectorate code, office
        /// unit number, then the service's theme code followed by the running number, e.g.
        /// "2-01-111" (the unit number stands between the first and the last '-').
        /// </summary>
        public String GetEPGUStatementPguId76(Int32 inspectorate, String unitNumber, String themeCode)
        {
            String prefix = inspectorate + "-" + unitNumber + "-" + themeCode;
            Int64 max = 0;
            // Matched here, not in the query, as the sibling DAOs do.
            foreach (String pguId in Set.Where(x => x.PguId != null).Select(x => x.PguId).ToList().Where(x => x.StartsWith(prefix)))
            {
                Int64 number;
                if (Int64.TryParse(pguId.Substring(prefix.Length), out number) && number > max)
                    max = number;
            }
            return prefix + (max + 1);
        }
    }
}
