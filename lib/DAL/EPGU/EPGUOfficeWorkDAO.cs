/*
 * Data access for office work records on AbstractDAO, adding a lookup of every record that belongs
 * to one inspectorate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Делопроизводства инспекций.
    /// </summary>
    public class EPGUOfficeWorkDAO : AbstractDAO<EPGUOfficeWork>
    {
        public EPGUOfficeWorkDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public List<EPGUOfficeWork> GetByInspectorateId(Int64 inspectorateId)
        {
            // Matches on Inspectorate_Id; an inspectorate with no records gives an empty list, not
            // null.
            return Set.Where(x => x.Inspectorate_Id == inspectorateId).ToList();
        }
    }
}
