using System;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    public class InspectorateDAO : AbstractDAO<Inspectorate>
    {
        public InspectorateDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The inspectorate of that code; null when there is none.
        /// </summary>
        public Inspectorate GetByCode(Int32? code)
        {
            return Set.FirstOrDefault(x => x.Code == code);
        }

        /// <summary>
        /// The inspectorate alone, without the records that belong to it.
        /// </summary>
        public Inspectorate GetByIdWithoutItems(System.Int64 id)
        {
            return GetById(id);
        }

        /// <summary>
        /// The region's inspectorate (the main one, above the district ones); null when there is
        /// none.
        /// </summary>
        public Inspectorate GetZeroInspectorate()
        {
            return Set.FirstOrDefault(x => x.IsMain);
        }
    }
}
