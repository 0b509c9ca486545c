/*
 * Carries a registry answer for one machine back to a form: whether data was loaded, message and
 * error text, three status flags, and the current Psm and issued Grz strings.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// The registry's answer on the registration operations of a machine, as the application's
    /// form shows it; not a table.
    /// </summary>
    public class EPGUOperationsInformationView : DomainObject
    {
        /// <summary>
        /// Non-nullable, so a new view reports false until it is set; the other fields can still
        /// hold values while it is false.
        /// </summary>
        private Boolean _dataWasLoad;
        private String _message;
        /// <summary>
        /// Message and Error are separate strings; both may be set or both null at once, since
        /// nothing here makes them exclusive.
        /// </summary>
        private String _error;
        /// <summary>
        /// The three flags keep null apart from false; a test such as IsInMortgage == true treats
        /// null as not true, while IsInMortgage == false matches only an explicit false.
        /// </summary>
        private Boolean? _isInMortgage;
        private Boolean? _isInConstraint;
        private Boolean? _isInLeasing;
        private String _currentPsm;
        private String _issuedGrz;
        public Boolean DataWasLoad
        {
            get { return _dataWasLoad; }
            set { Set(ref _dataWasLoad, value); }
        }

        public String Message
        {
            get { return _message; }
            set { Set(ref _message, value); }
        }

        public String Error
        {
            get { return _error; }
            set { Set(ref _error, value); }
        }

        public Boolean? IsInMortgage
        {
            get { return _isInMortgage; }
            set { Set(ref _isInMortgage, value); }
        }

        public Boolean? IsInConstraint
        {
            get { return _isInConstraint; }
            set { Set(ref _isInConstraint, value); }
        }

        public Boolean? IsInLeasing
        {
            get { return _isInLeasing; }
            set { Set(ref _isInLeasing, value); }
        }

        public String CurrentPsm
        {
            get { return _currentPsm; }
            set { Set(ref _currentPsm, value); }
        }

        public String IssuedGrz
        {
            get { return _issuedGrz; }
            set { Set(ref _issuedGrz, value); }
        }
    }
}
