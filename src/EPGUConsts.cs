/*
 * Holds shared marker strings: eleven PguId literals, each an asterisk followed by two letters,
 * plus single-dash literals for the user id and the declarant type. They are static fields rather
 * than const, so callers read them at run time and do not get copies baked in at compile time.
 */
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU
{
    public static class EPGUConsts
    {
        public static string PguIdLiteralRegistration = "*RE";
        public static string PguIdLiteralCheckup = "*CH";
        public static string PguIdLiteralCertificate = "*CE";
        public static string PguIdLiteralEducation = "*ED";
        public static string PguIdLiteralMortgage = "*MO";
        public static string PguIdLiteralTempCertificate = "*TE";
        public static string PguIdLiteralTimeResolution = "*TI";
        public static string PguIdLiteralTechnicalEstimation = "*TC";
        public static string PguIdLiteralPretentionComission = "*PR";
        public static string PguIdLiteralIssueBlankToManufacturer = "*IB";
        public static string PguIdLiteralAttraction = "*AT";
        public static string UserIdLiteral = "-";
        public static string TypeDeclarantLiteral = "-";
    }
}
