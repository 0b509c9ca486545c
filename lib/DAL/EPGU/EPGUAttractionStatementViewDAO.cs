using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of the kind built from its tables; here the rows of its register.
    /// </summary>
    public class EPGUAttractionStatementViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUAttractionStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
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
