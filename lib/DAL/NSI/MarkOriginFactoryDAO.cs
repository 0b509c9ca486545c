/*
 * Reads the links between marks and origin factories, loading each linked factory together with
 * its link.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class MarkOriginFactoryDAO : AbstractDAO<MarkOriginFactory>
    {
        public MarkOriginFactoryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The factories of the mark.
        /// </summary>
        public List<MarkOriginFactory> Get(Mark mark)
        {
            // The mark must not be null. Its factories come eagerly loaded through Include, and
            // the list is empty when there are none.
            return Set.Include(x => x.OriginFactory).Where(x => x.Mark_Id == mark.Id).ToList();
        }
    }
}
