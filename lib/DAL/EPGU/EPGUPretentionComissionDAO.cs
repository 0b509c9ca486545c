/*
 * Data access for these statements on AbstractEPGUStatementDAO, exposing the base class's next
 * PguId under a name specific to this statement.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUPretentionComissionDAO : AbstractEPGUStatementDAO<EPGUPretentionComission>
    {
        public EPGUPretentionComissionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Int64 GetEPGUPretentionComissionPguId()
        {
            return GetNextPguId();
        }
    }
}
