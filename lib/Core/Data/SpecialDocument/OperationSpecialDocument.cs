/*
 * Links an operation to a special-production blank. It holds the operation key, a type key and the
 * blank key, which is paired by [ForeignKey] with the SpecialDocument navigation property. All
 * keys are nullable, so a link may be saved with any of them empty.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.SpecialDocument
{
    /// <summary>
    /// Бланк спецпродукции, выданный по операции (регистрационному действию).
    /// </summary>
    public class OperationSpecialDocument : DomainObject
    {

        private Int64? _operation_Id;

        public Int64? Operation_Id
        {
            get { return _operation_Id; }
            set { Set(ref _operation_Id, value); }
        }

        /// <summary>
        /// SpecialDocumentType_Id has no navigation property, so the type is held here only as a
        /// number.
        /// </summary>
        private Int64? _specialDocumentType_Id;

        public Int64? SpecialDocumentType_Id
        {
            get { return _specialDocumentType_Id; }
            set { Set(ref _specialDocumentType_Id, value); }
        }

        private Int64? _specialDocument_Id;

        public Int64? SpecialDocument_Id
        {
            get { return _specialDocument_Id; }
            set { Set(ref _specialDocument_Id, value); }
        }

        private SpecialDocument _specialDocument;

        /// <summary>
        /// The attribute names SpecialDocument_Id, so setting either the key or the object must
        /// agree with the other.
        /// </summary>
        [ForeignKey("SpecialDocument_Id")]
        public virtual SpecialDocument SpecialDocument
        {
            get { return _specialDocument; }
            set { Set(ref _specialDocument, value); }
        }
    }
}
