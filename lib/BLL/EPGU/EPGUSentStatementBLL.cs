/*
 * Puts sent statements back in the export queue. It loads the records whose ids are in the list
 * through the shared unit of work, sets their send status to the resend constant, clears their
 * error text and saves them once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.BLL.EPGU
{
    /// <summary>
    /// Rules of the sent applications.
    /// </summary>
    public class EPGUSentStatementBLL
    {
        private readonly UnitOfWorkBase _context;
        private readonly List<String> _userRights;

        public EPGUSentStatementBLL(List<String> userRights, UnitOfWorkBase context)
        {
            _userRights = userRights;
            _context = context;
        }

        /// <summary>
        /// Puts the records back in line for the next export.
        /// </summary>
        public void SetListForResend(List<Int64> ids)
        {
            // Ids that match no record are skipped, and an empty list still calls SaveChanges.
            foreach (EPGUSentStatement item in _context.DbSet<EPGUSentStatement>().Where(x => ids.Contains(x.Id)).ToList())
            {
                item.SendStatus = StatementSendStatusConsts.ForResend;
                item.ErrorText = null;
            }
            _context.SaveChanges();
        }
    }
}
