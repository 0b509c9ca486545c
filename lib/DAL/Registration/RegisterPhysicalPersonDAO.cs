/*
 * A second data access for physical persons; unlike PhysicalPersonDAO it keeps AbstractDAO's own
 * GetById.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    public class RegisterPhysicalPersonDAO : AbstractDAO<PhysicalPerson>
    {
        public RegisterPhysicalPersonDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

    }
}
