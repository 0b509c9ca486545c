/*
 * Stores one administrative violation of a person: the person id, date, article, fine sum and paid
 * flag, an optional certificate serie, number and confiscation flag, and an optional decision.
 * Every property keeps a private field and stores through the base Set helper. The decision
 * appears both as a nullable id and as a navigation property bound to that id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Административное правонарушение of a person, with its fine.
    /// </summary>
    public class AdministrativeViolation : DomainObject
    {
        private Int64 _personId;
        private DateTime _violationDate;
        private String _article;
        private Decimal _fineSum;
        private Boolean _isPaid;

        /// <summary>
        /// Non-nullable, so a violation always carries a person id, which is 0 until set; there is
        /// no navigation to the person here.
        /// </summary>
        public Int64 Person_Id
        {
            get { return _personId; }
            set { Set(ref _personId, value); }
        }

        public DateTime ViolationDate
        {
            get { return _violationDate; }
            set { Set(ref _violationDate, value); }
        }

        public String Article
        {
            get { return _article; }
            set { Set(ref _article, value); }
        }

        public Decimal FineSum
        {
            get { return _fineSum; }
            set { Set(ref _fineSum, value); }
        }

        public Boolean IsPaid
        {
            get { return _isPaid; }
            set { Set(ref _isPaid, value); }
        }

        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        private Boolean? _certificateIsConfiscation;

        public Boolean? CertificateIsConfiscation
        {
            get { return _certificateIsConfiscation; }
            set { Set(ref _certificateIsConfiscation, value); }
        }

        private String _certificateSerie;

        public String CertificateSerie
        {
            get { return _certificateSerie; }
            set { Set(ref _certificateSerie, value); }
        }

        private String _certificateNumber;

        public String CertificateNumber
        {
            get { return _certificateNumber; }
            set { Set(ref _certificateNumber, value); }
        }

        /// <summary>
        /// Null when no decision is linked.
        /// </summary>
        private Int64? _administrationViolationDecision_Id;

        public Int64? AdministrationViolationDecision_Id
        {
            get { return _administrationViolationDecision_Id; }
            set { Set(ref _administrationViolationDecision_Id, value); }
        }

        private AdministrationViolationDecision _administrationViolationDecision;

        /// <summary>
        /// The attribute binds this property to AdministrationViolationDecision_Id, so Entity
        /// Framework treats the two as one link; virtual allows lazy-loading proxies when those are
        /// enabled.
        /// </summary>
        [ForeignKey("AdministrationViolationDecision_Id")]
        public virtual AdministrationViolationDecision AdministrationViolationDecision
        {
            get { return _administrationViolationDecision; }
            set { Set(ref _administrationViolationDecision, value); }
        }
    }
}
