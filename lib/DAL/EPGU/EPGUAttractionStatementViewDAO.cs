using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of the attraction applications (AbstractEPGUStatementViewDAO).
    /// </summary>
    public class EPGUAttractionStatementViewDAO : AbstractEPGUStatementViewDAO<EPGUAttractionStatement, EPGUAttractionStatementView>
    {
        public EPGUAttractionStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The applications of the period (GetOfPeriod).
        /// </summary>
        public List<EPGUAttractionStatementView> Get(Object from, Object to, Decimal missedDays)
        {
            return GetOfPeriod(from, to, (Double)missedDays);
        }

        protected override void Remove(EPGUAttractionStatement stored)
        {
            _context.DbSet<EPGUAttractionDocument>().RemoveRange(stored.EPGUAttractionDocument.ToList());
        }

        protected override void Fill(EPGUAttractionStatementView row, EPGUAttractionStatement item)
        {
            row.PaymentType = item.PaymentType;
            row.CustomPguId = item.PguId + (String.IsNullOrEmpty(item.MFCCode) ? "" : " / " + item.MFCCode);
            row.Grz = item.Grz;
            row.WorkNumber = item.WorkNumber;
            row.Svr = String.Join(" ", new[] { item.SvrSerie, item.SvrNumber }.Where(x => !String.IsNullOrEmpty(x)));
            row.AttractionMark = item.AttractionMark;
            row.PhysicalSex = item.PhysicalSex;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUAttractionStatementReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUAttractionStatement, EPGUAttractionStatementReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}
