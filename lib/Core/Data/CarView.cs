/*
 * A flat car row holding plate parts, document series and numbers, unit numbers, the owner's name
 * and address, insurance, checkup data and status flags. These are nullable values or text, not
 * links to other records. Nearly every property keeps a private field and stores through the base
 * Set helper; DeregistrationDate and the IsInStealing, IsInLeasing and IsInConstraint flags are
 * auto-properties that never call Set. No property derives its value from another, so whoever
 * builds the row must fill the text forms and raw forms together.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина of the registration module, opened from here through its card.
    /// </summary>
    public class CarView : DomainObject
    {
        /// <summary>
        /// The plate is split into a nullable numeric number, a text serie and a nullable numeric
        /// region. IssuedGrz keeps a separate text form, and nothing here joins the parts into it.
        /// </summary>
        private Int32? _grzNumber;
        private String _grzSerie;
        private Int32? _grzRegion;
        /// <summary>
        /// Osago is one text value; OsagoSerie, OsagoNumber and the two Osago dates are separate
        /// fields that are neither parsed from it nor joined into it.
        /// </summary>
        private String _osago;
        /// <summary>
        /// A plain nullable id with no navigation property; the owner's name and address arrive as
        /// ready text in PersonName and PersonAddress.
        /// </summary>
        private Int64? _person_Id;
        /// <summary>
        /// Nullable, so null, false and true are three distinct states that callers filtering
        /// archived cars must handle.
        /// </summary>
        private Boolean? _isArchive;
        private String _personName;
        private String _personAddress;
        private String _insuranceCompanyName;
        /// <summary>
        /// Discarded documents keep the number as Int32?, while the current PsmNumber and SvrNumber
        /// are text. Converting between the two needs parsing, and an Int32 cannot hold leading
        /// zeros.
        /// </summary>
        private String _discardPsmSerie;
        private Int32? _discardPsmNumber;
        private String _discardSvrSerie;
        private Int32? _discardSvrNumber;

        /// <summary>
        /// Raw unit numbers; each has a matching Text property declared below that is a separate
        /// stored value, so setting one never changes the other.
        /// </summary>
        private String _engineNumber;

        private String _mainAxleNumber;
        private DateTime? _osagoEndDate;
        private DateTime? _osagoStartDate;

        private String _otherAxleNumbers;

        private String _transmissionNumber;
        private String _vIN;

        private String _workNumber;

        /// <summary>
        /// The only non-nullable flag, defaulting to false; every other status flag here is
        /// Boolean? and starts as null.
        /// </summary>
        private Boolean _isChecked;
        private Boolean? _isInMortgage;
        private Boolean? _hasNoCheckup;
        private Boolean? _isActiveCarOperation;
        /// <summary>
        /// The checkup serie and number are held together in one text, unlike the split PSM and SVR
        /// fields.
        /// </summary>
        private String _checkupSerieNumber;
        private DateTime? _checkupDate;
        /// <summary>
        /// A nullable id of the car record this row shows; null leaves the row without a car to
        /// open.
        /// </summary>
        private Int64? _car_Id;
        private String _issuedGrz;
        private String _psmSerie;
        private String _psmNumber;
        private String _inspectorate;
        private DateTime? _psmIssueDate;
        private String _svrSerie;
        private String _svrNumber;
        private DateTime? _svrIssueDate;
        private String _mark;
        private String _carName;
        private Int32? _issueYear;
        private String _originFactoryName;
        private String _color;
        private String _vINText;
        private String _workNumberText;
        private String _engineNumberText;
        private String _mainAxleNumberText;
        private String _otherAxleNumbersText;
        private String _transmissionNumberText;
        /// <summary>
        /// Nullable here, while AttractionView keeps PersonNumber as a non-nullable Int64.
        /// </summary>
        private Int64? _personNumber;

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        /// <summary>
        /// The inspectorate is held as display text, not as an id, so this row alone cannot join it
        /// back to a record.
        /// </summary>
        public String Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }

        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        /// <summary>
        /// Mark, name, factory and color are all display text with no ids.
        /// </summary>
        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        public Int32? IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        public String OriginFactoryName
        {
            get { return _originFactoryName; }
            set { Set(ref _originFactoryName, value); }
        }

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }

        /// <summary>
        /// VINText and the other Text properties are stored apart from VIN and the raw unit
        /// numbers; nothing here formats one from the other.
        /// </summary>
        public String VINText
        {
            get { return _vINText; }
            set { Set(ref _vINText, value); }
        }

        public String WorkNumberText
        {
            get { return _workNumberText; }
            set { Set(ref _workNumberText, value); }
        }

        public String EngineNumberText
        {
            get { return _engineNumberText; }
            set { Set(ref _engineNumberText, value); }
        }

        public String MainAxleNumberText
        {
            get { return _mainAxleNumberText; }
            set { Set(ref _mainAxleNumberText, value); }
        }

        public String OtherAxleNumbersText
        {
            get { return _otherAxleNumbersText; }
            set { Set(ref _otherAxleNumbersText, value); }
        }

        public String TransmissionNumberText
        {
            get { return _transmissionNumberText; }
            set { Set(ref _transmissionNumberText, value); }
        }

        public Int64? PersonNumber
        {
            get { return _personNumber; }
            set { Set(ref _personNumber, value); }
        }
        public Int64? Car_Id
        {
            get { return _car_Id; }
            set { Set(ref _car_Id, value); }
        }

        /// <summary>
        /// A text form of the plate stored apart from GrzSerie, GrzNumber and GrzRegion.
        /// </summary>
        public String IssuedGrz
        {
            get { return _issuedGrz; }
            set { Set(ref _issuedGrz, value); }
        }
        /// <summary>
        /// An auto-property, so unlike the properties around it, its setter never calls Set; the
        /// same holds for the three flags below.
        /// </summary>
        public DateTime? DeregistrationDate { get; set; }

        public Boolean? IsInStealing { get; set; }

        public Boolean? IsInLeasing { get; set; }

        public Boolean? IsInConstraint { get; set; }

        public Boolean IsChecked
        {
            get { return _isChecked; }
            set { Set(ref _isChecked, value); }
        }

        public Boolean? IsInMortgage
        {
            get { return _isInMortgage; }
            set { Set(ref _isInMortgage, value); }
        }

        /// <summary>
        /// A nullable flag stored through Set like the others; null stays distinct from false.
        /// </summary>
        public Boolean? HasNoCheckup
        {
            get { return _hasNoCheckup; }
            set { Set(ref _hasNoCheckup, value); }
        }

        public Boolean? IsActiveCarOperation
        {
            get { return _isActiveCarOperation; }
            set { Set(ref _isActiveCarOperation, value); }
        }

        public String CheckupSerieNumber
        {
            get { return _checkupSerieNumber; }
            set { Set(ref _checkupSerieNumber, value); }
        }

        public DateTime? CheckupDate
        {
            get { return _checkupDate; }
            set { Set(ref _checkupDate, value); }
        }

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        public String MainAxleNumber
        {
            get { return _mainAxleNumber; }
            set { Set(ref _mainAxleNumber, value); }
        }

        /// <summary>
        /// The insurance start and end dates are nullable and are not checked against each other
        /// here.
        /// </summary>
        public DateTime? OsagoEndDate
        {
            get { return _osagoEndDate; }
            set { Set(ref _osagoEndDate, value); }
        }

        public DateTime? OsagoStartDate
        {
            get { return _osagoStartDate; }
            set { Set(ref _osagoStartDate, value); }
        }

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }
        /// <summary>
        /// Int32? holds no leading zeros; IssuedGrz is the only text form of the plate in this row.
        /// </summary>
        public Int32? GrzNumber
        {
            get { return _grzNumber; }
            set { Set(ref _grzNumber, value); }
        }

        public String GrzSerie
        {
            get { return _grzSerie; }
            set { Set(ref _grzSerie, value); }
        }

        public Int32? GrzRegion
        {
            get { return _grzRegion; }
            set { Set(ref _grzRegion, value); }
        }

        public String Osago
        {
            get { return _osago; }
            set { Set(ref _osago, value); }
        }

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        public Boolean? IsArchive
        {
            get { return _isArchive; }
            set { Set(ref _isArchive, value); }
        }

        public String PersonName
        {
            get { return _personName; }
            set { Set(ref _personName, value); }
        }

        public String PersonAddress
        {
            get { return _personAddress; }
            set { Set(ref _personAddress, value); }
        }

        public String InsuranceCompanyName
        {
            get { return _insuranceCompanyName; }
            set { Set(ref _insuranceCompanyName, value); }
        }

        /// <summary>
        /// The serie is text and the number is Int32?, the same split as DiscardSvrSerie and
        /// DiscardSvrNumber.
        /// </summary>
        public String DiscardPsmSerie
        {
            get { return _discardPsmSerie; }
            set { Set(ref _discardPsmSerie, value); }
        }

        public Int32? DiscardPsmNumber
        {
            get { return _discardPsmNumber; }
            set { Set(ref _discardPsmNumber, value); }
        }

        public String DiscardSvrSerie
        {
            get { return _discardSvrSerie; }
            set { Set(ref _discardSvrSerie, value); }
        }

        public Int32? DiscardSvrNumber
        {
            get { return _discardSvrNumber; }
            set { Set(ref _discardSvrNumber, value); }
        }
        /// <summary>
        /// The current, issued and discarded PSM and SVR are also kept as whole texts beside the
        /// split serie and number fields, and the two forms are never kept in step here.
        /// </summary>
        private String _currentPsm;
        private String _issuedPsm;
        /// <summary>
        /// The discard issue dates are nullable, so a discarded document can lack a date.
        /// </summary>
        private DateTime? _discardPsmIssueDate;
        private String _discardPsmIssued;
        private String _discardSvr;
        private String _issuedSvr;
        private String _discardSvrIssued;
        private DateTime? _discardSvrIssueDate;
        private String _engineModel;
        /// <summary>
        /// Engine power is kept rounded in both the KW and LS forms as nullable decimals; neither
        /// is computed from the other here, so both must be filled.
        /// </summary>
        private Decimal? _enginePowerKWRounded;
        private Decimal? _enginePowerLSRounded;
        /// <summary>
        /// EngineVolume is text, not a number, so sorting or comparing it compares strings.
        /// </summary>
        private String _engineVolume;
        /// <summary>
        /// The category is free text with no link to a category record.
        /// </summary>
        private String _category;
        /// <summary>
        /// Separate from the Osago text; nothing here splits Osago into these or joins them back.
        /// </summary>
        private String _osagoSerie;
        private String _osagoNumber;

        public String CurrentPsm
        {
            get { return _currentPsm; }
            set { Set(ref _currentPsm, value); }
        }

        public String IssuedPsm
        {
            get { return _issuedPsm; }
            set { Set(ref _issuedPsm, value); }
        }

        public DateTime? DiscardPsmIssueDate
        {
            get { return _discardPsmIssueDate; }
            set { Set(ref _discardPsmIssueDate, value); }
        }

        public String DiscardPsmIssued
        {
            get { return _discardPsmIssued; }
            set { Set(ref _discardPsmIssued, value); }
        }

        public String DiscardSvr
        {
            get { return _discardSvr; }
            set { Set(ref _discardSvr, value); }
        }

        public String IssuedSvr
        {
            get { return _issuedSvr; }
            set { Set(ref _issuedSvr, value); }
        }

        public String DiscardSvrIssued
        {
            get { return _discardSvrIssued; }
            set { Set(ref _discardSvrIssued, value); }
        }

        public DateTime? DiscardSvrIssueDate
        {
            get { return _discardSvrIssueDate; }
            set { Set(ref _discardSvrIssueDate, value); }
        }

        public String EngineModel
        {
            get { return _engineModel; }
            set { Set(ref _engineModel, value); }
        }

        public Decimal? EnginePowerKWRounded
        {
            get { return _enginePowerKWRounded; }
            set { Set(ref _enginePowerKWRounded, value); }
        }

        public Decimal? EnginePowerLSRounded
        {
            get { return _enginePowerLSRounded; }
            set { Set(ref _enginePowerLSRounded, value); }
        }

        public String EngineVolume
        {
            get { return _engineVolume; }
            set { Set(ref _engineVolume, value); }
        }

        public String Category
        {
            get { return _category; }
            set { Set(ref _category, value); }
        }

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }
    }
}
