using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class PhysicalPersonTypeDAO : AbstractDAO<PhysicalPersonType>
    {
        public PhysicalPersonTypeDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
