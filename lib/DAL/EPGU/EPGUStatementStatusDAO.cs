using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The status rows of the applications; an application's rows share its portal number.
    /// Changes are kept in the unit of work until its caller saves.
    /// </summary>
    public class EPGUStatementStatusDAO : AbstractDAO<EPGUStatementStatus>
    {
        public EPGUStatementStatusDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// A new status row, already in the unit of work.
        /// </summary>
        public EPGUStatementStatus Create()
        {
            EPGUStatementStatus item = new EPGUStatementStatus();
            Set.Add(item);
            return item;
        }

        public void Add(EPGUStatementStatus item)
        {
            Set.Add(item);
        }

        /// <summary>
        /// The current (last) status of the application.
        /// </summary>
        public EPGUStatementStatus GetByPguId(String pguId)
        {
            return GetLastByPguId(pguId);
        }

        public EPGUStatementStatus GetLastByPguId(String pguId)
        {
            return Set.Where(x => x.Object_Id == pguId).OrderByDescending(x => x.StatusChangeDate).ThenByDescending(x => x.Id).FirstOrDefault();
        }

        public List<EPGUStatementStatus> GetAllByPguId(String pguId)
        {
            return Set.Where(x => x.Object_Id == pguId).OrderBy(x => x.StatusChangeDate).ThenBy(x => x.Id).ToList();
        }

        /// <summary>
        /// The last row of the application with that status code.
        /// </summary>
        public EPGUStatementStatus GetStatusForEpgu(String pguId, Int64 statusCode)
        {
            return Set.Where(x => x.Object_Id == pguId && x.StatusCode == statusCode).OrderByDescending(x => x.StatusChangeDate).ThenByDescending(x => x.Id).FirstOrDefault();
        }

        public void DeleteStatusByPguId(String pguId)
        {
            Set.RemoveRange(Set.Where(x => x.Object_Id == pguId).ToList());
        }

        /// <summary>
        /// Moves the history of an application that got a new portal number to that number.
        /// </summary>
        public void UpdateStatusForNewPguId(String oldPguId, String newPguId)
        {
            foreach (EPGUStatementStatus item in Set.Where(x => x.Object_Id == oldPguId).ToList())
            {
                item.Object_Id = newPguId;
            }
            _context.SaveChanges();
        }
    }
}
