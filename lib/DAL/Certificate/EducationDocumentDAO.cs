/*
 * Data access for education documents, which are reached through the owner of a certificate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    public class EducationDocumentDAO : AbstractDAO<EducationDocument>
    {
        public EducationDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The education documents of the owner of the certificate.
        /// </summary>
        public List<EducationDocument> GetAllByCertificateId(Int64 certificateId)
        {
            // Takes two queries: first the certificate's Person_Id, then the documents of that
            // person. When no certificate has this id, personId is null.
            Int64? personId = _context.DbSet<CommonCertificateOperation>().Where(c => c.Id == certificateId).Select(c => c.Person_Id).FirstOrDefault();
            return Set.Where(x => x.Person_Id == personId).ToList();
        }
    }
}
