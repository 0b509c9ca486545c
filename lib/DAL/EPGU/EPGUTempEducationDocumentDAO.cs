/*
 * Gives temporary education documents their data access, adding a delete by Id alone.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUTempEducationDocumentDAO : AbstractDAO<EPGUTempEducationDocument>
    {
        public EPGUTempEducationDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public void DeleteAndCommit(Int64 id)
        {
            // Passes the base overload a stub entity that holds only the Id.
            DeleteAndCommit(new EPGUTempEducationDocument { Id = id });
        }
    }
}
