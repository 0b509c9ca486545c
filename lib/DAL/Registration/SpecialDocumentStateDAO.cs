using System;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The states of the special documents (SpecialDocumentStateChange).
    /// </summary>
    public class SpecialDocumentStateDAO
    {
        private readonly UnitOfWorkBase _context;

        public SpecialDocumentStateDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The state in which the special document was given out (the last such); null when none
        /// is known.
        /// </summary>
        public SpecialDocumentState GetGaveState(Int64 specialDocumentId)
        {
            return _context.DbSet<SpecialDocumentStateChange>().Include(x => x.Inspector.Inspectorate)
                .Where(x => x.SpecialDocument_Id == specialDocumentId && x.IsGiven).OrderByDescending(x => x.ChangeDate).ToList()
                .Select(x => new SpecialDocumentState { Inspector = x.Inspector, ChangeDate = x.ChangeDate }).FirstOrDefault();
        }
    }
}
