using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The checkup operations of registered machines, as the registration module keeps them: an
    /// operation of the operations table made for a portal application.
    /// </summary>
    public class CheckupRegisteredCarOperationDAO
    {
        private readonly UnitOfWorkBase _context;

        public CheckupRegisteredCarOperationDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The operation made for the application; null when there is none.
        /// </summary>
        public CheckupRegisteredCarOperation GetByEPGUStatementId(String pguId)
        {
            return _context.DbSet<IS.GTNExpert.Core.Data.Operation>().Where(x => x.PguId == pguId)
                .Select(x => new CheckupRegisteredCarOperation { Id = x.Id, PguId = x.PguId }).FirstOrDefault();
        }
    }
}
