using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра операций снятия аттракционов с учёта; not a table.
    /// </summary>
    public class AttractionDeregistrationOperationView : DomainObject
    {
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
    }
}
