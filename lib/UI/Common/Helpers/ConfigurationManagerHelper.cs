using System;
using System.Configuration;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// Settings of the program's configuration file (appSettings).
    /// </summary>
    public static class ConfigurationManagerHelper
    {
        public static String GetValueConfigByKey(String key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
