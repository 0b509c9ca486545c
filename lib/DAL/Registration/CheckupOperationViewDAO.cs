using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The checkup operations as the registration module keeps them: the acts and protocols
    /// (CheckupAct) made for the machines of checkup applications.
    /// </summary>
    public class CheckupOperationViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public CheckupOperationViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The checkup act and protocol made for the machine of the application; without numbers
        /// when none was made.
        /// </summary>
        public CheckupOperationView GetEPGUCheckupDocument(String pguId, Int64 checkupCarId)
        {
            return _context.DbSet<CheckupAct>().Where(x => x.PguId == pguId && x.EPGUCheckupCar_Id == checkupCarId)
                .Select(x => new CheckupOperationView { Id = x.Id, ActSerieNumber = x.ActSerieNumber, SerieNumber = x.ProtocolSerieNumber })
                .FirstOrDefault() ?? new CheckupOperationView();
        }
    }
}
