using System;

namespace IS.GTNExpert.DAL.GISGMP
{
    /// <summary>
    /// A stored payment as the payment comparison reads it: its unique number and sum in rubles.
    /// </summary>
    public class GISGMPPaymentInfo
    {
        public String UIN { get; set; }

        public Decimal Sum { get; set; }
    }
}
