/*
 * Data access for education document types, with everything inherited from AbstractDAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    public class EducationDocumentTypeDAO : AbstractDAO<EducationDocumentType>
    {
        public EducationDocumentTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
