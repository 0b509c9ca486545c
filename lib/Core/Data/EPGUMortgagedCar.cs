/*
 * Describes one machine pledged under a mortgage statement: its Svr, Psm and Checkup documents
 * (serie, number, issuer and issue date each), identifying numbers such as VIN, engine,
 * transmission and axle numbers, Grz, colour and make, plus the link to the owning statement. It
 * repeats several field names of EPGUMachineApplicantStatement, such as PsmSerie, SvrNumber and
 * VIN, but shares no code with it, so editing one class does not change the other. Like the stop
 * documents, it points at its statement through a nullable id and a navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина, передаваемая в залог по заявлению на регистрацию залога.
    /// </summary>
    public class EPGUMortgagedCar : DomainObject
    {
        /// <summary>
        /// DocIndex is a non-nullable Int32 and starts at 0; the statement's list neither fills nor
        /// checks it, so any numbering of cars is left to the code that adds them.
        /// </summary>
        private Int32 _docIndex;
        private String _svrSerie;
        private String _svrNumber;
        private String _psmSerie;
        private String _psmNumber;
        private String _mark;
        private String _checkupSerie;
        private String _checkupNumber;
        private String _carName;
        /// <summary>
        /// IssueYear is a string, not a number, so values are kept as given and sort as text; for
        /// example "999" sorts after "2010" because '9' comes after '2'.
        /// </summary>
        private String _issueYear;
        private String _color;
        /// <summary>
        /// Issue dates are nullable; null means the date was not given.
        /// </summary>
        private DateTime? _svrIssueDate;
        private DateTime? _psmIssueDate;
        private String _originFactory;
        private String _grz;
        private String _checkupIssued;
        private DateTime? _checkupIssueDate;
        private String _workNumber;
        private String _vIN;
        private String _transmissionNumber;
        private String _svrIssued;
        private String _psmIssued;
        /// <summary>
        /// OtherAxleNumbers is one string beside MainAxleNumber, so several axle numbers share a
        /// single value in whatever format the writer used.
        /// </summary>
        private String _otherAxleNumbers;
        private String _mainAxleNumber;
        private String _engineNumber;
        /// <summary>
        /// Nullable id, so a car can exist before it is tied to a statement; it stays null on a new
        /// object until it is set.
        /// </summary>
        private Int64? _ePGUMortgageStatement_Id;

        public Int32 DocIndex
        {
            get { return _docIndex; }
            set { Set(ref _docIndex, value); }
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

        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        public String CheckupSerie
        {
            get { return _checkupSerie; }
            set { Set(ref _checkupSerie, value); }
        }

        public String CheckupNumber
        {
            get { return _checkupNumber; }
            set { Set(ref _checkupNumber, value); }
        }

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        public String IssueYear
        {
            get { return _issueYear; }
            set { Set(ref _issueYear, value); }
        }

        public String Color
        {
            get { return _color; }
            set { Set(ref _color, value); }
        }

        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
        }

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        public String CheckupIssued
        {
            get { return _checkupIssued; }
            set { Set(ref _checkupIssued, value); }
        }

        public DateTime? CheckupIssueDate
        {
            get { return _checkupIssueDate; }
            set { Set(ref _checkupIssueDate, value); }
        }

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        public String VIN
        {
            get { return _vIN; }
            set { Set(ref _vIN, value); }
        }

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        public String SvrIssued
        {
            get { return _svrIssued; }
            set { Set(ref _svrIssued, value); }
        }

        public String PsmIssued
        {
            get { return _psmIssued; }
            set { Set(ref _psmIssued, value); }
        }

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        public String MainAxleNumber
        {
            get { return _mainAxleNumber; }
            set { Set(ref _mainAxleNumber, value); }
        }

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        public Int64? EPGUMortgageStatement_Id
        {
            get { return _ePGUMortgageStatement_Id; }
            set { Set(ref _ePGUMortgageStatement_Id, value); }
        }

        /// <summary>
        /// The ForeignKey attribute names EPGUMortgageStatement_Id as the key behind this
        /// reference; setting the reference does not write the id field, and neither one updates
        /// the statement's EPGUMortgagedCar list.
        /// </summary>
        [ForeignKey("EPGUMortgageStatement_Id")]
        public virtual EPGUMortgageStatement EPGUMortgageStatement { get; set; }
    }
}
