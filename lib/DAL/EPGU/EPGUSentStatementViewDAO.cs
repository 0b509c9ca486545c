/*
 * Lists sent applications as view rows with their service name and send status name. Every public
 * method only narrows the query of sent applications and hands it to Rows. Rows left-joins the
 * current region's service types on ServiceCode, runs the query and maps each result in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.EPGU;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The sent applications' rows, built from the sent applications and the service types.
    /// </summary>
    public class EPGUSentStatementViewDAO : AbstractDAO<EPGUSentStatementView>
    {
        public EPGUSentStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        private List<EPGUSentStatementView> Rows(IQueryable<EPGUSentStatement> query)
        {
            Int64 regionCode = Current.RegionCode;
            // The left join keeps applications whose service code has no type in the region; their
            // ServiceName is null.
            var rows = (from s in query
                        join t in _context.DbSet<EPGUServiceType>().Where(x => x.RegionCode == regionCode) on s.ServiceCode equals t.ServiceCode into types
                        from t in types.DefaultIfEmpty()
                        select new { s, ServiceName = t.Name }).ToList();
            // The mapping runs after ToList; the send status name comes from the
            // StatementSendStatusConsts.Names dictionary, and a status missing from it gives a
            // null name.
            return rows.Select(x => new EPGUSentStatementView
            {
                Id = x.s.Id,
                PguId = x.s.PguId,
                ServiceCode = x.s.ServiceCode,
                ServiceName = x.ServiceName,
                CreateDate = x.s.CreateDate,
                SendDate = x.s.SendDate,
                SendStatus = x.s.SendStatus,
                SendStatusName = StatementSendStatusConsts.Names.ContainsKey(x.s.SendStatus) ? StatementSendStatusConsts.Names[x.s.SendStatus] : null,
                ErrorText = x.s.ErrorText,
                SMEVQuestion_Id = x.s.SMEVQuestion_Id,
                Inspectorate_Id = x.s.Inspectorate_Id,
            }).ToList();
        }

        /// <summary>
        /// The sent applications created within the dates (either may be left open), of one
        /// application or (pguId null) of all.
        /// </summary>
        public List<EPGUSentStatementView> Get(String pguId, DateTime? from, DateTime? to)
        {
            IQueryable<EPGUSentStatement> query = _context.DbSet<EPGUSentStatement>();
            if (pguId != null)
                query = query.Where(x => x.PguId == pguId);
            // Both bounds are inclusive and compare full date-times, so a to at midnight leaves
            // out the rest of that day.
            if (from.HasValue)
                query = query.Where(x => x.CreateDate >= from.Value);
            if (to.HasValue)
                query = query.Where(x => x.CreateDate <= to.Value);
            return Rows(query);
        }

        public override List<EPGUSentStatementView> GetAll()
        {
            return Rows(_context.DbSet<EPGUSentStatement>());
        }

        public override EPGUSentStatementView GetById(Int64 id)
        {
            // Null when no sent application has the id.
            return Rows(_context.DbSet<EPGUSentStatement>().Where(x => x.Id == id)).SingleOrDefault();
        }
    }
}
