using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    /// <summary>
    /// Операции с удостоверениями тракториста-машиниста.
    /// </summary>
    public class CommonCertificateOperationDAO : AbstractDAO<CommonCertificateOperation>
    {
        public CommonCertificateOperationDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The last operation with the certificate of that serie and number; null when there is none.
        /// </summary>
        public CommonCertificateOperation GetBySerieAndNumber(String serie, Int32 number)
        {
            return Set.Where(x => x.Serie == serie && x.Number == number).OrderByDescending(x => x.Id).FirstOrDefault();
        }

        /// <summary>
        /// The operation made on the application of that portal number; null when none was.
        /// </summary>
        public CommonCertificateOperation GetByEPGUStatementId(String pguId)
        {
            return Set.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
