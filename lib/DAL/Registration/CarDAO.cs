/*
 * Checks whether a number just entered for a machine already belongs to a machine still on the
 * register. CheckNumbers chooses the VIN, PSM or SVR comparison from the name of the edited
 * property. It queries only machines without a DeregistrationDate and turns the first match into a
 * CarView, together with a question for the user.
 */
using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The check of a machine's VIN, PSM and SVR against the machines on record of the register
    /// (RegisteredCar).
    /// </summary>
    public class CarDAO
    {
        private readonly UnitOfWorkBase _context;

        public CarDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// A registered machine (CarView) that already has the number just entered, with the
        /// question to ask; null when there is none.
        /// </summary>
        public Object CheckNumbers(Car car, String propertyName, out String confirmQuestion)
        {
            // Set first so that every early return leaves the question null.
            confirmQuestion = null;
            IQueryable<RegisteredCar> cars = _context.DbSet<RegisteredCar>().Where(x => x.DeregistrationDate == null);
            String number;
            if (propertyName == "VIN")
            {
                // No check is made when Car.IsNotAggregateNumber holds for the VIN.
                if (Car.IsNotAggregateNumber(car.VIN))
                    return null;
                number = "VIN " + car.VIN;
                cars = cars.Where(x => x.VIN == car.VIN);
            }
            else if (propertyName == "DiscardPsmSerie" || propertyName == "DiscardPsmNumber")
            {
                if (String.IsNullOrWhiteSpace(car.DiscardPsmSerie) || car.DiscardPsmNumber == null)
                    return null;
                // Series and number are both needed before any query. Stored numbers are text, so
                // the number is padded to six digits: 1234 becomes "001234".
                String psmNumber = car.DiscardPsmNumber.Value.ToString("000000");
                number = "ПСМ " + car.DiscardPsmSerie + " " + psmNumber;
                cars = cars.Where(x => x.PsmSerie == car.DiscardPsmSerie && x.PsmNumber == psmNumber);
            }
            else if (propertyName == "DiscardSvrSerie" || propertyName == "DiscardSvrNumber")
            {
                if (String.IsNullOrWhiteSpace(car.DiscardSvrSerie) || car.DiscardSvrNumber == null)
                    return null;
                String svrNumber = car.DiscardSvrNumber.Value.ToString("000000");
                number = "СВР " + car.DiscardSvrSerie + " " + svrNumber;
                cars = cars.Where(x => x.SvrSerie == car.DiscardSvrSerie && x.SvrNumber == svrNumber);
            }
            else
                return null;
            // Only the first matching machine is reported, even when several hold the number.
            CarView found = CarViewDAO.ToViews(_context, cars).FirstOrDefault();
            if (found != null)
                confirmQuestion = String.Format("{0} имеет машина, состоящая на учёте (гос. рег. знак {1}). Открыть карточку машины?", number, found.IssuedGrz);
            return found;
        }
    }
}
