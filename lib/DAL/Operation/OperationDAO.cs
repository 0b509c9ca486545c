using System.Collections.Generic;
using System;
using System.Linq;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Operation
{
    public class OperationDAO : AbstractDAO<Core.Data.Operation>
    {
        public OperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Whether an operation was carried out on the application with that PguId.
        /// </summary>
        public Boolean HasStatement(String pguId)
        {
            return Set.Any(x => x.PguId == pguId);
        }

        /// <summary>
        /// The operation carried out on the application with that PguId, as a row of the register
        /// of operations; null when there is none.
        /// </summary>
        public Core.Data.OperationView GetByEPGUStatementId(String pguId)
        {
            Core.Data.Operation operation = Set.FirstOrDefault(x => x.PguId == pguId);
            return operation == null ? null : new Core.Data.OperationView
            {
                Id = operation.Id, PguId = operation.PguId, Person_Id = operation.Person_Id,
            };
        }

        public Int64? GetPersonIdByEPGUStatementId(String pguId)
        {
            return Set.Where(x => x.PguId == pguId).Select(x => x.Person_Id).FirstOrDefault();
        }

        /// <summary>
        /// Links the operation to the application with that PguId.
        /// </summary>
        public void SetPguId(Int64 operationId, String pguId)
        {
            Core.Data.Operation operation = GetById(operationId);
            if (operation == null)
                return;
            operation.PguId = pguId;
            _context.SaveChanges();
        }

        /// <summary>
        /// Moves the operations of an application to its new number.
        /// </summary>
        public void UpdateForNewPguId(String oldPguId, String newPguId)
        {
            foreach (Core.Data.Operation operation in Set.Where(x => x.PguId == oldPguId).ToList())
                operation.PguId = newPguId;
            _context.SaveChanges();
        }
    }
}
