/*
 * Data access for deregistration reasons, with every query and save inherited from AbstractDAO
 * over the unit of work it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Причины снятия аттракционов с учёта.
    /// </summary>
    public class AttractionDeregistrationReasonDAO : AbstractDAO<AttractionDeregistrationReason>
    {
        public AttractionDeregistrationReasonDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
