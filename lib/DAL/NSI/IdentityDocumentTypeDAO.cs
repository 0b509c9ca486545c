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

        public IdentityDocumentType GetByCode(Int64 code)
        {
            return GetByCode((Int32)code);
        }

        /// <summary>
        /// The name of the identity document kind with that code, or an empty line.
        /// </summary>
        public String GetIdentityDocumentTypeNameByCode(Int32 code)
        {
            IdentityDocumentType type = GetByCode(code);
            return type == null ? String.Empty : type.Name;
        }
    }
}
