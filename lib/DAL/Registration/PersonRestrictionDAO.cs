using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// The owners' restrictions that forbid operations.
    /// </summary>
    public class PersonRestrictionDAO : AbstractDAO<PersonRestriction>
    {
        public PersonRestrictionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The restriction on the owner of that number; null when there is none.
        /// </summary>
        public PersonRestriction GetByPersonNumber(Int64 personNumber)
        {
            return Set.FirstOrDefault(x => x.PersonNumber == personNumber);
        }
    }
}
