using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of the technical estimation applications (AbstractEPGUStatementViewDAO).
    /// </summary>
    public class EPGUTechnicalEstimationViewDAO : AbstractEPGUStatementViewDAO<EPGUTechnicalEstimation, EPGUTechnicalEstimationView>
    {
        public EPGUTechnicalEstimationViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The applications of the period (GetOfPeriod).
        /// </summary>
        public List<EPGUTechnicalEstimationView> Get(Object from, Object to)
        {
            return GetOfPeriod(from, to, 0);
        }

        protected override void Remove(EPGUTechnicalEstimation stored)
        {
            _context.DbSet<EPGUOwnershipLegalityDocument>().RemoveRange(stored.EPGUOwnershipLegalityDocument.ToList());
        }

        protected override void Fill(EPGUTechnicalEstimationView row, EPGUTechnicalEstimation item)
        {
            row.PaymentType = item.PaymentType;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUTechnicalEstimationReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUTechnicalEstimation, EPGUTechnicalEstimationReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}
