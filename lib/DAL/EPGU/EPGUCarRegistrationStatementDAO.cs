using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCarRegistrationStatementDAO : AbstractDAO<EPGUCarRegistrationStatement>
    {
        public EPGUCarRegistrationStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUCarRegistrationStatement GetByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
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
            // Matched here, not in the query: the provider sends StartsWith of a variable as a LIKE
            // that finds nothing.
            foreach (String pguId in Set.Where(x => x.PguId != null).Select(x => x.PguId).ToList().Where(x => x.StartsWith(prefix)))
            {
                Int64 number;
                if (Int64.TryParse(pguId.Substring(prefix.Length), out number) && number > max)
                    max = number;
            }
            return prefix + (max + 1);
        }

        /// <summary>
        /// The mortgages, leasings and constraints the registration module's register holds on the
        /// machine of that works number. That register is not held by this program: it answers
        /// that it knows nothing of the machine.
        /// </summary>
        public EPGUOperationsInformationView GetConstraintData(String workNumber)
        {
            return new EPGUOperationsInformationView { Message = "Сведения об ограничениях в реестре не найдены", IsInMortgage = false, IsInConstraint = false, IsInLeasing = false };
        }

        /// <summary>
        /// The operations the registration module's register holds on the machine of that PSM and
        /// registration mark (not held by this program, as GetConstraintData).
        /// </summary>
        public EPGUOperationsInformationView GetOperationsData(String psm, String grz)
        {
            return new EPGUOperationsInformationView { Message = "Сведения об операциях в реестре не найдены", IsInMortgage = false, IsInConstraint = false, IsInLeasing = false };
        }
    }
}
