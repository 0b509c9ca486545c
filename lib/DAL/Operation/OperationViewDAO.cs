using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Operation
{
    /// <summary>
    /// The operations of the register as their list reads them.
    /// </summary>
    public class OperationViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public OperationViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The operation made for the application with that portal number; null when none is.
        /// </summary>
        public Int64? GetOperationIdByPguId(String pguId)
        {
            OperationView operation = new OperationDAO(_context).GetByEPGUStatementId(pguId);
            return operation == null ? (Int64?)null : operation.Id;
        }
    }
}
