/*
 * Links one attraction mark to one origin factory. Each side has a nullable id and a navigation
 * property bound to that id by ForeignKey, so either the id or the object can be set or loaded.
 * IsDefault flags a link, and Fullname is stored display text that ToString returns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Завод-изготовитель марки аттракциона: the link of a mark and a factory, one of them the default.
    /// </summary>
    public class AttractionMarkOriginFactory : DomainObject
    {
        private Int64? _attractionMark_Id;
        private AttractionMark _attractionMark;
        private Int64? _attractionOriginFactory_Id;
        private AttractionOriginFactory _attractionOriginFactory;
        /// <summary>
        /// The class itself does not limit how many links of one mark are flagged default.
        /// </summary>
        private Boolean _isDefault;
        /// <summary>
        /// Stored, not built from the mark and factory names, so it must be set with them to stay
        /// in step.
        /// </summary>
        private String _fullname;

        public Int64? AttractionMark_Id
        {
            get { return _attractionMark_Id; }
            set { Set(ref _attractionMark_Id, value); }
        }

        [ForeignKey("AttractionMark_Id")]
        public virtual AttractionMark AttractionMark
        {
            get { return _attractionMark; }
            set { Set(ref _attractionMark, value); }
        }

        public Int64? AttractionOriginFactory_Id
        {
            get { return _attractionOriginFactory_Id; }
            set { Set(ref _attractionOriginFactory_Id, value); }
        }

        [ForeignKey("AttractionOriginFactory_Id")]
        public virtual AttractionOriginFactory AttractionOriginFactory
        {
            get { return _attractionOriginFactory; }
            set { Set(ref _attractionOriginFactory, value); }
        }

        public Boolean IsDefault
        {
            get { return _isDefault; }
            set { Set(ref _isDefault, value); }
        }

        public String Fullname
        {
            get { return _fullname; }
            set { Set(ref _fullname, value); }
        }

        /// <summary>
        /// Returns null when Fullname is not set, even when the mark and factory are loaded.
        /// </summary>
        public override String ToString()
        {
            return Fullname;
        }
    }
}
