/*
 * Adds the fields of an estimation statement to the machine statement it extends: the machine's
 * name, Mark, maker, VIN and WorkNumber, the Osago policy data and how the result is handed over.
 * As in its base classes, each property only stores a value through the inherited Set, with no
 * checks across fields.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление об оценке самоходной машины (претензия комиссии, техническая экспертиза): машина
    /// (наименование, марка, изготовитель, номера, VIN), полис ОСАГО и способ выдачи результата.
    /// Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUMachineEstimationApplicantStatement : EPGUMachineApplicantStatement
    {
        private String _carName;
        private String _licenseSupplyMethod;
        private String _mark;
        private String _originFactory;
        /// <summary>
        /// Osago start and end are separate nullable dates; nothing here keeps OsagoStartDate
        /// before OsagoEndDate, so no such order is enforced at this level.
        /// </summary>
        private DateTime? _osagoEndDate;
        private String _osagoInsuranceCompany;
        private String _osagoNumber;
        private String _osagoSerie;
        private DateTime? _osagoStartDate;
        /// <summary>
        /// The backing field is _vIN while the property is VIN, so a rename has to cover both
        /// spellings.
        /// </summary>
        private String _vIN;
        private String _workNumber;

        public String CarName
        {
            get { return _carName; }
            set { Set(ref _carName, value); }
        }

        /// <summary>
        /// The supply method is a free string, not a code, so its allowed values are not listed in
        /// this class.
        /// </summary>
        public String LicenseSupplyMethod
        {
            get { return _licenseSupplyMethod; }
            set { Set(ref _licenseSupplyMethod, value); }
        }

        public String Mark
        {
            get { return _mark; }
            set { Set(ref _mark, value); }
        }

        public String OriginFactory
        {
            get { return _originFactory; }
            set { Set(ref _originFactory, value); }
        }

        public DateTime? OsagoEndDate
        {
            get { return _osagoEndDate; }
            set { Set(ref _osagoEndDate, value); }
        }

        public String OsagoInsuranceCompany
        {
            get { return _osagoInsuranceCompany; }
            set { Set(ref _osagoInsuranceCompany, value); }
        }

        public String OsagoNumber
        {
            get { return _osagoNumber; }
            set { Set(ref _osagoNumber, value); }
        }

        public String OsagoSerie
        {
            get { return _osagoSerie; }
            set { Set(ref _osagoSerie, value); }
        }

        public DateTime? OsagoStartDate
        {
            get { return _osagoStartDate; }
            set { Set(ref _osagoStartDate, value); }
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
    }
}
