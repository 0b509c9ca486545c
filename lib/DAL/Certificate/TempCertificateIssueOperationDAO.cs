using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    public class TempCertificateIssueOperationDAO : AbstractDAO<TempCertificateIssueOperation>
    {
        public TempCertificateIssueOperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The temporary certificate of that series and number; null when none was issued.
        /// </summary>
        public TempCertificateIssueOperation GetBySerieAndNumber(String serie, Int32 number)
        {
            return Set.Where(x => x.Serie == serie && x.Number == number).OrderByDescending(x => x.Id).FirstOrDefault();
        }
    }
}
