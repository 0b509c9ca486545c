/*
 * Records one attraction registration operation made for a portal application: the Grz, the work
 * number, the Svr serie and number, the inspectorate and person ids and the operation date. Fields
 * are stored through the base Set helper with no navigation properties, so the ids are plain
 * values.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция регистрации аттракциона (модуль аттракционов), made for a portal application (PguId).
    /// </summary>
    public class AttractionOperation : DomainObject
    {
        /// <summary>
        /// Grz and the Svr serie and number are kept as text, not as numbers.
        /// </summary>
        private String _grz;
        private String _workNumber;
        private String _svrSerie;
        private String _svrNumber;
        private Int64? _inspectorate_Id;
        /// <summary>
        /// A nullable date; no default is set here.
        /// </summary>
        private DateTime? _operationDate;
        /// <summary>
        /// PguId ties the operation to its portal application; it is nullable text, so an operation
        /// can have none.
        /// </summary>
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

        public String Grz
        {
            get { return _grz; }
            set { Set(ref _grz, value); }
        }

        public String WorkNumber
        {
            get { return _workNumber; }
            set { Set(ref _workNumber, value); }
        }

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }

        public DateTime? OperationDate
        {
            get { return _operationDate; }
            set { Set(ref _operationDate, value); }
        }
    }
}
