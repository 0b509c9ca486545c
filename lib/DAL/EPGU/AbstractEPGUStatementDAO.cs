using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The applications of one kind: the numbers of applications entered by hand.
    /// </summary>
    public abstract class AbstractEPGUStatementDAO<T> : AbstractDAO<T>
        where T : DomainObject, IEPGURegisterStatement
    {
        protected AbstractEPGUStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The next number of an application entered by hand: one more than the largest number
        /// in use, counting from 1.
        /// </summary>
        protected Int64 GetNextPguId()
        {
            Int64 max = 0;
            foreach (String pguId in Set.Where(x => x.PguId != null).Select(x => x.PguId).ToList())
            {
                Int64 number;
                if (Int64.TryParse(pguId, out number) && number > max)
                    max = number;
            }
            return max + 1;
        }

        /// <summary>
        /// The number of an application entered by hand in region 76: inspectorate code, office
        /// unit number, then the service's theme code followed by the running number, e.g.
        /// "2-0101-125" (the unit number stands between the first and the last '-').
        /// </summary>
        public String GetEPGUStatementPguId76(Int32 inspectorate, String unitNumber, String themeCode)
        {
            String prefix = inspectorate + "-" + unitNumber + "-" + themeCode;
            Int64 max = 0;
            foreach (String pguId in Set.Where(x => x.PguId.StartsWith(prefix)).Select(x => x.PguId).ToList())
            {
                Int64 number;
                if (Int64.TryParse(pguId.Substring(prefix.Length), out number) && number > max)
                    max = number;
            }
            return prefix + (max + 1);
        }
    }
}
