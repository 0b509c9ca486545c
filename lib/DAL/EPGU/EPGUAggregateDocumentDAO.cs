/*
 * Data access for aggregate documents, with everything inherited.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUAggregateDocumentDAO : AbstractDAO<EPGUAggregateDocument>
    {
        public EPGUAggregateDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
