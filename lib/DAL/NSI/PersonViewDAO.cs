using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Searches the owners (physical and juridical persons) and gives them as list rows.
    /// </summary>
    public class PersonViewDAO
    {
        private readonly UnitOfWorkBase _context;

        public PersonViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        public PersonView GetById(Int64 id)
        {
            Person person = _context.DbSet<Person>().Find(id);
            return person == null ? null : ToView(person);
        }

        public List<PersonView> GetPersonByFIOAndBirthdate(String firstname, String surname, DateTime? birthDate, String inn, Int64 inspectorateId)
        {
            return ToViews(ByFIOAndBirthdate(firstname, surname, birthDate, inn).Where(x => x.Inspectorate_Id == inspectorateId));
        }

        public List<PersonView> GetPersonByFIOAndBirthdateAllInspectorates(String firstname, String surname, DateTime? birthDate, String inn)
        {
            return ToViews(ByFIOAndBirthdate(firstname, surname, birthDate, inn));
        }

        public List<PersonView> GetPersonByIdentityDocument(Int32 identityDocumentType, String number, Int64 inspectorateId)
        {
            return ToViews(ByIdentityDocument(identityDocumentType, number).Where(x => x.Inspectorate_Id == inspectorateId));
        }

        public List<PersonView> GetPersonByIdentityDocumentAllInspectorates(Int32 identityDocumentType, String number)
        {
            return ToViews(ByIdentityDocument(identityDocumentType, number));
        }

        public List<PersonView> GetPersonByINN(String inn, Int64 inspectorateId)
        {
            return ToViews(_context.DbSet<JuridicalPerson>().Where(x => x.Inn == inn && x.Inspectorate_Id == inspectorateId));
        }

        public List<PersonView> GetPersonByINNAllInspectorates(String inn)
        {
            return ToViews(_context.DbSet<JuridicalPerson>().Where(x => x.Inn == inn));
        }

        private IQueryable<PhysicalPerson> ByFIOAndBirthdate(String firstname, String surname, DateTime? birthDate, String inn)
        {
            IQueryable<PhysicalPerson> items = _context.DbSet<PhysicalPerson>().Where(x => x.Firstname == firstname && x.Surname == surname);
            if (birthDate != null)
            {
                DateTime day = birthDate.Value.Date;
                DateTime next = day.AddDays(1);
                items = items.Where(x => x.BirthDate >= day && x.BirthDate < next);
            }
            if (inn != null)
                items = items.Where(x => x.Inn == inn);
            return items;
        }

        private IQueryable<PhysicalPerson> ByIdentityDocument(Int32 identityDocumentType, String number)
        {
            return _context.DbSet<PhysicalPerson>().Where(x => x.IdentityDocumentType.Code == identityDocumentType && x.IdentityDocumentNumber == number);
        }

        private static List<PersonView> ToViews(IEnumerable<Person> items)
        {
            return items.ToList().Select(ToView).ToList();
        }

        private static PersonView ToView(Person person)
        {
            PhysicalPerson physical = person as PhysicalPerson;
            Address address = person.Address;
            return new PersonView
            {
                Id = person.Id,
                Number = person.Number,
                Name = person.ToString(),
                IsPhysical = physical != null,
                BirthDate = physical == null ? null : physical.BirthDate,
                Inn = person.Inn,
                ActivityType_Id = person.ActivityType_Id,
                Inspectorate_Id = person.Inspectorate_Id,
                Address = address == null ? null : String.Join(", ", new[] { address.ZipCode, address.RegionName, address.RegionDistrict, address.City,
                    address.Village, address.Street, address.HouseNumber, address.Building, address.ApartmentNumber }.Where(x => !String.IsNullOrEmpty(x))),
            };
        }
    }
}
