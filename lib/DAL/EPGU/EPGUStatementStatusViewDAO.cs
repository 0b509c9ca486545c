/*
 * Reads an application's status history as view rows with status and inspector names. Query
 * left-joins the status types and inspectors, casting their Ids to Int64? to match the nullable
 * StatusCode and Inspector. Statuses without a type or an inspector therefore still yield a row,
 * with null names. GetHistory and GetLast filter it by the application's PguId, kept in Object_Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The status history rows, built from the status, status type and inspector tables.
    /// </summary>
    public class EPGUStatementStatusViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUStatementStatusViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<EPGUStatementStatusView> Query
        {
            get
            {
                return from s in _context.DbSet<EPGUStatementStatus>()
                       join t in _context.DbSet<EPGUStatementStatusType>() on s.StatusCode equals (Int64?)t.Id into types
                       from t in types.DefaultIfEmpty()
                       join i in _context.DbSet<Inspector>() on s.Inspector equals (Int64?)i.Id into inspectors
                       from i in inspectors.DefaultIfEmpty()
                       select new EPGUStatementStatusView
                       {
                           Id = s.Id,
                           Object_Id = s.Object_Id,
                           StatusCode = s.StatusCode,
                           StatusName = t.Name,
                           StatusChangeDate = s.StatusChangeDate,
                           Note = s.Note,
                           AdditionalNote = s.AdditionalNote,
                           Inspector = s.Inspector,
                           InspectorName = i.Surname + " " + i.Firstname + " " + i.Patronymic,
                           IsSended = s.IsSended,
                       };
            }
        }

        /// <summary>
        /// The statuses of the application, in the order they were set.
        /// </summary>
        public List<EPGUStatementStatusView> GetHistory(String pguId)
        {
            // Change date first, then Id for statuses set at the same moment, the same order the
            // register builder uses.
            return Query.Where(x => x.Object_Id == pguId).OrderBy(x => x.StatusChangeDate).ThenBy(x => x.Id).ToList();
        }

        public EPGUStatementStatusView GetLast(String pguId)
        {
            // The exact reverse of GetHistory's order, so this is GetHistory's last row, or null
            // for an application with no statuses.
            return Query.Where(x => x.Object_Id == pguId).OrderByDescending(x => x.StatusChangeDate).ThenByDescending(x => x.Id).FirstOrDefault();
        }
    }
}
