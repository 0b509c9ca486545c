using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.DAL.SMEV
{
    public static class Delegates
    {
        /// <summary>
        /// Called once a charge is registered, to give the application the status 8 "Ожидает
        /// оплаты" and send it to the portal.
        /// </summary>
        public delegate void CreateEpguStatus8WithSend(GISGMPCharge charge);
    }
}
