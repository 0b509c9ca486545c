using System;
using System.Collections.Generic;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using System.Linq;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// The rows of the list of the kind built from its tables; here the rows of its register.
    /// </summary>
    public class EPGUCarRegistrationStatementViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public EPGUCarRegistrationStatementViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUCarRegistrationStatementReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            return EPGUReportRowBuilder.Build<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementReportView>(_context, inspectorate_Id, beginDate, endDate);
        }

        /// <summary>
        /// The row of the statement with that id; null when there is none.
        /// </summary>
        public EPGUCarRegistrationStatementView GetById(Int64 id)
        {
            EPGUCarRegistrationStatement x = _context.DbSet<EPGUCarRegistrationStatement>().FirstOrDefault(s => s.Id == id);
            if (x == null)
                return null;
            String serviceCode = x.ServiceCode;
            Int64 regionCode = Current.RegionCode;
            EPGUServiceType serviceType = _context.DbSet<EPGUServiceType>().FirstOrDefault(t => t.ServiceCode == serviceCode && t.RegionCode == regionCode);
            return new EPGUCarRegistrationStatementView
            {
                Id = x.Id,
                PguId = x.PguId,
                CustomClaimNumber = x.CustomClaimNumber,
                StatementDate = x.StatementDate,
                ServiceCode = x.ServiceCode,
                ServiceName = serviceType == null ? null : serviceType.Name,
                MFC = x.MFC,
                IsPhysical = x.IsPhysical,
                PhysicalSurname = x.PhysicalSurname,
                PhysicalFirstname = x.PhysicalFirstname,
                PhysicalMiddlename = x.PhysicalMiddlename,
                JuridicalName = x.JuridicalName,
                CarName = x.CarName,
                Grz = x.Grz,
            };
        }
    }
}
