using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Виды документов, удостоверяющих личность.
    /// </summary>
    public class IdentityDocumentTypeDAO : AbstractDAO<IdentityDocumentType>
    {
        public IdentityDocumentTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public IdentityDocumentType GetByCode(Int32 code)
        {
            return Set.FirstOrDefault(x => x.Code == code);
        }

        /// <summary>
        /// The name of the identity document type of that code; null when there is none.
        /// </summary>
        public String GetIdentityDocumentTypeNameByCode(Int32 code)
        {
            IdentityDocumentType type = GetByCode(code);
            return type == null ? null : type.Name;
        }
    }
}
