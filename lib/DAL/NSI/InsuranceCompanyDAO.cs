/*
 * Data access for insurance companies, using only what AbstractDAO provides.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.NSI
{
    public class InsuranceCompanyDAO : AbstractDAO<InsuranceCompany>
    {
        public InsuranceCompanyDAO(UnitOfWorkBase context)
            : base(context)
        {
        }
    }
}
