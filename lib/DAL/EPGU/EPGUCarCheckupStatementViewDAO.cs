using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of the vehicle checkup applications (AbstractEPGUStatementViewDAO).
    /// </summary>
    public class EPGUCarCheckupStatementViewDAO : AbstractEPGUStatementViewDAO<EPGUCarCheckupStatement, EPGUCarCheckupStatementView>
    {
        public EPGUCarCheckupStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The applications of the period (GetOfPeriod).
        /// </summary>
        public List<EPGUCarCheckupStatementView> Get(Object from, Object to, Decimal missedDays)
        {
            return GetOfPeriod(from, to, (Double)missedDays);
        }

        protected override void Remove(EPGUCarCheckupStatement stored)
        {
            _context.DbSet<EPGUCheckupCar>().RemoveRange(stored.EPGUCheckupCar.ToList());
        }

        protected override void Fill(EPGUCarCheckupStatementView row, EPGUCarCheckupStatement item)
        {
            row.PaymentType = item.PaymentType;
            row.CustomPguId = item.PguId + (String.IsNullOrEmpty(item.MFCCode) ? "" : " / " + item.MFCCode);
            row.NumberCars = item.EPGUCheckupCar.Count;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUCarCheckupStatementReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUCarCheckupStatement, EPGUCarCheckupStatementReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}
