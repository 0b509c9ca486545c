using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Operation
{
    public class TradingOrganizationIssueWaybillDAO : AbstractDAO<TradingOrganizationIssueWaybill>
    {
        public TradingOrganizationIssueWaybillDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The waybill made by the application of that portal number, with its inspector; null
        /// when there is none.
        /// </summary>
        public TradingOrganizationIssueWaybill GetByEPGUStatementId(String pguId)
        {
            return Set.Include("Inspector").FirstOrDefault(x => x.EPGUStatementId == pguId);
        }

        /// <summary>
        /// How many blanks the waybill issued.
        /// </summary>
        public Int32 GetBlanksById(Int64 id)
        {
            return Set.Where(x => x.Id == id).Select(x => x.BlankCount).FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// The numbers of the blanks the waybill issued.
        /// </summary>
        public String GetBlankNumberById(Int64 id)
        {
            return Set.Where(x => x.Id == id).Select(x => x.BlankNumbers).FirstOrDefault() ?? "";
        }
    }
}
