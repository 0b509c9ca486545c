using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина заявления на технический осмотр.
    /// </summary>
    public class EPGUCheckupCar : DomainObject
    {

        private String _carName;

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        private String _engineNumber;

        public String EngineNumber
        {
            get { return _engineNumber; }
            set { Set(ref _engineNumber, value); }
        }

        private String _grz;

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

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

        private String _mark;

        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        private String _otherAxleNumbers;

        public String OtherAxleNumbers
        {
            get { return _otherAxleNumbers; }
            set { Set(ref _otherAxleNumbers, value); }
        }

        private String _psmNumber;

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        private String _psmSerie;

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        private String _svrNumber;

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        private String _svrSerie;

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        private String _transmissionNumber;

        public String TransmissionNumber
        {
            get { return _transmissionNumber; }
            set { Set(ref _transmissionNumber, value); }
        }

        private String _workNumber;

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }
    }
}
