using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU.Helper
{
    public static class EPGUHelper
    {
        /// <summary>
        /// Whether an application of this kind takes one charge only: its fees (the KBK
        /// dictionary) fall into a single payment group.
        /// </summary>
        public static Boolean CheckCreateOneCharge(String serviceCode)
        {
            using (var unitOfWork = new UnitOfWork(true))
                return unitOfWork.DbSet<Kbk>().Where(x => x.ServiceCode == serviceCode).Select(x => x.PaymentGroup_Id).Distinct().Count() == 1;
        }
    }
}
