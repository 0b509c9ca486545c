using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class MarkDAO : AbstractDAO<Mark>
    {
        public MarkDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Mark Get(Int64 id)
        {
            return GetById(id);
        }

        /// <summary>
        /// The mark of that name of the inspectorate, else the one of all inspectorates; null when
        /// there is none.
        /// </summary>
        public Mark GetMarkByNameAndInspectorate(String name, Int64 inspectorate_Id)
        {
            return Set.Include("CarName").Include("Category")
                .Where(x => x.Name == name && (x.Inspectorate_Id == inspectorate_Id || x.Inspectorate_Id == null))
                .OrderBy(x => x.Inspectorate_Id == null)
                .FirstOrDefault();
        }
    }
}
