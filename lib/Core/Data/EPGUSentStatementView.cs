using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the sent applications: the record with its status name, the service's name and
    /// the list's mark for sending again. Not a table: EPGUSentStatementViewDAO builds it.
    /// </summary>
    [NotMapped]
    public class EPGUSentStatementView : EPGUSentStatement
    {
        private Boolean _markedForSending;

        public String SendStatusName { get; set; }

        public String ServiceName { get; set; }

        /// <summary>
        /// Помечено на переотправку в списке (not stored until saved).
        /// </summary>
        public Boolean MarkedForSending
        {
            get { return _markedForSending; }
            set { Set(ref _markedForSending, value); }
        }
    }
}
