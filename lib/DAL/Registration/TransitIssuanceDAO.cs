using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// Stand-in for the registration module's issue of transit numbers records, which this program does not hold:
    /// the operation made for an application is the one of the operations table that holds its
    /// portal number.
    /// </summary>
    public class TransitIssuanceDAO
    {
        private readonly UnitOfWorkBase _context;

        public TransitIssuanceDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        public OperationView GetByEPGUStatementId(String pguId)
        {
            return new IS.GTNExpert.DAL.Operation.OperationDAO(_context).GetByEPGUStatementId(pguId);
        }
    }
}
