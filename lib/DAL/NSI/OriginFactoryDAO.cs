/*
 * Reads origin factories; GetByIdWithoutItems simply delegates to the base GetById and loads
 * nothing extra.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class OriginFactoryDAO : AbstractDAO<OriginFactory>
    {
        public OriginFactoryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public OriginFactory GetByIdWithoutItems(Int64 id)
        {
            return GetById(id);
        }
    }
}
