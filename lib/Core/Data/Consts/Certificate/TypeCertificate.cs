using System;

namespace IS.GTNExpert.Core.Data.Consts.Certificate
{
    /// <summary>
    /// Kinds of the certificates the certificate form issues.
    /// </summary>
    public static class TypeCertificate
    {
        public const Int32 Certificate = 1;
        public const Int32 TempCertificate = 2;
        public const Int32 StudyAtMilitaryFaculty = 3;
        public const Int32 CertificateOfDriver = Certificate;
        public const Int32 TempCertificateOfDriver = TempCertificate;
    }
}
