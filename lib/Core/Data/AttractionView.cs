/*
 * A flat read model of one attraction with its owner, placement, documents, lease, sale and
 * checkup data, built only from auto-properties. It does not derive from DomainObject and has no
 * logic, so setting a property records nothing and nothing is computed. Mark, type, factory and
 * people arrive as display text, and only a few nullable ids are kept.
 */
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
    /// </summary>
    public class AttractionView
    {

        /// <summary>
        /// Id is non-nullable and separate from the nullable Attraction_Id, so a row has an id of
        /// its own.
        /// </summary>
        public Int64 Id { get; set; }

        public Int64? Attraction_Id { get; set; }

        public DateTime? DeregistrationDate { get; set; }

        /// <summary>
        /// PersonNumber is a non-nullable Int64 that defaults to 0, while Person_Id can be null.
        /// </summary>
        public Int64 PersonNumber { get; set; }

        public Int64? Person_Id { get; set; }

        public String AttractionMark { get; set; }

        public String AttractionMarkGroup { get; set; }

        public String AttractionOwnerName { get; set; }

        public String AttractionType { get; set; }

        /// <summary>
        /// Coordinates is stored apart from Latitude and Longitude, all as text; nothing here
        /// derives one from the others.
        /// </summary>
        public String Coordinates { get; set; }

        public String CurrentOriginFactory { get; set; }

        public String CustomSvrSerieNumber { get; set; }

        public String DratNumber { get; set; }

        public String DratSerie { get; set; }

        public String Email { get; set; }

        public String Inn { get; set; }

        public String InspectorName { get; set; }

        public String Inspectorate { get; set; }

        public String InstallationPosition { get; set; }

        public Int32? IssueYear { get; set; }

        public String IssuedGRZ { get; set; }

        public String Latitude { get; set; }

        public String Longitude { get; set; }

        public String Ogrn { get; set; }

        public String PersonAddress { get; set; }

        public String PersonIdentityFull { get; set; }

        public String PersonName { get; set; }

        public String PersonPhone { get; set; }

        public String PersonZipCode { get; set; }

        public String PguId { get; set; }

        /// <summary>
        /// A plain integer with no mapping to a name in this class; ManufacturerCountry is the
        /// same.
        /// </summary>
        public Int32? PlacementMethod { get; set; }

        public String PotentialBiomechanicalRisk { get; set; }

        public DateTime? RegistrationDate { get; set; }

        /// <summary>
        /// A nullable id of the registration operation, with no navigation property.
        /// </summary>
        public Int64? RegistrationOperation_Id { get; set; }

        public String WorkNumber { get; set; }

        public String TenantName { get; set; }

        public DateTime? TechnicalEndCheckupDate { get; set; }

        public String TechnicalCheckupSerieNumber { get; set; }

        public String TechnicalCheckupIssueOrganization { get; set; }

        public DateTime? TechnicalCheckupDate { get; set; }

        public String RegistrationNumber { get; set; }

        public String PassportSerie { get; set; }

        public String PassportNumber { get; set; }

        public DateTime? PassportIssueDate { get; set; }

        public String Note { get; set; }

        public Int32? ManufacturerCountry { get; set; }

        public String LeaseContractNumber { get; set; }

        public String InventoryNumber { get; set; }

        public String InstallationPositionName { get; set; }

        public String InstallationPositionAddress { get; set; }

        /// <summary>
        /// The expiry and end dates are nullable and are not compared with each other here.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        public DateTime? DateEndRegistration { get; set; }

        public DateTime? DateEndPlacement { get; set; }

        public String CurrentCertificate { get; set; }

        public String ContractOfSaleNumber { get; set; }

        public DateTime? ContractOfSaleDate { get; set; }

        public String AttractionSupplierName { get; set; }
    }
}
