/*
 * Reads status note types, adding a lookup of those bound to one service type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUStatementStatusNoteTypeDAO : AbstractDAO<EPGUStatementStatusNoteType>
    {
        public EPGUStatementStatusNoteTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public List<EPGUStatementStatusNoteType> GetForServiceType(Int64 serviceTypeId)
        {
            // Sorted by name; an empty list when the service type has none.
            return Set.Where(x => x.EPGUServiceType_Id == serviceTypeId).OrderBy(x => x.Name).ToList();
        }
    }
}
