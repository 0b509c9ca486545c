using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The pledge operations of the register (RegisteredMortgage) with their machines.
    /// </summary>
    public class MortgageOperationDAO
    {
        private readonly UnitOfWorkBase _context;

        public MortgageOperationDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The pledge operation made for the application; null when there is none.
        /// </summary>
        public MortgageOperation GetByEPGUStatementId(String pguId)
        {
            return ToOperation(_context.DbSet<RegisteredMortgage>().FirstOrDefault(x => x.PguId == pguId));
        }

        /// <summary>
        /// The pledge operation of the inspectorate whose certificate has that serie and number;
        /// null when there is none.
        /// </summary>
        public MortgageOperation GetBySerieAndNumber(String serie, Int32 number, Int64 inspectorateId)
        {
            return ToOperation(_context.DbSet<RegisteredMortgage>()
                .FirstOrDefault(x => x.CertificateSerie == serie && x.CertificateNumber == number && x.Inspectorate_Id == inspectorateId));
        }

        private MortgageOperation ToOperation(RegisteredMortgage mortgage)
        {
            if (mortgage == null)
                return null;
            var operation = new MortgageOperation { Id = mortgage.Id, OperationType_Id = mortgage.OperationType_Id };
            foreach (RegisteredCar car in _context.DbSet<RegisteredCar>().Where(x => x.RegisteredMortgage_Id == mortgage.Id).ToList())
                operation.MortgagedCar.Add(new MortgagedCar { CarOperation = new CarOperation { Car_Id = car.Id } });
            return operation;
        }
    }
}
