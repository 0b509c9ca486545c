using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// Инспекторы.
    /// </summary>
    public class InspectorDAO : AbstractDAO<Inspector>
    {
        public InspectorDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// All inspectors with their inspectorates.
        /// </summary>
        public override List<Inspector> GetAll()
        {
            return Set.Include(x => x.Inspectorate).ToList();
        }

        /// <summary>
        /// Whether an inspector with that id exists.
        /// </summary>
        public bool IsExists(long id)
        {
            return Set.Any(x => x.Id == id);
        }
    }
}
