/*
 * Records a sought blank by plain values: its type key, Serie, Number and a free Note. It is not
 * linked to a SpecialDocument row, so a wanted blank need not exist in stock.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Бланк спецпродукции в розыске (утерян или похищен): its type, serie and number.
    /// </summary>
    public class StealingSpecialDocument : DomainObject
    {
        /// <summary>
        /// The type key is non-nullable and becomes 0 when unset, while Number may be left null.
        /// </summary>
        private Int64 _specialDocumentType_Id;
        private String _serie;
        private Int32? _number;
        private String _note;

        public Int64 SpecialDocumentType_Id
        {
            get { return _specialDocumentType_Id; }
            set { Set(ref _specialDocumentType_Id, value); }
        }

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
        }

        public Int32? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Note
        {
            get { return _note; }
            set { Set(ref _note, value); }
        }
    }
}
