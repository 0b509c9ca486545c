using System;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Common
{
    /// <summary>
    /// Опции инспекций.
    /// </summary>
    public class OptionDAO : AbstractDAO<InspectorateOption>
    {
        public OptionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The option of the given number of the inspectorate; an option not set there has no
        /// value.
        /// </summary>
        public InspectorateOption Get(Int64 inspectorateId, Int64 code)
        {
            return Set.FirstOrDefault(x => x.Inspectorate_Id == inspectorateId && x.Code == code)
                ?? new InspectorateOption { Inspectorate_Id = inspectorateId, Code = code };
        }
    }
}
