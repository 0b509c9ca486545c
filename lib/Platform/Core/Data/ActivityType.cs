using System;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Вид деятельности владельца.
    /// </summary>
    public class ActivityType : DomainObject
    {
        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}
