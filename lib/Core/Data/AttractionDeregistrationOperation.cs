/*
 * Records one attraction deregistration operation: the nullable ids of the attraction and the
 * person, the operation date and the portal application id, each stored through the base Set
 * helper.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция снятия аттракциона с учёта (модуль аттракционов), made for a portal application (PguId).
    /// </summary>
    public class AttractionDeregistrationOperation : DomainObject
    {
        /// <summary>
        /// All links are plain nullable ids with no navigation properties, so the caller loads the
        /// attraction or person.
        /// </summary>
        private Int64? _attraction_Id;
        private DateTime? _operationDate;
        private String _pguId;
        private Int64? _person_Id;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        public Int64? Attraction_Id
        {
            get { return _attraction_Id; }
            set { Set(ref _attraction_Id, value); }
        }

        public DateTime? OperationDate
        {
            get { return _operationDate; }
            set { Set(ref _operationDate, value); }
        }
    }
}
