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
        /// The pledge, leasing and constraint of the machine on record of the registration register
        /// that has that works number; null when the register holds no such machine.
        /// </summary>
        public EPGUOperationsInformationView GetConstraintData(String workNumber)
        {
            return Information(_context.DbSet<RegisteredCar>().Where(x => x.DeregistrationDate == null && x.WorkNumber == workNumber));
        }

        /// <summary>
        /// The pledge, leasing and constraint of the machine on record of the registration register
        /// that has that PSM ("serie number") or registration mark; null when the register holds
        /// no such machine.
        /// </summary>
        public EPGUOperationsInformationView GetOperationsData(String psm, String grz)
        {
            return Information(_context.DbSet<RegisteredCar>().Where(x => x.DeregistrationDate == null && (x.PsmSerie + " " + x.PsmNumber == psm || x.Grz == grz)));
        }

        private static EPGUOperationsInformationView Information(IQueryable<RegisteredCar> cars)
        {
            return cars.ToList().Select(x => new EPGUOperationsInformationView
            {
                DataWasLoad = true, IsInMortgage = x.RegisteredMortgage_Id != null, IsInConstraint = x.IsInConstraint, IsInLeasing = x.IsInLeasing,
                CurrentPsm = x.PsmSerie == null ? null : x.PsmSerie + " " + x.PsmNumber, IssuedGrz = x.Grz,
            }).FirstOrDefault();
        }
    }
}
