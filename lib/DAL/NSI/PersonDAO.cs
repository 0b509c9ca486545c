using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    /// <summary>
    /// Persons of the owners' register.
    /// </summary>
    public class PersonDAO
    {
        private readonly UnitOfWorkBase _context;

        public PersonDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        /// <summary>
        /// The person's birth date; DateTime.MinValue when the register has none.
        /// </summary>
        public DateTime GetBirthDate(Int64 personId)
        {
            return _context.DbSet<PhysicalPerson>().Where(x => x.Id == personId).Select(x => x.BirthDate).FirstOrDefault() ?? DateTime.MinValue;
        }

        /// <summary>
        /// The owner with his name, without his machines and operations.
        /// </summary>
        public PersonView GetByIdWithoutItems(Int64 personId)
        {
            return new PersonViewDAO(_context).GetById(personId);
        }
    }
}
