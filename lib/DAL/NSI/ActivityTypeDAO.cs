/*
 * Data access for activity types, with only the reads and writes AbstractDAO provides and nothing
 * added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Виды деятельности.
    /// </summary>
    public class ActivityTypeDAO : AbstractDAO<ActivityType>
    {
        public ActivityTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
