using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Код бюджетной классификации: the 20-digit code a charge is paid to, with its payment
    /// group (3 - state fee, 2 - levy) and the fee it stands for.
    /// </summary>
    public class Kbk : DomainObject
    {
        private String _code;
        private String _name;
        private Int64 _paymentGroupId;
        private String _serviceCode;
        private Int64? _price;

        public String Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public Int64 PaymentGroup_Id
        {
            get { return _paymentGroupId; }
            set { Set(ref _paymentGroupId, value); }
        }

        /// <summary>
        /// The kind of application whose fee this code takes; null for any.
        /// </summary>
        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        /// <summary>
        /// Размер сбора in rubles.
        /// </summary>
        public Int64? Price
        {
            get { return _price; }
            set { Set(ref _price, value); }
        }
    }
}
