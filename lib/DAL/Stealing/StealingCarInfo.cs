using System;
using System.Collections.Generic;

namespace IS.GTNExpert.DAL.Stealing
{
    /// <summary>
    /// A number of the machine (its kind and value) and the stealing records that name it, as
    /// StealingCarChecker finds them.
    /// </summary>
    public class StealingCarInfo
    {
        public String Type { get; set; }
        public String Number { get; set; }
        public List<IS.GTNExpert.Core.Data.Stealing> StealingList { get; set; }
    }
}
