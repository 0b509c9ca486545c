using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// Stand-in for the registration module's register of machines, which this program does not
    /// hold: no machine bears the numbers.
    /// </summary>
    public class CarDAO
    {
        public CarDAO(UnitOfWorkBase context)
        {
        }

        /// <summary>
        /// A registered machine (CarView) or a theft (Stealing) that already has the number just
        /// entered, with the question to ask; null when there is none.
        /// </summary>
        public Object CheckNumbers(Car car, String propertyName, out String confirmQuestion)
        {
            confirmQuestion = null;
            return null;
        }
    }
}
