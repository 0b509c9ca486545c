using System;

namespace IS.GTNExpert.Core.Data.Consts.EPGU
{
    /// <summary>
    /// Where the status model of the applications (the scheme of their statuses) lies beside the
    /// program: by service in the Moscow region, elsewhere by region and by whether the
    /// application came from the portal.
    /// </summary>
    public static class EpguRegionStatusModelDictionary
    {
        private const String Folder = "\\Модели статусов\\";

        public static String GetModelForMoscowRegion(String serviceCode)
        {
            return Folder + "50\\" + (String.IsNullOrEmpty(serviceCode) ? "Общая" : serviceCode) + ".pdf";
        }

        public static String GetModelForRegion(Int64 regionCode, Boolean fromPortal)
        {
            return Folder + regionCode + "\\" + (fromPortal ? "ЕПГУ" : "Личный приём") + ".pdf";
        }
    }
}
