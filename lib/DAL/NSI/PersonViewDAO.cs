/*
 * Looks up owners in two tables, juridical and physical persons, and projects both into the same
 * PersonView shape through the two private query builders. Lookups by id or by number try one
 * table and fall back to the other. Searches by name, birth date or identity document read only
 * physical persons, while INN searches read only juridical ones. Every query runs on the caller's
 * unit of work and executes only when a method calls ToList or FirstOrDefault.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Владельцы: built from the juridical persons, the owners this module's applications look for.
    /// </summary>
    public class PersonViewDAO
    {
        /// <summary>
        /// The caller's unit of work; this class only reads from it and never disposes it.
        /// </summary>
        private readonly UnitOfWorkBase _context;

        public PersonViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<PersonView> Query()
        {
            // Juridical rows leave IsPhysical, IsDeprivation and ActivityType_Id unset in the
            // projection.
            return _context.DbSet<JuridicalPerson>().Select(x => new PersonView
            {
                Id = x.Id,
                Number = x.Number,
                Name = x.Name,
                Inn = x.Inn,
                Address = x.Address == null ? null : x.Address.FullAddress,
                Inspectorate_Id = x.Inspectorate_Id,
            });
        }

        public PersonView GetById(Int64 id)
        {
            // Juridical persons are searched first, so if both tables hold the same id, the
            // juridical owner is returned.
            return Query().FirstOrDefault(x => x.Id == id) ?? PhysicalQuery().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The physical persons among the owners.
        /// </summary>
        private IQueryable<PersonView> PhysicalQuery()
        {
            return _context.DbSet<PhysicalPerson>().Select(x => new PersonView
            {
                Id = x.Id,
                Number = x.Number,
                Name = x.Surname + " " + x.Firstname + " " + x.Middlename,
                Inn = x.Inn,
                Address = x.Address == null ? null : x.Address.FullAddress,
                Inspectorate_Id = x.Inspectorate_Id,
                IsPhysical = true,
                // The owners here keep no deprivations of the right; the registry request tells of them.
                IsDeprivation = false,
                ActivityType_Id = x.ActivityType_Id,
            });
        }

        /// <summary>
        /// Returns an unexecuted query on exact first name and surname; the middle name is not
        /// compared, and a null birth date or INN drops that filter.
        /// </summary>
        private IQueryable<PhysicalPerson> ByFIOAndBirthdate(String firstname, String surname, DateTime? birthDate, String inn)
        {
            IQueryable<PhysicalPerson> query = _context.DbSet<PhysicalPerson>().Where(x => x.Firstname == firstname && x.Surname == surname);
            if (birthDate != null)
            {
                DateTime day = birthDate.Value.Date;
                // The birth date matches by calendar day, so the time of day is ignored: an input
                // of 3 May 1980 14:00 gives the range from 3 May 00:00 up to, but not including, 4
                // May 00:00.
                DateTime next = day.AddDays(1);
                query = query.Where(x => x.BirthDate >= day && x.BirthDate < next);
            }
            if (inn != null)
                query = query.Where(x => x.Inn == inn);
            return query;
        }

        private List<PersonView> ByIds(IQueryable<Int64> ids)
        {
            // The id query is passed into Contains unexecuted and becomes part of this single
            // query; the result holds physical persons only.
            return PhysicalQuery().Where(x => ids.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// The physical owners of the inspectorate with that name and birth date (and INN for an
        /// individual entrepreneur).
        /// </summary>
        public List<PersonView> GetPersonByFIOAndBirthdate(String firstname, String surname, DateTime? birthDate, String inn, Int64 inspectorateId)
        {
            return ByIds(ByFIOAndBirthdate(firstname, surname, birthDate, inn).Where(x => x.Inspectorate_Id == inspectorateId).Select(x => x.Id));
        }

        public List<PersonView> GetPersonByFIOAndBirthdateAllInspectorates(String firstname, String surname, DateTime? birthDate, String inn)
        {
            return ByIds(ByFIOAndBirthdate(firstname, surname, birthDate, inn).Select(x => x.Id));
        }

        /// <summary>
        /// The physical owners of the inspectorate with that identity document.
        /// </summary>
        public List<PersonView> GetPersonByIdentityDocument(Int64 documentType, String number, Int64 inspectorateId)
        {
            // Matches the document type by its dictionary Code rather than its Id, and the number
            // exactly as given.
            return ByIds(_context.DbSet<PhysicalPerson>().Where(x => x.IdentityDocumentType.Code == documentType && x.IdentityDocumentNumber == number && x.Inspectorate_Id == inspectorateId).Select(x => x.Id));
        }

        public List<PersonView> GetPersonByIdentityDocumentAllInspectorates(Int64 documentType, String number)
        {
            return ByIds(_context.DbSet<PhysicalPerson>().Where(x => x.IdentityDocumentType.Code == documentType && x.IdentityDocumentNumber == number).Select(x => x.Id));
        }

        /// <summary>
        /// The owner in the register common to all inspectorates.
        /// </summary>
        public PersonView GetByIdFromPersonCommon(Int64 id)
        {
            return GetById(id);
        }

        public PersonView GetByPersonNumberFromPersonCommon(Int64 number)
        {
            // Searches physical persons first here, the reverse of the order GetById uses.
            return PhysicalQuery().FirstOrDefault(x => x.Number == number) ?? Query().FirstOrDefault(x => x.Number == number);
        }

        /// <summary>
        /// The owners of the inspectorate with that INN.
        /// </summary>
        public List<PersonView> GetPersonByINN(String inn, Int64 inspectorateId)
        {
            // Only juridical persons are searched, so a physical owner with this INN is never
            // returned.
            return Query().Where(x => x.Inn == inn && x.Inspectorate_Id == inspectorateId).ToList();
        }

        public List<PersonView> GetPersonByINNAllInspectorates(String inn)
        {
            return Query().Where(x => x.Inn == inn).ToList();
        }

        /// <summary>
        /// Every owner, physical persons first.
        /// </summary>
        public List<PersonView> GetAll()
        {
            // Both tables are loaded fully and sorted separately, then joined in memory, so names
            // do not interleave across the two kinds.
            return PhysicalQuery().OrderBy(x => x.Name).ToList().Concat(Query().OrderBy(x => x.Name).ToList()).ToList();
        }
    }
}
