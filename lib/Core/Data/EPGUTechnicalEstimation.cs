/*
 * Holds an application for an expert opinion on a machine's technical state. To the inherited
 * applicant data it adds the ownership documents, the machine's identifying numbers, colour, plate
 * and year, the purpose and date of the estimation, and city areas for a person and for an
 * organisation. All values are optional text or nullable dates set through the base Set helper,
 * and the documents form a one-to-many collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на выдачу экспертного заключения о техническом состоянии машины (через ЕПГУ).
    /// </summary>
    public class EPGUTechnicalEstimation : EPGUMachineEstimationApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        /// <summary>
        /// A new statement starts with an empty list, so documents can be added at once; the setter
        /// takes any collection and replaces this one.
        /// </summary>
        private ICollection<EPGUOwnershipLegalityDocument> _ePGUOwnershipLegalityDocument = new List<EPGUOwnershipLegalityDocument>();

        /// <summary>
        /// Документы о законности владения машиной.
        /// </summary>
        public virtual ICollection<EPGUOwnershipLegalityDocument> EPGUOwnershipLegalityDocument
        {
            get { return _ePGUOwnershipLegalityDocument; }
            set { Set(ref _ePGUOwnershipLegalityDocument, value); }
        }

        private String _color;

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        private String _estimationPurpose;

        public String EstimationPurpose
        {
            get { return _estimationPurpose; }
            set { Set(ref _estimationPurpose, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        /// <summary>
        /// The year is kept as text, so it is neither checked nor parsed here; code that compares
        /// years must convert it.
        /// </summary>
        private String _issueYear;

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        private String _mainAxleNumber;

        public String MainAxleNumber
        {
            get { return _mainAxleNumber; }
            set { Set(ref _mainAxleNumber, value); }
        }

        /// <summary>
        /// All other axles share one string, unlike the single main axle number.
        /// </summary>
        private String _otherAxleNumbers;

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }
        private DateTime? _estimationDate;
        /// <summary>
        /// Physical and juridical city areas are separate fields; both may be set or left null, and
        /// nothing here picks one.
        /// </summary>
        private String _physicalCityArea;
        private String _juridicalCityArea;

        public DateTime? EstimationDate
        {
            get { return _estimationDate; }
            set { Set(ref _estimationDate, value); }
        }

        public String PhysicalCityArea
        {
            get { return _physicalCityArea; }
            set { Set(ref _physicalCityArea, value); }
        }

        public String JuridicalCityArea
        {
            get { return _juridicalCityArea; }
            set { Set(ref _juridicalCityArea, value); }
        }
    }
}
