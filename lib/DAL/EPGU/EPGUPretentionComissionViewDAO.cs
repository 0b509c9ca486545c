using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of the claims commission applications (AbstractEPGUStatementViewDAO).
    /// </summary>
    public class EPGUPretentionComissionViewDAO : AbstractEPGUStatementViewDAO<EPGUPretentionComission, EPGUPretentionComissionView>
    {
        public EPGUPretentionComissionViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The applications of the period (GetOfPeriod).
        /// </summary>
        public List<EPGUPretentionComissionView> Get(Object from, Object to)
        {
            return GetOfPeriod(from, to, 0);
        }

        protected override void Remove(EPGUPretentionComission stored)
        {
            _context.DbSet<EPGUOwnershipComissionDocument>().RemoveRange(stored.EPGUOwnershipComissionDocument.ToList());
        }

        protected override void Fill(EPGUPretentionComissionView row, EPGUPretentionComission item)
        {
            row.PaymentType = item.PaymentType;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUPretentionComissionReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUPretentionComission, EPGUPretentionComissionReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}
