using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Attraction
{
    /// <summary>
    /// Сертификаты аттракционов марок и заводов-изготовителей.
    /// </summary>
    public class AttractionMarkOriginFactoryCertificateDAO : AbstractDAO<AttractionMarkOriginFactoryCertificate>
    {
        public AttractionMarkOriginFactoryCertificateDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The certificates of the mark and factory, with their certificate.
        /// </summary>
        public List<AttractionMarkOriginFactoryCertificate> Get(AttractionMarkOriginFactory markOriginFactory)
        {
            if (markOriginFactory == null)
                return new List<AttractionMarkOriginFactoryCertificate>();
            return Set.Include("AttractionCertificate").Where(x => x.AttractionMarkOriginFactory_Id == markOriginFactory.Id).ToList();
        }
    }
}
