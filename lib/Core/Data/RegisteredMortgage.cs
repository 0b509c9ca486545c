using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция регистрации залога, as the registration module keeps it: the pledge certificate's
    /// serie and number, the inspectorate, and the portal number of the application it was made
    /// for. Its machines are the RegisteredCar rows that name it.
    /// </summary>
    public class RegisteredMortgage : DomainObject
    {
        public String PguId { get; set; }

        public String CertificateSerie { get; set; }

        public Int32 CertificateNumber { get; set; }

        public Int64 Inspectorate_Id { get; set; }

        public Int64? OperationType_Id { get; set; }
    }
}
