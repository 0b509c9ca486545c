using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.DAL.Stealing
{
    /// <summary>
    /// Looks a machine's passport (PSM) and registration certificate (SVR) up among the special
    /// documents of the stealing register, by serie and number.
    /// </summary>
    public class StealingSpecialDocumentChecker
    {
        public List<StealingSpecialDocument> StealingSpecialDocumentList = new List<StealingSpecialDocument>();

        /// <summary>
        /// True when neither document is in the register; otherwise false, and with show the
        /// documents found are shown.
        /// </summary>
        public Boolean CheckDocuments(CarView car, Boolean show)
        {
            using (UnitOfWork context = new UnitOfWork(false))
            {
                List<StealingSpecialDocument> all = context.DbSet<StealingSpecialDocument>().ToList();
                StealingSpecialDocumentList = all.Where(x => (car.DiscardPsmNumber != null && x.Serie == car.DiscardPsmSerie && x.Number == car.DiscardPsmNumber)
                    || (car.DiscardSvrNumber != null && x.Serie == car.DiscardSvrSerie && x.Number == car.DiscardSvrNumber)).ToList();
            }
            if (StealingSpecialDocumentList.Count == 0)
                return true;
            if (show)
                MessageBox.Show("Документ числится в розыске: " + String.Join(", ", StealingSpecialDocumentList.Select(x => x.Serie + " " + x.Number)), "Розыск", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
