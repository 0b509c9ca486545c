using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
    /// </summary>
    public class AttractionView
    {

        public Int64 Id { get; set; }

        public Int64? Attraction_Id { get; set; }

        public DateTime? DeregistrationDate { get; set; }

        public Int64 PersonNumber { get; set; }

        public String AttractionMark { get; set; }

        public String AttractionMarkGroup { get; set; }

        public String AttractionOwnerName { get; set; }

        public String AttractionType { get; set; }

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

        public String IssueYear { get; set; }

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

        public Int32? PlacementMethod { get; set; }

        public String PotentialBiomechanicalRisk { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public Int64? RegistrationOperation_Id { get; set; }

        public String WorkNumber { get; set; }
    }
}
