/*
 * Fills the base class's view rows for vehicle registration applications. Load fetches, in one
 * query, the charge bill ids of every PguId on the page. Fill then copies the fields of each
 * application into its row, joining those charges. Remove deletes the application's ownership,
 * aggregate and payment documents. GetReport hands the report off to EPGUReportRowBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of the vehicle registration applications (AbstractEPGUStatementViewDAO),
    /// with their charges.
    /// </summary>
    public class EPGUCarRegistrationStatementViewDAO : AbstractEPGUStatementViewDAO<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementView>
    {
        /// <summary>
        /// This is filled by Load and read by Fill, so Fill needs Load to have run for the same
        /// PguIds. Until then it is null.
        /// </summary>
        private ILookup<String, String> _charges;

        public EPGUCarRegistrationStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The applications of the period (GetOfPeriod).
        /// </summary>
        public List<EPGUCarRegistrationStatementView> Get(Object from, Object to, Decimal missedDays)
        {
            // missedDays arrives as a Decimal and is cast to Double for GetOfPeriod.
            return GetOfPeriod(from, to, (Double)missedDays);
        }

        protected override void Remove(EPGUCarRegistrationStatement stored)
        {
            // ToList copies each collection first, so RemoveRange does not walk a collection that
            // the removal itself changes.
            _context.DbSet<EPGUOwnershipDocument>().RemoveRange(stored.EPGUOwnershipDocument.ToList());
            _context.DbSet<EPGUAggregateDocument>().RemoveRange(stored.EPGUAggregateDocument.ToList());
            _context.DbSet<EPGUCarRegistrationPayment>().RemoveRange(stored.EPGUCarRegistrationPayment.ToList());
        }

        protected override void Load(List<String> pguIds)
        {
            // Only PguId and the bill id are fetched, then grouped in memory. A PguId with several
            // charges keeps all of them, and one with none has no key.
            _charges = _context.DbSet<GISGMPCharge>().Where(x => pguIds.Contains(x.PguId)).Select(x => new { x.PguId, x.BillSupplierBillID }).ToList()
                .ToLookup(x => x.PguId, x => x.BillSupplierBillID);
        }

        protected override void Fill(EPGUCarRegistrationStatementView row, EPGUCarRegistrationStatement item)
        {
            // For example, PguId "123" with MFCCode "45" gives "123 / 45". With no MFC code it
            // gives just "123".
            row.CustomPguId = item.PguId + (String.IsNullOrEmpty(item.MFCCode) ? "" : " / " + item.MFCCode);
            row.CustomClaimNumber = item.CustomClaimNumber;
            row.MFC = item.MFC;
            // Null when the application has no PguId or no charges. Otherwise the bill ids are
            // joined, such as "A, B".
            row.Charges = item.PguId == null || !_charges.Contains(item.PguId) ? null : String.Join(", ", _charges[item.PguId]);
            row.CarName = item.CarName;
            row.Grz = item.Grz;
            row.PsmSerie = item.PsmSerie;
            row.SvrSerie = item.SvrSerie;
            row.PhysicalSex = item.PhysicalSex;
            row.PhysicalIdentityDocumentIssueDate = item.PhysicalIdentityDocumentIssueDate;
            row.PhysicalOgrn = item.PhysicalOgrn;
            row.JuridicalOgrn = item.JuridicalOgrn;
            row.PaymentType = item.PaymentType;
        }

        /// <summary>
        /// The rows of the register of the period and inspectorate (all when null), by the date
        /// of the application.
        /// </summary>
        public List<EPGUCarRegistrationStatementReportView> GetReport(Int64? inspectorate_Id, DateTime? beginDate, DateTime? endDate, String unitNumber_Id)
        {
            // Passes the context, the inspectorate and the two dates to
            // EPGUReportRowBuilder.Build.
            return EPGUReportRowBuilder.Build<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementReportView>(_context, inspectorate_Id, beginDate, endDate);
        }
    }
}
