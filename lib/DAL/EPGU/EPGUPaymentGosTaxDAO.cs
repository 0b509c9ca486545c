/*
 * Data access for state fee payments on AbstractDAO, adding a lookup of all the payments linked to
 * one object id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUPaymentGosTaxDAO : AbstractDAO<EPGUPaymentGosTax>
    {
        public EPGUPaymentGosTaxDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The state fee payments of the application.
        /// </summary>
        public List<EPGUPaymentGosTax> GetByObject(Int64 objectId)
        {
            // Matches on Object_Id; no payments gives an empty list.
            return Set.Where(x => x.Object_Id == objectId).ToList();
        }
    }
}
