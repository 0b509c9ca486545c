using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
    /// </summary>
    public class CheckupSpecialDocuments
    {

        public String CheckupNumber { get; set; }

        public String CheckupSerie { get; set; }

        public String TypeString { get; set; }
    }
}
