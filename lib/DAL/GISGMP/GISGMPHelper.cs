using System;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.DAL.GISGMP
{
    /// <summary>
    /// Versions and identities of the requests to GIS GMP.
    /// </summary>
    public static class GISGMPHelper
    {
        /// <summary>
        /// Whether the GIS GMP version of the region's option answers asynchronously (through
        /// SMEV 3): versions "2.x" and later do.
        /// </summary>
        public static Boolean CheckVersionGisGmpFromVersionSmev(String version, Boolean isCharge, Boolean isPayment, Boolean isRefund)
        {
            Int32 major;
            return !String.IsNullOrEmpty(version) && Int32.TryParse(version.Split('.')[0], out major) && major >= 2;
        }
    }
}
