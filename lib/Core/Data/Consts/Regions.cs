using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Коды регионов, сравниваемые с Current.RegionCode.
    /// </summary>
    public static class Regions
    {
        public const Int64 YaroslavlOblast = 76;
    }
}
