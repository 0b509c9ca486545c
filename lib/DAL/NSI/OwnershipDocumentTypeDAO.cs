/*
 * Data access for ownership document types, with only AbstractDAO's own operations.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class OwnershipDocumentTypeDAO : AbstractDAO<OwnershipDocumentType>
    {
        public OwnershipDocumentTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
