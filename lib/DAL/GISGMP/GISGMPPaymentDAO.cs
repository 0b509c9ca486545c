using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.GISGMP
{
    /// <summary>
    /// Платежи ГИС ГМП.
    /// </summary>
    public class GISGMPPaymentDAO : AbstractDAO<GISGMPPayment>
    {
        public GISGMPPaymentDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// Links the payments of the application to the owner and saves.
        /// </summary>
        public void SetPersonId(Int64 personId, String pguId)
        {
            foreach (GISGMPPayment payment in Set.Where(x => x.PguId == pguId).ToList())
                payment.Person_Id = personId;
            _context.SaveChanges();
        }
    }
}
