using System;

namespace IS.Core.Data
{
    /// <summary>
    /// Versions of the GIS GMP exchange.
    /// </summary>
    public static class GISGMPHelper
    {
        /// <summary>
        /// Whether the SMEV version of the region's setting carries GIS GMP asynchronously (version
        /// 3 and later). An empty setting means the synchronous exchange.
        /// </summary>
        public static Boolean CheckVersionGisGmpFromVersionSmev(String smevVersion, Boolean isSync, Boolean isAsync)
        {
            if (String.IsNullOrWhiteSpace(smevVersion))
                return isSync;
            Decimal version;
            if (!Decimal.TryParse(smevVersion.Replace(',', '.'), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out version))
                return isSync;
            return version >= 3 ? isAsync : isSync;
        }
    }
}
