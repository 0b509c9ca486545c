using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Вид статуса заявления ЕПГУ. Its Id is the status code the portal knows (1, 3, 4, 44...),
    /// so it is given, not generated.
    /// </summary>
    public class EPGUStatementStatusType : DomainObject
    {
        private String _name;
        private Int32? _orderNumber;
        private Int32? _durationTime;
        private Int32? _durationPeriodType;
        private ICollection<EPGUServiceType> _serviceTypes = new List<EPGUServiceType>();

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// Порядковый номер статуса в ходе оказания услуги (10 - отказ).
        /// </summary>
        public Int32? OrderNumber
        {
            get { return _orderNumber; }
            set { Set(ref _orderNumber, value); }
        }

        /// <summary>
        /// Длительность статуса, in minutes (DurationPeriodType 1) or hours.
        /// </summary>
        public Int32? DurationTime
        {
            get { return _durationTime; }
            set { Set(ref _durationTime, value); }
        }

        public Int32? DurationPeriodType
        {
            get { return _durationPeriodType; }
            set { Set(ref _durationPeriodType, value); }
        }

        /// <summary>
        /// The services whose applications may take this status.
        /// </summary>
        public virtual ICollection<EPGUServiceType> ServiceTypes
        {
            get { return _serviceTypes; }
            set { Set(ref _serviceTypes, value); }
        }

        public override String ToString()
        {
            return Name;
        }
    }
}
