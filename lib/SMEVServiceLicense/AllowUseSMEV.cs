using System.Collections.Generic;

namespace SMEVServiceLicense
{
    /// <summary>
    /// Регионы, которым лицензией разрешены запросы СМЭВ и платежи. The licence list comes from the
    /// vendor's licence service, which this project does not have: no region is allowed.
    /// </summary>
    public static class AllowUseSMEV
    {
        public enum IsUsedPayment
        {
            Off,
            On,
            Yes,
            IsUsed,
            True,
            Payment,
            UsedPayment,
            Да,
        }

        public class PortalPermission
        {
            public IsUsedPayment IsUsedPayment { get; set; }
        }

        public static readonly Dictionary<long, PortalPermission> ListAllowPortal = new Dictionary<long, PortalPermission>();

        /// <summary>
        /// Regions allowed the tax service's requests about a company's divisions.
        /// </summary>
        public static readonly List<long> ListFnsDivision = new List<long>();
    }
}
