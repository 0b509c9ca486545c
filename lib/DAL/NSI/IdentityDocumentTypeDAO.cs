using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class IdentityDocumentTypeDAO : AbstractDAO<IdentityDocumentType>
    {
        public IdentityDocumentTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The document type of that code; null when there is none.
        /// </summary>
        public IdentityDocumentType GetByCode(Int64 code)
        {
            return Set.FirstOrDefault(x => x.Code == code);
        }
    }
}
