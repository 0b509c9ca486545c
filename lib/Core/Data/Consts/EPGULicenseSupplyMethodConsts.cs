using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// How the application was filed (LicenseSupplyMethod of an application).
    /// </summary>
    public static class EPGULicenseSupplyMethodConsts
    {
        public const String Personal = "Непосредственно в орган(е), предоставляющем услугу, или подведомственной организации";
        public const String MFC = "Через многофункциональный центр";
        public const String ElectroEpgu = "В электронной форме через ЕПГУ";
        public const String ElectroSite = "В электронной форме через официальный сайт органа";
        public const String ElectroNotEpgu = "В электронной форме через региональный портал";
        public const String ElectroInfomat = "В электронной форме через инфомат";
        public const String ElectroRecord = "По предварительной записи в электронной форме";
        public const String Email = "По электронной почте";
        public const String Post = "Почтовым отправлением";
        public const String Other = "Иным способом";
    }
}
