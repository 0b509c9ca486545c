using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Codes of the regions whose behaviour the module switches on.
    /// </summary>
    public static class RegionCodes
    {
        public const Int32 Arkhangelsk = 29;
        public const Int32 Belgorod = 31;
        public const Int32 Kaliningrad = 39;
        public const Int32 Kostroma = 44;
        public const Int32 Krasnoyarsk = 24;
        public const Int32 KurskObl = 46;
        public const Int32 Lipetsk = 48;
        public const Int32 MoscowObl = 50;
        public const Int32 Samara = 63;
        public const Int32 Udmurtia = 18;
        public const Int32 Voronezh = 36;
        public const Int32 Yaroslavl = 76;
        public const Int32 MoscowRegionCode = 50;
        public const Int32 BelgorodRegionCode = 31;
        public const Int32 PenzaRegionCode = 58;
        public const Int32 PermKrayRegionCode = 59;
        public const Int32 Samara_63 = 63;
        public const Int32 VladimirReg_24 = 24;
        public const Int32 Vologda35 = 35;
    }
}
