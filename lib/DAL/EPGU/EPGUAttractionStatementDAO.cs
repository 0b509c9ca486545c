using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Заявления на регистрацию аттракционов.
    /// </summary>
    public class EPGUAttractionStatementDAO : AbstractEPGUStatementDAO<EPGUAttractionStatement>
    {
        public EPGUAttractionStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public EPGUAttractionStatement GetByPguId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
