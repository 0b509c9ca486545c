using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUDocumentChangePersonalDataDAO : AbstractDAO<EPGUDocumentChangePersonalData>
    {
        public EPGUDocumentChangePersonalDataDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The documents of the change of personal data of the application.
        /// </summary>
        public List<EPGUDocumentChangePersonalData> GetByObject(Int64 objectId)
        {
            return Set.Where(x => x.Object_Id == objectId).ToList();
        }
    }
}
