/*
 * Base for entities owned by an inspectorate: Inspectorate_Id holds the key and Inspectorate the
 * related record.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// An entity that belongs to an inspectorate.
    /// </summary>
    public abstract class InspectorateDomainObject : DomainObject
    {
        private Int64 _inspectorateId;
        private Inspectorate _inspectorate;

        public Int64 Inspectorate_Id
        {
            get { return _inspectorateId; }
            set { Set(ref _inspectorateId, value); }
        }

        /// <summary>
        /// ForeignKey ties this navigation to Inspectorate_Id; being virtual lets Entity Framework
        /// load it lazily when proxies are used.
        /// </summary>
        [ForeignKey("Inspectorate_Id")]
        public virtual Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set { Set(ref _inspectorate, value); }
        }
    }
}
