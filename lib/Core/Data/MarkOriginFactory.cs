using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A factory that makes machines of a mark; one of them may be the mark's default.
    /// </summary>
    public class MarkOriginFactory : DomainObject
    {
        private Int64? _mark_Id;
        private Int64? _originFactory_Id;
        private Boolean _isDefault;

        public Int64? Mark_Id
        {
            get { return _mark_Id; }
            set { Set(ref _mark_Id, value); }
        }

        public Int64? OriginFactory_Id
        {
            get { return _originFactory_Id; }
            set { Set(ref _originFactory_Id, value); }
        }

        [ForeignKey("OriginFactory_Id")]
        public virtual OriginFactory OriginFactory { get; set; }

        public Boolean IsDefault
        {
            get { return _isDefault; }
            set { Set(ref _isDefault, value); }
        }
    }
}
