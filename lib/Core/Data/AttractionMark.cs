/*
 * An attraction mark dictionary entry: a name, its group as plain text and an optional
 * inspectorate id, all set through the base Set helper.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Марка аттракциона (справочник модуля аттракционов) with the group it belongs to.
    /// </summary>
    public class AttractionMark : DomainObject
    {
        private String _name;
        /// <summary>
        /// The group is kept as text, not as a link to another record.
        /// </summary>
        private String _attractionMarkGroupText;
        /// <summary>
        /// Null when the mark is not tied to an inspectorate.
        /// </summary>
        private Int64? _inspectorate_Id;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }

        public String AttractionMarkGroupText
        {
            get { return _attractionMarkGroupText; }
            set { Set(ref _attractionMarkGroupText, value); }
        }

        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }
    }
}
