/*
 * Reads the education documents stored for an examinee, narrowed to those that came from one
 * institution.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data.Examination;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Exam
{
    public class ExamineeEducationDocumentDAO : AbstractDAO<ExamineeEducationDocument>
    {
        public ExamineeEducationDocumentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The education documents of the examinee of that institution.
        /// </summary>
        public List<ExamineeEducationDocument> Get(Int64 examineeId, Int64? institutionId, Guid? institutionGuid)
        {
            // All three keys must match together; the query runs on this call and gives an empty
            // list when no document matches.
            return Set.Where(x => x.Examinee_Id == examineeId && x.Institution_Id == institutionId && x.Institution_Guid == institutionGuid).ToList();
        }
    }
}
