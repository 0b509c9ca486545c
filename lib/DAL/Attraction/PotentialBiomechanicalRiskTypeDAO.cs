/*
 * Data access for the risk lookup, with all behaviour inherited from AbstractDAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Потенциальные биомеханические риски аттракционов.
    /// </summary>
    public class PotentialBiomechanicalRiskTypeDAO : AbstractDAO<PotentialBiomechanicalRiskType>
    {
        public PotentialBiomechanicalRiskTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
