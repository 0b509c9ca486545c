using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.EPGU
{
    /// <summary>
    /// Образовательные программы заявлений на лицензию.
    /// </summary>
    public class EPGUEducationInfoDAO : AbstractDAO<EPGUEducationInfo>
    {
        public EPGUEducationInfoDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// A new programme, not yet in the unit of work: the statement it joins stores it.
        /// </summary>
        public EPGUEducationInfo Create()
        {
            return new EPGUEducationInfo();
        }
    }
}
