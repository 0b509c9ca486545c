using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class CountryDAO : AbstractDAO<Country>
    {
        public CountryDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
