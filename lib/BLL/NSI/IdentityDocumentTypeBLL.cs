/*
 * Reads the identity document type dictionary: GetAll returns every row of the set from the unit
 * of work as an unfiltered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.NSI
{
    /// <summary>
    /// The dictionary of identity document types.
    /// </summary>
    public class IdentityDocumentTypeBLL
    {
        private readonly UnitOfWorkBase _context;

        public IdentityDocumentTypeBLL(List<String> userRights, UnitOfWorkBase context)
        {
            _context = context;
        }

        public List<IdentityDocumentType> GetAll()
        {
            // Loads the whole table in one query; an empty table gives an empty list.
            return _context.DbSet<IdentityDocumentType>().ToList();
        }
    }
}
