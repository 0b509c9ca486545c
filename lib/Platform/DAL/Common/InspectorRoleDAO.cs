using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// Роли инспекторов.
    /// </summary>
    public class InspectorRoleDAO : AbstractDAO<InspectorRole>
    {
        public InspectorRoleDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The inspector's roles in the handling of the portal's applications.
        /// </summary>
        public List<InspectorRole> GetRolePguByInspectorId(Int64 inspectorId)
        {
            return Set.Where(x => x.Inspector_Id == inspectorId && x.IsPgu).ToList();
        }
    }
}
