using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class MarkGroupDAO : AbstractDAO<MarkGroup>
    {
        public MarkGroupDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The group of the first level that holds the group (the group itself when it has no
        /// parent); null for no group.
        /// </summary>
        public static Int64? GetLevel1MarkGroup(Int64? markGroupId)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork(false))
            {
                MarkGroupDAO dao = new MarkGroupDAO(unitOfWork);
                Int64? id = markGroupId;
                while (id.HasValue)
                {
                    Int64 current = id.Value;
                    MarkGroup group = dao.Set.FirstOrDefault(x => x.Id == current);
                    if (group == null || !group.Parent_Id.HasValue)
                        return id;
                    id = group.Parent_Id;
                }
                return null;
            }
        }
    }
}
