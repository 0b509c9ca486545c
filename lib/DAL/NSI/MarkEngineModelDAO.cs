using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class MarkEngineModelDAO : AbstractDAO<MarkEngineModel>
    {
        public MarkEngineModelDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The engine models of the mark; none without a mark.
        /// </summary>
        public List<MarkEngineModel> Get(Mark mark)
        {
            if (mark == null)
                return new List<MarkEngineModel>();
            return Set.Include(x => x.EngineModel).Where(x => x.Mark_Id == mark.Id).ToList().OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Links an engine model to a mark (stored when the unit of work saves).
        /// </summary>
        public void Add(MarkEngineModel item)
        {
            Set.Add(item);
        }
    }
}
