using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// The checkup act and protocol made for a machine of a checkup application (its portal
    /// number and the machine's row of the application).
    /// </summary>
    public class CheckupAct : DomainObject
    {
        public String PguId { get; set; }

        public Int64 EPGUCheckupCar_Id { get; set; }

        public String ActSerieNumber { get; set; }

        public String ProtocolSerieNumber { get; set; }
    }
}
