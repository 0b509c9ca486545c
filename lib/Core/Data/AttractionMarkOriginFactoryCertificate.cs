/*
 * Links a certificate to a mark-and-factory link, so a pair can have many certificates and a
 * certificate many pairs. Both sides are a nullable id plus a ForeignKey navigation property, each
 * set through the base Set helper.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Сертификат аттракционов марки и завода-изготовителя.
    /// </summary>
    public class AttractionMarkOriginFactoryCertificate : DomainObject
    {
        private Int64? _attractionMarkOriginFactory_Id;
        private AttractionMarkOriginFactory _attractionMarkOriginFactory;
        private Int64? _attractionCertificate_Id;
        private AttractionCertificate _attractionCertificate;

        public Int64? AttractionMarkOriginFactory_Id
        {
            get { return _attractionMarkOriginFactory_Id; }
            set { Set(ref _attractionMarkOriginFactory_Id, value); }
        }

        /// <summary>
        /// virtual lets Entity Framework proxies load the linked record lazily when that is
        /// enabled; otherwise it stays null until it is included.
        /// </summary>
        [ForeignKey("AttractionMarkOriginFactory_Id")]
        public virtual AttractionMarkOriginFactory AttractionMarkOriginFactory
        {
            get { return _attractionMarkOriginFactory; }
            set { Set(ref _attractionMarkOriginFactory, value); }
        }

        public Int64? AttractionCertificate_Id
        {
            get { return _attractionCertificate_Id; }
            set { Set(ref _attractionCertificate_Id, value); }
        }

        [ForeignKey("AttractionCertificate_Id")]
        public virtual AttractionCertificate AttractionCertificate
        {
            get { return _attractionCertificate; }
            set { Set(ref _attractionCertificate, value); }
        }

        public override String ToString()
        {
            // Shows the certificate name; it is null when no certificate is linked or when only
            // the id is set and the navigation was not loaded.
            return AttractionCertificate == null ? null : AttractionCertificate.Name;
        }
    }
}
