/*
 * Data access for EPGUEducationDocument records on AbstractDAO, with a delete that needs only the
 * record's id.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUEducationDocumentDAO : AbstractDAO<EPGUEducationDocument>
    {
        public EPGUEducationDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public void DeleteAndCommit(Int64 id)
        {
            // A new object carrying only the id is passed to the inherited DeleteAndCommit
            // overload that takes an entity.
            DeleteAndCommit(new EPGUEducationDocument { Id = id });
        }
    }
}
