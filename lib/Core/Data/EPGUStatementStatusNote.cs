/*
 * Stores a reusable note for a status, optionally tied to a service type, a status type and a note
 * type. Each link is a nullable key plus a virtual navigation property, joined by a ForeignKey
 * attribute that names the key. Every setter routes through the base Set helper.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Шаблон примечания к статусу заявления: a phrase offered for a status of a service.
    /// </summary>
    public class EPGUStatementStatusNote : DomainObject
    {
        private String _name;
        private Int64? _epguServiceTypeId;
        private EPGUServiceType _epguServiceType;
        private Int64? _epguStatementStatusTypeId;
        private EPGUStatementStatusType _epguStatementStatusType;
        private Int64? _epguStatementStatusNoteTypeId;
        private EPGUStatementStatusNoteType _epguStatementStatusNoteType;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        /// <summary>
        /// The key and the navigation below are separate fields, and setting one does not change
        /// the other in this class, so code that edits links must keep them consistent.
        /// </summary>
        public Int64? EPGUServiceType_Id
        {
            get { return _epguServiceTypeId; }
            set { Set(ref _epguServiceTypeId, value); }
        }

        /// <summary>
        /// The attribute names the key by string, so renaming EPGUServiceType_Id without changing
        /// this text breaks the mapping; the same holds for the two attributes below.
        /// </summary>
        [ForeignKey("EPGUServiceType_Id")]
        public virtual EPGUServiceType EPGUServiceType
        {
            get { return _epguServiceType; }
            set { Set(ref _epguServiceType, value); }
        }

        public Int64? EPGUStatementStatusType_Id
        {
            get { return _epguStatementStatusTypeId; }
            set { Set(ref _epguStatementStatusTypeId, value); }
        }

        [ForeignKey("EPGUStatementStatusType_Id")]
        public virtual EPGUStatementStatusType EPGUStatementStatusType
        {
            get { return _epguStatementStatusType; }
            set { Set(ref _epguStatementStatusType, value); }
        }

        public Int64? EPGUStatementStatusNoteType_Id
        {
            get { return _epguStatementStatusNoteTypeId; }
            set { Set(ref _epguStatementStatusNoteTypeId, value); }
        }

        /// <summary>
        /// All three keys are nullable, so a note may leave any of service, status or note type
        /// unset.
        /// </summary>
        [ForeignKey("EPGUStatementStatusNoteType_Id")]
        public virtual EPGUStatementStatusNoteType EPGUStatementStatusNoteType
        {
            get { return _epguStatementStatusNoteType; }
            set { Set(ref _epguStatementStatusNoteType, value); }
        }
    }
}
