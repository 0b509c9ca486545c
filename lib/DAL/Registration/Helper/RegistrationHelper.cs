using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.DAL.Registration.Helper
{
    /// <summary>
    /// The check of a machine's numbers against the machines on record of the register
    /// (RegisteredCar).
    /// </summary>
    public static class RegistrationHelper
    {
        /// <summary>
        /// The answer of a check: the registered machine found, if any.
        /// </summary>
        public class CheckRegistrationResult
        {
            public Int64? Id { get; set; }
        }

        /// <summary>
        /// Looks the machine's works, engine or VIN number, PSM or registration mark up among the
        /// machines on record (the stealing register is checked apart).
        /// </summary>
        public static CheckRegistrationResult CheckRegistrationWithoutStealing(CheckRegistrationEPGUArgument argument)
        {
            String workNumber = Car.IsNotAggregateNumber(argument.WorkNumber) ? null : argument.WorkNumber;
            String engineNumber = Car.IsNotAggregateNumber(argument.EngineNumber) ? null : argument.EngineNumber;
            String vin = Car.IsNotAggregateNumber(argument.VIN) ? null : argument.VIN;
            String psmSerie = String.IsNullOrWhiteSpace(argument.PSMNumber) ? null : argument.PSMSerie;
            String grz = String.IsNullOrWhiteSpace(argument.GRZ) ? null : argument.GRZ;
            using (UnitOfWork context = new UnitOfWork(false))
            {
                Int64? id = context.DbSet<RegisteredCar>().Where(x => x.DeregistrationDate == null
                        && ((workNumber != null && x.WorkNumber == workNumber) || (engineNumber != null && x.EngineNumber == engineNumber)
                            || (vin != null && x.VIN == vin) || (psmSerie != null && x.PsmSerie == psmSerie && x.PsmNumber == argument.PSMNumber)
                            || (grz != null && x.Grz == grz)))
                    .Select(x => (Int64?)x.Id).FirstOrDefault();
                return new CheckRegistrationResult { Id = id };
            }
        }
    }
}
