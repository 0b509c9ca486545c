using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Копии документов заявлений.
    /// </summary>
    public class EPGUPhotocopyDAO : AbstractDAO<EPGUPhotocopy>
    {
        public EPGUPhotocopyDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The copies of one kind of document of one application, in their order.
        /// </summary>
        public List<EPGUPhotocopy> GetByObjectTypeAndId(String objectType, Int64 objectId)
        {
            return Set.Where(x => x.ObjectType == objectType && x.Object_Id == objectId).OrderBy(x => x.Number).ToList();
        }

        public void DeleteAndCommit(Int64 id)
        {
            EPGUPhotocopy stored = GetById(id);
            if (stored == null)
                return;
            Set.Remove(stored);
            _context.SaveChanges();
        }
    }
}
