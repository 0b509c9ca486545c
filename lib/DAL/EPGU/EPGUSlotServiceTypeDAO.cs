using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUSlotServiceTypeDAO : AbstractDAO<EPGUSlotServiceType>
    {
        public EPGUSlotServiceTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Id of the slot service of that portal code, which the slots store; 0 when there is none.
        /// </summary>
        public Int64 GetByIdCodeForForm(Int64 idCode)
        {
            return Set.Where(x => x.IdCode == idCode).Select(x => x.Id).FirstOrDefault();
        }
    }
}
