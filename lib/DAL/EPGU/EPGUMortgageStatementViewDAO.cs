/*
 * Supplies the pledge statement parts of the shared register built by
 * AbstractEPGUStatementViewDAO. Get asks for a period's rows, and the overrides fill the
 * pledge-only columns and remove the pledged cars.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Builds the register rows of the pledge registration applications (AbstractEPGUStatementViewDAO).
    /// </summary>
    public class EPGUMortgageStatementViewDAO : AbstractEPGUStatementViewDAO<EPGUMortgageStatement, EPGUMortgageStatementView>
    {
        public EPGUMortgageStatementViewDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The applications of the period (GetOfPeriod).
        /// </summary>
        public List<EPGUMortgageStatementView> Get(Object from, Object to)
        {
            // The third argument is passed to GetOfPeriod as 0.
            return GetOfPeriod(from, to, 0);
        }

        protected override void Remove(EPGUMortgageStatement stored)
        {
            // Removes every pledged car of the statement being deleted; ToList copies the
            // collection before the range is removed.
            _context.DbSet<EPGUMortgagedCar>().RemoveRange(stored.EPGUMortgagedCar.ToList());
        }

        protected override void Fill(EPGUMortgageStatementView row, EPGUMortgageStatement item)
        {
            row.PaymentType = item.PaymentType;
            // When an MFC code is present, it follows the PguId after " / ", so PguId 123 with MFC
            // code 45 shows "123 / 45"; otherwise the PguId alone is shown.
            row.CustomPguId = item.PguId + (String.IsNullOrEmpty(item.MFCCode) ? "" : " / " + item.MFCCode);
            // The number of cars is the size of the statement's car collection.
            row.NumberCars = item.EPGUMortgagedCar.Count;
        }
    }
}
