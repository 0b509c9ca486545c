using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Статус заявления ЕПГУ: one row of an application's status history, found by the
    /// application's portal number (Object_Id = PguId). The last row by date is the current status.
    /// </summary>
    public class EPGUStatementStatus : DomainObject
    {
        private String _objectId;
        private Int64? _statusCode;
        private DateTime _statusChangeDate;
        private String _note;
        private String _additionalNote;
        private Int64? _inspector;
        private Boolean _isSended;
        private String _packageId;
        private Int64? _epguStatementStatusNoteTypeId;

        /// <summary>
        /// Номер заявления на портале (PguId).
        /// </summary>
        public String Object_Id
        {
            get { return _objectId; }
            set { Set(ref _objectId, value); }
        }

        /// <summary>
        /// Код статуса: the Id of its EPGUStatementStatusType.
        /// </summary>
        public Int64? StatusCode
        {
            get { return _statusCode; }
            set { Set(ref _statusCode, value); }
        }

        public DateTime StatusChangeDate
        {
            get { return _statusChangeDate; }
            set { Set(ref _statusChangeDate, value); }
        }

        public String Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }

        public String AdditionalNote
        {
            get { return _additionalNote; }
            set { Set(ref _additionalNote, value); }
        }

        /// <summary>
        /// Id of the inspector who set the status.
        /// </summary>
        public Int64? Inspector
        {
            get { return _inspector; }
            set { Set(ref _inspector, value); }
        }

        /// <summary>
        /// Отправлен на портал.
        /// </summary>
        public Boolean IsSended
        {
            get { return _isSended; }
            set { Set(ref _isSended, value); }
        }

        public String PackageId
        {
            get { return _packageId; }
            set { Set(ref _packageId, value); }
        }

        /// <summary>
        /// Причина (вид примечания), chosen with the note from the dictionary.
        /// </summary>
        public Int64? EPGUStatementStatusNoteType_Id
        {
            get { return _epguStatementStatusNoteTypeId; }
            set { Set(ref _epguStatementStatusNoteTypeId, value); }
        }
    }
}
