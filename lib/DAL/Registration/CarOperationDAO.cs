using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.SpecialDocument;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The registration operations of the register's machines (RegisteredCar) and the thefts
    /// (Stealing) that hold their numbers.
    /// </summary>
    public class CarOperationDAO
    {
        private readonly UnitOfWorkBase _context;

        public CarOperationDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<RegisteredCar> Cars
        {
            get { return _context.DbSet<RegisteredCar>(); }
        }

        /// <summary>
        /// The registration operation made for the application (from the operations that hold
        /// its portal number); null when there is none.
        /// </summary>
        public OperationView GetByEPGUStatementId(String pguId)
        {
            return new IS.GTNExpert.DAL.Operation.OperationDAO(_context).GetByEPGUStatementId(pguId);
        }

        /// <summary>
        /// The machines bearing the registration mark, as spaced or as entered.
        /// </summary>
        private IQueryable<RegisteredCar> ByGrz(String grz, String enteredGrz)
        {
            return Cars.Where(x => x.Grz == grz || x.Grz == enteredGrz);
        }

        /// <summary>
        /// The owner's number of the owner's id; null for an unknown owner.
        /// </summary>
        private Int64? PersonNumber(Int64 personId)
        {
            PersonView person = new PersonViewDAO(_context).GetById(personId);
            return person == null ? null : person.Number;
        }

        /// <summary>
        /// The registered machine of the inspectorate that bears the registration mark; null when
        /// none does.
        /// </summary>
        public CarView GetCarIdByGrz(String grz, String enteredGrz, Int64 inspectorateId)
        {
            return CarViewDAO.ToViews(_context, ByGrz(grz, enteredGrz).Where(x => x.Inspectorate_Id == inspectorateId)).FirstOrDefault();
        }

        /// <summary>
        /// The registered machine that bears the registration mark; null when none does.
        /// </summary>
        public CarView GetCarIdByGrzAllInspectorate(String grz, String enteredGrz)
        {
            return CarViewDAO.ToViews(_context, ByGrz(grz, enteredGrz)).FirstOrDefault();
        }

        /// <summary>
        /// A theft (Stealing, by the works number) or a machine on record (CarView, by the works or
        /// engine number) that already has the number just entered in the application, with the
        /// question to ask; null when there is none.
        /// </summary>
        public Object CheckNumbers(Object statement, String propertyName, out String confirmQuestion, Boolean allInspectorates)
        {
            confirmQuestion = null;
            var property = statement.GetType().GetProperty(propertyName);
            String number = property == null ? null : property.GetValue(statement, null) as String;
            if (Car.IsNotAggregateNumber(number))
                return null;
            IQueryable<RegisteredCar> cars = Cars.Where(x => x.DeregistrationDate == null);
            if (propertyName == "WorkNumber")
            {
                IS.GTNExpert.Core.Data.Stealing stealing = _context.DbSet<IS.GTNExpert.Core.Data.Stealing>().FirstOrDefault(x => x.WorkNumber == number);
                if (stealing != null)
                {
                    confirmQuestion = String.Format("Машина с заводским номером {0} числится в угоне. Открыть карточку угона?", number);
                    return stealing;
                }
                cars = cars.Where(x => x.WorkNumber == number);
            }
            else if (propertyName == "EngineNumber")
                cars = cars.Where(x => x.EngineNumber == number);
            else
                return null;
            if (!allInspectorates)
                cars = cars.Where(x => x.Inspectorate_Id == Current.Inspectorate_Id);
            CarView car = CarViewDAO.ToViews(_context, cars).FirstOrDefault();
            if (car != null)
                confirmQuestion = String.Format("Номер {0} имеет машина, состоящая на учёте (гос. рег. знак {1}). Открыть карточку машины?", number, car.IssuedGrz);
            return car;
        }

        /// <summary>
        /// The registered machine of the owner that bears the registration mark; null when none
        /// does.
        /// </summary>
        public CarView GetCarIdByGrzAndPersonId(String grz, Int64 personId, Int64 inspectorateId)
        {
            Int64? number = PersonNumber(personId);
            return CarViewDAO.ToViews(_context, Cars.Where(x => x.Grz == grz && x.PersonNumber == number && x.Inspectorate_Id == inspectorateId && x.DeregistrationDate == null)).FirstOrDefault();
        }

        /// <summary>
        /// The machines on record of the owner.
        /// </summary>
        public List<CarView> GetCarsByPersonId(Int64 personId)
        {
            Int64? number = PersonNumber(personId);
            return CarViewDAO.ToViews(_context, Cars.Where(x => x.PersonNumber == number && x.DeregistrationDate == null));
        }

        /// <summary>
        /// The machine (on record or archived) bearing the registration mark of the owner of that
        /// number, in any inspectorate; null when none does.
        /// </summary>
        public CarView GetCarIdByGrzAndPersonNumberAllInspectorate(String grz, Int64 personNumber, Object unused)
        {
            return CarViewDAO.ToViews(_context, Cars.Where(x => x.Grz == grz && x.PersonNumber == personNumber)).FirstOrDefault();
        }

        /// <summary>
        /// The last registration operation of the machine of that id: its numbers, mark, category,
        /// owner and PSM blank; null for an unknown machine.
        /// </summary>
        public CarOperation GetById(Int64 id)
        {
            RegisteredCar car = Cars.FirstOrDefault(x => x.Id == id);
            if (car == null)
                return null;
            var documents = new List<OperationSpecialDocument>();
            if (car.PsmDocument_Id != null)
            {
                documents.Add(new OperationSpecialDocument
                {
                    SpecialDocumentType_Id = PlatformSpecialDocumentTypeConsts.Psm,
                    SpecialDocument_Id = car.PsmDocument_Id,
                    SpecialDocument = _context.DbSet<IS.GTNExpert.Core.Data.SpecialDocument.SpecialDocument>().Include(x => x.SpecialDocumentBlock).FirstOrDefault(x => x.Id == car.PsmDocument_Id),
                });
            }
            PersonView person = car.PersonNumber == null ? null : new PersonViewDAO(_context).GetByPersonNumberFromPersonCommon(car.PersonNumber.Value);
            Int32 psmNumber;
            return new CarOperation
            {
                Car_Id = car.Id,
                Car = new Car
                {
                    Mark = new Mark { Name = car.Mark }, Name = car.CarName, VIN = car.VIN,
                    DiscardPsmSerie = car.PsmSerie, DiscardPsmNumber = Int32.TryParse(car.PsmNumber, out psmNumber) ? psmNumber : (Int32?)null,
                },
                WorkNumber = car.WorkNumber,
                EngineNumber = car.EngineNumber,
                Color = car.Color,
                Category = _context.DbSet<Category>().FirstOrDefault(x => x.Name == car.Category),
                Person_Id = person == null ? (Int64?)null : person.Id,
                OperationSpecialDocument = documents,
            };
        }

        /// <summary>
        /// The machine of the archive that bears the works number; null when none does.
        /// </summary>
        public Object CheckWorkNumberOnArchive(String workNumber)
        {
            if (Car.IsNotAggregateNumber(workNumber))
                return null;
            return CarViewDAO.ToViews(_context, Cars.Where(x => x.DeregistrationDate != null && x.WorkNumber == workNumber)).FirstOrDefault();
        }
    }
}
