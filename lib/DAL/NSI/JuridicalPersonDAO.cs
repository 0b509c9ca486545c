using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class JuridicalPersonDAO : AbstractDAO<JuridicalPerson>
    {
        public JuridicalPersonDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
