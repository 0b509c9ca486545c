using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUOwnershipDocumentDAO : AbstractDAO<EPGUOwnershipDocument>
    {
        public EPGUOwnershipDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The ownership documents of the application.
        /// </summary>
        public List<EPGUOwnershipDocument> GetOwnershipDocuments(Int64 statementId)
        {
            return Set.Where(x => x.EPGUCarRegistrationStatement_Id == statementId).OrderBy(x => x.DocIndex).ToList();
        }

        /// <summary>
        /// Forgets a document the context holds but has not saved (it leaves the application
        /// unsaved); a stored one is marked for deletion on save.
        /// </summary>
        public void DeleteFromLocal(EPGUOwnershipDocument document)
        {
            if (document == null)
                return;
            if (document.Id == 0)
                Set.Local.Remove(document);
            else
                Set.Remove(document);
        }
    }
}
