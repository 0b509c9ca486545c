using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Технический осмотр машины другой инспекции as the registration module's register lists it;
    /// not a table.
    /// </summary>
    public class TempRegistrationView : DomainObject
    {
        private String _gRZNumber;
        private Int64? _person_Id;

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }
        public String GRZNumber
        {
            get { return _gRZNumber; }
            set { Set(ref _gRZNumber, value); }
        }
    }
}
