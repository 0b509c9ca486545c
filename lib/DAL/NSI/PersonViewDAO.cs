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
        private readonly UnitOfWorkBase _context;

        public PersonViewDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        private IQueryable<PersonView> Query()
        {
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
            return Query().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The owners of the inspectorate with that INN.
        /// </summary>
        public List<PersonView> GetPersonByINN(String inn, Int64 inspectorateId)
        {
            return Query().Where(x => x.Inn == inn && x.Inspectorate_Id == inspectorateId).ToList();
        }

        public List<PersonView> GetPersonByINNAllInspectorates(String inn)
        {
            return Query().Where(x => x.Inn == inn).ToList();
        }
    }
}
