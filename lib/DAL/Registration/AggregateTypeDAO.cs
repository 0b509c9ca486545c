using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The kinds of a machine's numbered units (VIN, frame, engine, axles, gearbox).
    /// </summary>
    public class AggregateTypeDAO : AbstractDAO<AggregateType>
    {
        public AggregateTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
