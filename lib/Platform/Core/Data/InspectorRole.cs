using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Роль инспектора; IsPgu marks the roles of the handling of the portal's applications.
    /// </summary>
    public class InspectorRole : DomainObject
    {
        private Int64 _inspector_Id;
        private String _name;
        private Boolean _isPgu;

        public Int64 Inspector_Id
        {
            get { return _inspector_Id; }
            set { Set(ref _inspector_Id, value); }
        }

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public Boolean IsPgu
        {
            get { return _isPgu; }
            set { Set(ref _isPgu, value); }
        }
    }
}
