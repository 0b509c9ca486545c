using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCarRegistrationStatementDAO : AbstractEPGUStatementDAO<EPGUCarRegistrationStatement>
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
