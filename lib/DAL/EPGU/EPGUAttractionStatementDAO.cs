using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Заявления на регистрацию аттракционов.
    /// </summary>
    public class EPGUAttractionStatementDAO : AbstractEPGUStatementDAO<EPGUAttractionStatement>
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
        /// The next number of an application entered by hand: one more than the largest number
        /// that follows the given prefix of such applications, counting from 1.
        /// </summary>
        public Int64 GetEPGUAttractionStatementPguId(String prefix)
        {
            Int64 last = 0;
            foreach (String pguId in Set.Where(x => x.PguId.StartsWith(prefix)).Select(x => x.PguId).ToList())
            {
                Int64 number;
                if (Int64.TryParse(pguId.Substring(prefix.Length), out number) && number > last)
                    last = number;
            }
            return last + 1;
        }
    }
}
