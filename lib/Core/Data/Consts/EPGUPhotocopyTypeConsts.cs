using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Kinds of the scanned copies an application keeps; a copy's ObjectType is the application's type name followed by one of these.
    /// </summary>
    public static class EPGUPhotocopyTypeConsts
    {
        public const String IdentityDocument = "IdentityDocument";
        public const String DriversLicense = "DriversLicense";
        public const String DriversCertificate = "DriversCertificate";
        public const String Medical = "Medical";
        public const String Payment = "Payment";
        public const String DeprivationInfo = "DeprivationInfo";
        public const String ExamRegister = "ExamRegister";
        public const String PersonalCard = "PersonalCard";
        public const String PersonalData = "PersonalData";
        public const String NationalCertificateTranslate = "NationalCertificateTranslate";
        public const String Tax = "Tax";
        public const String Gostax = "Gostax";
        public const String EmpoweredPhoto = "EmpoweredPhoto";
        public const String EducationDocumentStatement = "EducationDocumentStatement";
        public const String Total = "Total";
    }
}
