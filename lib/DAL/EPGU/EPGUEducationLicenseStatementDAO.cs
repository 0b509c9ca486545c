using System;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Заявления на лицензию, with their education programmes.
    /// </summary>
    public class EPGUEducationLicenseStatementDAO : AbstractDAO<EPGUEducationLicenseStatement>
    {
        public EPGUEducationLicenseStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public override EPGUEducationLicenseStatement GetById(Int64 id)
        {
            return Set.Include(x => x.EPGUEducationInfo).SingleOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The statement of that portal number; null when there is none.
        /// </summary>
        public EPGUEducationLicenseStatement GetByPguId(String pguId)
        {
            return Set.Include(x => x.EPGUEducationInfo).FirstOrDefault(x => x.PguId == pguId);
        }

        /// <summary>
        /// The number of a statement entered by hand (region 76): inspectorate code, office work
        /// number (between the first and the last hyphen), theme code of the service, the year in
        /// brackets and the next serial number of that prefix, e.g. 2-01-07[2026]/5.
        /// </summary>
        public String GetEPGUStatementPguId76(Int32 inspectorateCode, String unitNumber, String themeCode)
        {
            String prefix = inspectorateCode + "-" + unitNumber + "-" + themeCode + "[" + DateTime.Now.Year + "]/";
            Int32 last = Set.Where(x => x.PguId.StartsWith(prefix)).Select(x => x.PguId).ToList()
                .Select(x => { Int32 n; return Int32.TryParse(x.Substring(prefix.Length), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max();
            return prefix + (last + 1);
        }

        /// <summary>
        /// The next number of a statement entered by hand in the other regions: one more than the
        /// largest number of the statements.
        /// </summary>
        public Int64 GetEPGUEducationLicenseStatementPguId()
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
    }
}
