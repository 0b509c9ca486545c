using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Группа марок (справочник НСИ): a tree, the groups of the first level have no parent.
    /// </summary>
    public class MarkGroup : DomainObject
    {
        private String _name;
        private Int64? _parent_Id;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public Int64? Parent_Id
        {
            get { return _parent_Id; }
            set { Set(ref _parent_Id, value); }
        }
    }
}
