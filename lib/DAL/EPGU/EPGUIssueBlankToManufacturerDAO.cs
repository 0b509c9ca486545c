using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.EPGU;

namespace IS.GTNExpert.DAL.EPGU
{
    public class EPGUIssueBlankToManufacturerDAO : AbstractDAO<EPGUIssueBlankToManufacturer>
    {
        public EPGUIssueBlankToManufacturerDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The next free number of an application made by hand: one more than the greatest number
        /// among the applications whose portal id is "*IB" and a number.
        /// </summary>
        public Int64 GetEPGUIssueBlankToManufacturerPguId()
        {
            String literal = EPGUConsts.PguIdLiteralIssueBlankToManufacturer;
            Int64 max = 0;
            foreach (String pguId in Set.Where(x => x.PguId.StartsWith(literal)).Select(x => x.PguId).ToList())
            {
                Int64 number;
                if (Int64.TryParse(pguId.Substring(literal.Length), out number) && number > max)
                    max = number;
            }
            return max + 1;
        }

        /// <summary>
        /// Region 76: the number of an application made by hand, "theme+inspectorate-office-N[year]",
        /// N counting the applications of that office in the year.
        /// </summary>
        public String GetEPGUStatementPguId76(Int32 inspectorateCode, String unitNumber, String themeCode)
        {
            String prefix = String.Format("{0}{1:00}-{2}-", themeCode, inspectorateCode, unitNumber);
            String year = "[" + DateTime.Now.Year + "]";
            Int32 count = Set.Count(x => x.PguId.StartsWith(prefix) && x.PguId.EndsWith(year));
            return prefix + (count + 1) + year;
        }
    }
}
