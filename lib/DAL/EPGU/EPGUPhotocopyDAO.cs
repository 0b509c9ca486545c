using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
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
        /// The photocopies of the document of that kind (object type) of the record with that Id.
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
