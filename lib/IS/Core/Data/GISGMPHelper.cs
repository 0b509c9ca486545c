using System;
using System.Linq;
using System.Reflection;

namespace IS.Core.Data
{
    /// <summary>
    /// What the payments service needs to know of an application and of the exchange version.
    /// </summary>
    public static class GISGMPHelper
    {
        /// <summary>
        /// True when the configured exchange version (region option 221) is the SMEV 3 one
        /// ("3..."), where answers of the payments service come later instead of at once.
        /// </summary>
        public static Boolean CheckVersionGisGmpFromVersionSmev(String version, Boolean cannotBeV3Old = false, Boolean canBeV3 = false, Boolean checkPGU = false)
        {
            return !String.IsNullOrWhiteSpace(version) && version.Trim().StartsWith("3");
        }

        private static String Value(Object statement, params String[] names)
        {
            foreach (String name in names)
            {
                PropertyInfo property = statement.GetType().GetProperty(name);
                Object value = property == null ? null : property.GetValue(statement, null);
                if (value != null && !String.IsNullOrWhiteSpace(value.ToString()))
                    return value.ToString().Trim();
            }
            return null;
        }

        private static String Digits(String value)
        {
            return value == null ? "" : new String(value.Where(Char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Идентификатор плательщика of the application's applicant: for a company "2" + INN + KPP,
        /// for a person "1" + the document kind (01 passport) + its serie and number, of the given
        /// country; null when the application holds neither.
        /// </summary>
        public static String GetEPGUStatementIdentity(Object statement, Object identityDocumentType, Int32 countryCode, String version)
        {
            if (statement == null)
                return null;
            Boolean isPhysical = Value(statement, "IsPhysical") != "False";
            if (!isPhysical)
            {
                String inn = Value(statement, "JuridicalInn", "INN", "Inn", "JuridicalINN", "OrganizationINN");
                if (inn == null)
                    return null;
                return "2" + inn + (Value(statement, "JuridicalKpp", "KPP", "Kpp", "JuridicalKPP") ?? "");
            }
            String serie = Value(statement, "IdentityDocumentSerie", "PhysicalIdentityDocumentSerie", "DocumentSerie", "PassportSerie");
            String number = Value(statement, "IdentityDocumentNumber", "PhysicalIdentityDocumentNumber", "DocumentNumber", "PassportNumber");
            if (number == null)
                return null;
            String kind = countryCode == 643 ? "01" : "10";
            return "1" + kind + Digits(serie) + Digits(number) + (countryCode == 643 ? "" : countryCode.ToString("D3"));
        }
    }

    /// <summary>
    /// Код страны (ОКСМ).
    /// </summary>
    public static class RussianFederationCountryCode
    {
        public const Int32 Russia = 643;
    }
}
