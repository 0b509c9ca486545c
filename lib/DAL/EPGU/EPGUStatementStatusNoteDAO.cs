/*
 * Gives the status notes their data access, all of it inherited from AbstractDAO.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUStatementStatusNoteDAO : AbstractDAO<EPGUStatementStatusNote>
    {
        public EPGUStatementStatusNoteDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
