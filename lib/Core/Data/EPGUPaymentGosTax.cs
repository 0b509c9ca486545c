/*
 * Records one state-duty payment with its number, date, amount and payer, each stored through the
 * inherited Set helper. Object_Id refers to the paying object only as a bare nullable number, with
 * no ForeignKey attribute or navigation, so nothing here checks that it points at an existing row.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Платёж госпошлины по заявлению.
    /// </summary>
    public class EPGUPaymentGosTax : DomainObject
    {
        private Int64? _object_Id;

        public Int64? Object_Id
        {
            get { return _object_Id; }
            set { Set(ref _object_Id, value); }
        }

        private String _number;

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private DateTime? _date;

        public DateTime? Date
        {
            get { return _date; }
            set { Set(ref _date, value); }
        }

        /// <summary>
        /// Decimal keeps fractional amounts exact in base ten, unlike a floating type; null means
        /// no amount was given, which is distinct from 0.
        /// </summary>
        private Decimal? _sum;

        public Decimal? Sum
        {
            get { return _sum; }
            set { Set(ref _sum, value); }
        }

        private String _payer;

        public String Payer
        {
            get { return _payer; }
            set { Set(ref _payer, value); }
        }
    }
}
