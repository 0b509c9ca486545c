using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Operation
{
    /// <summary>
    /// Операции and their link to the portal applications they were made for.
    /// </summary>
    public class OperationDAO : AbstractDAO<IS.GTNExpert.Core.Data.Operation>
    {
        public OperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Whether an operation was made for the application.
        /// </summary>
        public Boolean HasStatement(String pguId)
        {
            return Set.Any(x => x.PguId == pguId);
        }

        public OperationView GetByEPGUStatementId(String pguId)
        {
            return Set.Where(x => x.PguId == pguId).Select(x => new OperationView { Id = x.Id, PguId = x.PguId, Person_Id = x.Person_Id }).FirstOrDefault();
        }

        public Int64? GetPersonIdByEPGUStatementId(String pguId)
        {
            return Set.Where(x => x.PguId == pguId).Select(x => x.Person_Id).FirstOrDefault();
        }

        /// <summary>
        /// Links the operation to the application and saves.
        /// </summary>
        public void SetPguId(Int64 operationId, String pguId)
        {
            IS.GTNExpert.Core.Data.Operation operation = GetById(operationId);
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
            foreach (IS.GTNExpert.Core.Data.Operation operation in Set.Where(x => x.PguId == oldPguId).ToList())
                operation.PguId = newPguId;
            _context.SaveChanges();
        }
    }
}
