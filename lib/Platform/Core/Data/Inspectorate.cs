/*
 * An inspectorate record with a code, names for printing, contacts, the head's post and name, a
 * region code and an IsMain flag. Its auto-properties raise no change notifications, and ToString
 * shows Name.
 */
using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Территориальный орган (инспекция).
    /// </summary>
    public class Inspectorate : DomainObject
    {
        public Int32 Code { get; set; }
        public String Name { get; set; }
        public String ShortPrintName { get; set; }
        public String LongPrintName { get; set; }
        public String Address { get; set; }
        public String PhoneNumber { get; set; }
        public String BossPost { get; set; }
        public String InitialBossName { get; set; }
        public Int64 RegionCode { get; set; }
        public Boolean IsMain { get; set; }

        public override String ToString()
        {
            return Name;
        }
    }
}
