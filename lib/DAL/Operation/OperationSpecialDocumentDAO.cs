/*
 * Reads the special-product forms issued under operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data.SpecialDocument;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Operation
{
    /// <summary>
    /// Бланки спецпродукции, выданные по операциям.
    /// </summary>
    public class OperationSpecialDocumentDAO : AbstractDAO<OperationSpecialDocument>
    {
        public OperationSpecialDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public List<OperationSpecialDocument> GetByOperationId(Int64 operationId)
        {
            // Every form linked to the operation Id, in the order the store returns them; an empty
            // list when there are none.
            return Set.Where(x => x.Operation_Id == operationId).ToList();
        }
    }
}
