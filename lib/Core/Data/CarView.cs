using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина of the registration module, opened from here through its card.
    /// </summary>
    public class CarView : DomainObject
    {
        private Boolean _isChecked;
        private Boolean? _isInMortgage;
        private Boolean? _hasNoCheckup;
        private Boolean? _isActiveCarOperation;
        private String _checkupSerieNumber;
        private DateTime? _checkupDate;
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

        public String IssuedGrz
        {
            get { return _issuedGrz; }
            set { Set(ref _issuedGrz, value); }
        }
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
    }
}
