using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUMortgageStatementDAO : AbstractDAO<EPGUMortgageStatement>
    {
        public EPGUMortgageStatementDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
