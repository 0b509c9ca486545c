using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.DAL.Stealing
{
    /// <summary>
    /// Looks a machine up in the stealing register by its works number: one result for each of
    /// the machine's numbers that a stealing record names.
    /// </summary>
    public class StealingCarChecker
    {
        public List<StealingCarInfo> resultList = new List<StealingCarInfo>();

        public void CheckCar(CarView car)
        {
            resultList.Clear();
            using (UnitOfWork context = new UnitOfWork(false))
            {
                List<IS.GTNExpert.Core.Data.Stealing> all = context.DbSet<IS.GTNExpert.Core.Data.Stealing>().ToList();
                Add("Заводской номер", car.WorkNumber, all.Where(x => !String.IsNullOrEmpty(car.WorkNumber) && x.WorkNumber == car.WorkNumber).ToList());
            }
        }

        private void Add(String type, String number, List<IS.GTNExpert.Core.Data.Stealing> found)
        {
            if (found.Count > 0)
                resultList.Add(new StealingCarInfo { Type = type, Number = number, StealingList = found });
        }

        /// <summary>
        /// True when the machine is not in the register; otherwise false, and with show the
        /// numbers found are shown.
        /// </summary>
        public Boolean ShowStealingIfFound(Boolean show)
        {
            if (resultList.Count == 0)
                return true;
            if (show)
                MessageBox.Show("Машина числится в розыске: " + String.Join(", ", resultList.Select(x => x.Type + " " + x.Number)), "Розыск", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
