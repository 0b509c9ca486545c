/*
 * Data access for checkup machines, adding a write of the registration mark.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUCheckupCarDAO : AbstractDAO<EPGUCheckupCar>
    {
        public EPGUCheckupCarDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Writes the registration mark of the machine.
        /// </summary>
        public void SetGrz(Int64 id, String grz)
        {
            // SaveChanges commits every pending change in the shared unit of work, not only this
            // car's.
            EPGUCheckupCar car = GetById(id);
            car.Grz = grz;
            _context.SaveChanges();
        }
    }
}
