using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Наименование машины (справочник НСИ) and its group of marks.
    /// </summary>
    public class CarName : DomainObject
    {
        private String _name;
        private Int64? _markGroup_Id;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public Int64? MarkGroup_Id
        {
            get { return _markGroup_Id; }
            set { Set(ref _markGroup_Id, value); }
        }

        public override String ToString()
        {
            return Name;
        }

        /// <summary>
        /// Where a name is wanted (the application's name of machine), the name.
        /// </summary>
        public static implicit operator String(CarName carName)
        {
            return carName == null ? null : carName.Name;
        }
    }
}
