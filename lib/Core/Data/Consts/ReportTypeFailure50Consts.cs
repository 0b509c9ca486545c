using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The reasons of a refusal that the Moscow region's notices list as numbered boxes: the Id of
    /// the status note type (EPGUStatementStatusNoteType) that ticks each box. Each notice has
    /// its own numbering.
    /// </summary>
    public static class ReportTypeFailure50Consts
    {
        // отказ в предоставлении услуги по регистрации машины
        public const Int64 CarCodeDenialOfService1 = 1;
        public const Int64 CarCodeDenialOfService2 = 2;
        public const Int64 CarCodeDenialOfService3 = 3;
        public const Int64 CarCodeDenialOfService4 = 4;
        public const Int64 CarCodeDenialOfService5 = 5;
        public const Int64 CarCodeDenialOfService6 = 6;
        public const Int64 CarCodeDenialOfService7 = 7;
        public const Int64 CarCodeDenialOfService8 = 8;
        public const Int64 CarCodeDenialOfService9 = 9;
        public const Int64 CarCodeDenialOfService10 = 10;
        public const Int64 CarCodeDenialOfService11 = 11;

        // отказ в приёме документов на регистрацию машины
        public const Int64 CarCodeReceiveDocuments1 = 1;
        public const Int64 CarCodeReceiveDocuments2 = 2;
        public const Int64 CarCodeReceiveDocuments3 = 3;
        public const Int64 CarCodeReceiveDocuments4 = 4;
        public const Int64 CarCodeReceiveDocuments5 = 5;
        public const Int64 CarCodeReceiveDocuments6 = 6;
        public const Int64 CarCodeReceiveDocuments7 = 7;
        public const Int64 CarCodeReceiveDocuments8 = 8;
        public const Int64 CarCodeReceiveDocuments9 = 9;
        public const Int64 CarCodeReceiveDocuments10 = 10;
        public const Int64 CarCodeReceiveDocuments11 = 11;
        public const Int64 CarCodeReceiveDocuments12 = 12;
        public const Int64 CarCodeReceiveDocuments13 = 13;
        public const Int64 CarCodeReceiveDocuments14 = 14;

        // отказ в выдаче удостоверения
        public const Int64 CertificateCodeDenialOfService1 = 1;
        public const Int64 CertificateCodeDenialOfService2 = 2;
        public const Int64 CertificateCodeDenialOfService3 = 3;
        public const Int64 CertificateCodeDenialOfService4 = 4;
        public const Int64 CertificateCodeDenialOfService5 = 5;
        public const Int64 CertificateCodeDenialOfService6 = 6;
        public const Int64 CertificateCodeDenialOfService7 = 7;
        public const Int64 CertificateCodeDenialOfService8 = 8;
        public const Int64 CertificateCodeDenialOfService9 = 9;
        public const Int64 CertificateCodeDenialOfService10 = 10;
        public const Int64 CertificateCodeDenialOfService11 = 11;
        public const Int64 CertificateCodeDenialOfService12 = 12;
        public const Int64 CertificateCodeDenialOfService13 = 13;
        public const Int64 CertificateCodeDenialOfService14 = 14;
        public const Int64 CertificateCodeDenialOfService15 = 15;
        public const Int64 CertificateCodeDenialOfService16 = 16;

        // отказ в приёме документов на выдачу удостоверения
        public const Int64 CertificateCodeReceiveDocuments1 = 1;
        public const Int64 CertificateCodeReceiveDocuments2 = 2;
        public const Int64 CertificateCodeReceiveDocuments3 = 3;
        public const Int64 CertificateCodeReceiveDocuments4 = 4;
        public const Int64 CertificateCodeReceiveDocuments5 = 5;
        public const Int64 CertificateCodeReceiveDocuments6 = 6;
        public const Int64 CertificateCodeReceiveDocuments7 = 7;
        public const Int64 CertificateCodeReceiveDocuments8 = 8;
        public const Int64 CertificateCodeReceiveDocuments9 = 9;
        public const Int64 CertificateCodeReceiveDocuments10 = 10;
        public const Int64 CertificateCodeReceiveDocuments11 = 11;
    }
}
