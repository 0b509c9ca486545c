using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// Stand-in for the registration module's register of machines, which this program does not
    /// hold: no machine is found.
    /// </summary>
    public class CarViewDAO
    {
        public CarViewDAO(UnitOfWorkBase context)
        {
        }

        public CarView GetByCarId(Int64 carId)
        {
            return null;
        }

        /// <summary>
        /// The machine of the archive whose PSM is "serie number"; null when none is.
        /// </summary>
        public CarView GetByPsmOnArchive(String psm)
        {
            return null;
        }
    }
}
