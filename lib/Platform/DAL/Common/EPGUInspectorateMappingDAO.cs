/*
 * Data access for inspectorate-to-portal code mappings, using only AbstractDAO's operations.
 */
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    public class EPGUInspectorateMappingDAO : AbstractDAO<EPGUInspectorateMapping>
    {
        public EPGUInspectorateMappingDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
