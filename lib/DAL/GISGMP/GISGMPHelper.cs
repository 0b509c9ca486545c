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

        /// <summary>
        /// The payer's identity GIS GMP knows the applicant by: for a physical person the identity
        /// document (country code, type code, number) or else the INN; for a juridical person its
        /// INN and KPP.
        /// </summary>
        public static String GetEPGUStatementIdentity(IEPGUStatementForGISGMP statement, Object person, Int32 countryCode, String version)
        {
            if (statement.IsPhysical)
            {
                if (statement.PhysicalIdentityDocumentType != null && statement.PhysicalIdentityDocumentNumber != null)
                    return String.Format("{0}:{1:00}:{2}", countryCode, statement.PhysicalIdentityDocumentType, statement.PhysicalIdentityDocumentNumber.Replace(" ", ""));
                return "ИНН:" + statement.PhysicalInn;
            }
            return "ИНН:" + statement.JuridicalInn + ":КПП:" + statement.JuridicalKpp;
        }
    }
}
