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
    }
}
