using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Заявления на регистрацию аттракционов.
    /// </summary>
    public class EPGUAttractionStatementDAO : AbstractDAO<EPGUAttractionStatement>
    {
        public EPGUAttractionStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
