using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Опция инспекции: a numbered setting of one inspectorate (190 - its own text of the note of
    /// an appointment at the inspectorate...).
    /// </summary>
    public class InspectorateOption : DomainObject
    {
        private Int64 _inspectorate_Id;
        private Int64 _code;
        private String _name;
        private String _valueData;

        public Int64 Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }

        public Int64 Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String ValueData
        {
            get { return _valueData; }
            set { Set(ref _valueData, value); }
        }
    }
}
