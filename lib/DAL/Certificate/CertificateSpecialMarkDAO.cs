using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Certificate
{
    public class CertificateSpecialMarkDAO : AbstractDAO<CertificateSpecialMark>
    {
        public CertificateSpecialMarkDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The marks offered in the inspectorate: the common ones and those of its region
        /// (its region's alone when onlyRegion), archived ones too when withArchive.
        /// </summary>
        public List<CertificateSpecialMark> Get(Inspectorate inspectorate, Boolean withArchive, Boolean onlyRegion)
        {
            Int64 regionCode = inspectorate == null ? 0 : inspectorate.RegionCode;
            return Set.Where(x => (withArchive || !x.IsArchive)
                    && (x.RegionCode == regionCode || (!onlyRegion && x.RegionCode == null)))
                .OrderBy(x => x.Name).ToList();
        }
    }
}
