/*
 * Data access for juridical persons; every read and write comes from AbstractDAO, with no queries
 * of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Юридические лица.
    /// </summary>
    public class JuridicalPersonDAO : AbstractDAO<JuridicalPerson>
    {
        public JuridicalPersonDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
