/*
 * A plain data row for an attraction checkup notice: the name, the checkup serie and number, Grz,
 * Svr and the next checkup date, with no logic.
 */
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
    /// </summary>
    public class AttractionNoticeCheckupView
    {

        public String AttractionName { get; set; }

        public String CheckupSerieNumber { get; set; }

        public String Grz { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        public String Svr { get; set; }
    }
}
