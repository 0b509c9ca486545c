/*
 * Reads physical persons, overriding GetById so that a person comes with its related records.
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
    /// Физические лица — владельцы.
    /// </summary>
    public class PhysicalPersonDAO : AbstractDAO<PhysicalPerson>
    {
        public PhysicalPersonDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        public override PhysicalPerson GetById(Int64 id)
        {
            // Address, Citizenship and IdentityDocumentType are loaded in the same query by their
            // path names, so renaming one of these properties fails only at run time.
            return Set.Include("Address").Include("Citizenship").Include("IdentityDocumentType").SingleOrDefault(x => x.Id == id);
        }
    }
}
