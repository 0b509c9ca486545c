/*
 * Records the number of one aggregate removed from the machine of a car registration statement,
 * linked back through the nullable EPGUCarRegistrationStatement_Id that the ForeignKey attribute
 * binds to the navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Снятый агрегат машины заявления (его номер).
    /// </summary>
    public class EPGURemovedAggregate : DomainObject
    {
        /// <summary>
        /// Nullable, so an aggregate can be saved without a statement; many aggregates may share
        /// one statement Id.
        /// </summary>
        private Int64? _ePGUCarRegistrationStatement_Id;
        private String _number;

        public Int64? EPGUCarRegistrationStatement_Id
        {
            get { return _ePGUCarRegistrationStatement_Id; }
            set { Set(ref _ePGUCarRegistrationStatement_Id, value); }
        }

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        /// <summary>
        /// The application the document belongs to.
        /// </summary>
        [ForeignKey("EPGUCarRegistrationStatement_Id")]
        public virtual EPGUCarRegistrationStatement EPGUCarRegistrationStatement { get; set; }
    }
}
