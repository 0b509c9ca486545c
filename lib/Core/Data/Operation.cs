using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция (регистрационное действие) of the registration module, with the owner it was made for and the portal application it came from.
    /// </summary>
    public class Operation : DomainObject
    {
        private String _pguId;
        private Int64? _person_Id;
        private Int64? _operationType;
        private DateTime? _operationDate;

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

        public Int64? OperationType
        {
            get { return _operationType; }
            set { Set(ref _operationType, value); }
        }

        public DateTime? OperationDate
        {
            get { return _operationDate; }
            set { Set(ref _operationDate, value); }
        }
    }
}
