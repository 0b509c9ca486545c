using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Настройка региона: a value by its number.
    /// </summary>
    public class RegionOption : DomainObject
    {
        private String _name;
        private String _valueData;

        /// <summary>
        /// Номер настройки.
        /// </summary>
        public Int32 Number { get; set; }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String ValueData
        {
            get { return _valueData; }
            set { Set(ref _valueData, value); }
        }
    }
}
