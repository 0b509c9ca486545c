using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The machines of the registration register (RegisteredCar) as the forms read them: a CarView
    /// whose Id and Car_Id are the machine's; deregistered machines are the archive.
    /// </summary>
    public class CarViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public CarViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        public CarView GetByCarId(Int64 carId)
        {
            return ToViews(_context, _context.DbSet<RegisteredCar>().Where(x => x.Id == carId)).FirstOrDefault();
        }

        /// <summary>
        /// The machine of the archive whose PSM is "serie number"; null when none is.
        /// </summary>
        public CarView GetByPsmOnArchive(String psm)
        {
            Int32 space = psm.LastIndexOf(' ');
            String serie = psm.Substring(0, space);
            String number = psm.Substring(space + 1);
            return ToViews(_context, _context.DbSet<RegisteredCar>()
                .Where(x => x.DeregistrationDate != null && x.PsmSerie == serie && x.PsmNumber == number)).FirstOrDefault();
        }

        /// <summary>
        /// The machines of the query as CarView, with their inspectorate's name, their pledge and
        /// whether the stealing register holds their works number; those on record come first.
        /// </summary>
        internal static List<CarView> ToViews(UnitOfWorkBase context, IQueryable<RegisteredCar> query)
        {
            List<RegisteredCar> cars = query.ToList();
            List<String> numbers = cars.Where(x => x.WorkNumber != null).Select(x => x.WorkNumber).ToList();
            List<String> stolen = context.DbSet<IS.GTNExpert.Core.Data.Stealing>().Where(x => numbers.Contains(x.WorkNumber)).Select(x => x.WorkNumber).ToList();
            Dictionary<Int64, String> inspectorates = context.DbSet<Inspectorate>().ToDictionary(x => x.Id, x => x.Name);
            return cars.OrderBy(x => x.DeregistrationDate != null).Select(x => new CarView
            {
                Id = x.Id,
                Car_Id = x.Id,
                IssuedGrz = x.Grz,
                PersonNumber = x.PersonNumber,
                Inspectorate = inspectorates.ContainsKey(x.Inspectorate_Id) ? inspectorates[x.Inspectorate_Id] : null,
                Mark = x.Mark,
                CarName = x.CarName,
                IssueYear = x.IssueYear,
                Category = x.Category,
                Color = x.Color,
                WorkNumber = x.WorkNumber,
                WorkNumberText = x.WorkNumber,
                EngineNumber = x.EngineNumber,
                EngineNumberText = x.EngineNumber,
                VIN = x.VIN,
                VINText = x.VIN,
                PsmSerie = x.PsmSerie,
                PsmNumber = x.PsmNumber,
                CurrentPsm = x.PsmSerie == null ? null : x.PsmSerie + " " + x.PsmNumber,
                IssuedPsm = x.PsmSerie == null ? null : x.PsmSerie + " " + x.PsmNumber,
                SvrSerie = x.SvrSerie,
                SvrNumber = x.SvrNumber,
                IssuedSvr = x.SvrSerie == null ? null : x.SvrSerie + " " + x.SvrNumber,
                DeregistrationDate = x.DeregistrationDate,
                IsArchive = x.DeregistrationDate != null,
                IsActiveCarOperation = x.DeregistrationDate == null,
                IsInMortgage = x.RegisteredMortgage_Id != null,
                IsInConstraint = x.IsInConstraint,
                IsInLeasing = x.IsInLeasing,
                IsInStealing = x.WorkNumber != null && stolen.Contains(x.WorkNumber),
            }).ToList();
        }
    }
}
