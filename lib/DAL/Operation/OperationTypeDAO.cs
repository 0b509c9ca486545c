/*
 * Data access for operation types, using only AbstractDAO's operations.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Operation
{
    public class OperationTypeDAO : AbstractDAO<OperationType>
    {
        public OperationTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
