using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Угон машины: a record of the stealing module, opened from here through its form.
    /// </summary>
    public class Stealing : DomainObject
    {
        private String _workNumber;

        /// <summary>
        /// Заводской номер машины в розыске.
        /// </summary>
        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }
    }
}
