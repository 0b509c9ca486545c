/*
 * Reads the status notes dictionary as flat view rows. Query projects each note with names reached
 * through its service type, status type and note type. Every public method adds filters and order
 * to it, so each call runs as one query. Region and service code come from the note's service
 * type, so a note is filtered by the region of its service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The status notes dictionary rows, built from the note, service type, status type and note
    /// type tables.
    /// </summary>
    public class EPGUStatementStatusNoteViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUStatementStatusNoteViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// Built anew on each get, so filters added by one caller don't carry over to the next.
        /// </summary>
        private IQueryable<EPGUStatementStatusNoteView> Query
        {
            get
            {
                return from n in _context.DbSet<EPGUStatementStatusNote>()
                       select new EPGUStatementStatusNoteView
                       {
                           Id = n.Id,
                           Name = n.Name,
                           EPGUServiceType_Id = n.EPGUServiceType_Id,
                           ServiceCode = n.EPGUServiceType.ServiceCode,
                           ServiceName = n.EPGUServiceType.Name,
                           RegionCode = n.EPGUServiceType.RegionCode,
                           StatusCode = n.EPGUStatementStatusType_Id,
                           StatusName = n.EPGUStatementStatusType.Name,
                           EPGUStatementStatusNoteType_Id = n.EPGUStatementStatusNoteType_Id,
                           NoteTypeName = n.EPGUStatementStatusNoteType.Name,
                       };
            }
        }

        public List<EPGUStatementStatusNoteView> GetAllByRegion(Int64 regionCode)
        {
            return Query.Where(x => x.RegionCode == regionCode).OrderBy(x => x.ServiceName).ThenBy(x => x.StatusName).ToList();
        }

        public List<EPGUStatementStatusNoteView> GetByServiceCode(String serviceCode, Int64 regionCode)
        {
            return Query.Where(x => x.RegionCode == regionCode && x.ServiceCode == serviceCode).OrderBy(x => x.StatusName).ToList();
        }

        public List<EPGUStatementStatusNoteView> GetByStatusCodeAndServiceCode(Int64 statusCode, String serviceCode, Int64 regionCode)
        {
            // Unlike the other lookups, this list is left unordered.
            return Query.Where(x => x.RegionCode == regionCode && x.ServiceCode == serviceCode && x.StatusCode == statusCode).ToList();
        }
    }
}
