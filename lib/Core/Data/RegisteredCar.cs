using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина реестра регистрации: a machine registered by the registration module, with its
    /// numbers, registration mark, owner (by the owner's number), inspectorate, category and mark;
    /// once deregistered (DeregistrationDate) it stays here as the archive. A pledge operation
    /// that holds it is RegisteredMortgage_Id; its PSM blank is PsmDocument_Id.
    /// </summary>
    public class RegisteredCar : DomainObject
    {
        public String Grz { get; set; }

        public String Mark { get; set; }

        public String CarName { get; set; }

        public Int32? IssueYear { get; set; }

        public String Category { get; set; }

        public String Color { get; set; }

        public String WorkNumber { get; set; }

        public String EngineNumber { get; set; }

        public String VIN { get; set; }

        public String PsmSerie { get; set; }

        public String PsmNumber { get; set; }

        public Int64? PsmDocument_Id { get; set; }

        public String SvrSerie { get; set; }

        public String SvrNumber { get; set; }

        public Int64? PersonNumber { get; set; }

        public Int64 Inspectorate_Id { get; set; }

        public DateTime? DeregistrationDate { get; set; }

        public Int64? RegisteredMortgage_Id { get; set; }

        public Boolean IsInConstraint { get; set; }

        public Boolean IsInLeasing { get; set; }
    }
}
