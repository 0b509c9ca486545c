using System;

namespace IS.GTNExpert.Core.Data.Domain.EPGU.Arguments
{
    /// <summary>
    /// The numbers of a machine to look up in the register of registered machines.
    /// </summary>
    public class CheckRegistrationEPGUArgument
    {
        public String ServiceCode { get; set; }
        public String PSMSerie { get; set; }
        public String PSMNumber { get; set; }
        public String GRZ { get; set; }
        public String VIN { get; set; }
        public String WorkNumber { get; set; }
        public String EngineNumber { get; set; }
        public String TransmissionNumber { get; set; }
        public String MainAxleNumber { get; set; }
        public String OtherAxlenumbers { get; set; }
    }
}
