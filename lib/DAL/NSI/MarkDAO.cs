using System.Collections.Generic;
using System.Linq;
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class MarkDAO : AbstractDAO<Mark>
    {
        public MarkDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public Mark Get(Int64 id)
        {
            return GetById(id);
        }
    }
}
