/*
 * One blank: its Number, its own Serie and the block it belongs to. The class also gives the
 * number formatted for print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.SpecialDocument
{
    /// <summary>
    /// Бланк спецпродукции: его номер в блоке бланков.
    /// </summary>
    public class SpecialDocument : DomainObject
    {
        private Int32? _number;

        public Int32? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private SpecialDocumentBlock _specialDocumentBlock;

        public virtual SpecialDocumentBlock SpecialDocumentBlock
        {
            get { return _specialDocumentBlock; }
            set { Set(ref _specialDocumentBlock, value); }
        }

        /// <summary>
        /// The number as the blanks print it: six digits.
        /// </summary>
        [NotMapped]
        public String FormattedNumber
        {
            // D6 pads to at least six digits: 42 gives "000042". A seven-digit number prints in
            // full, and a missing number gives an empty string.
            get { return Number.HasValue ? Number.Value.ToString("D6") : String.Empty; }
        }

        private String _serie;

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
        }
    }
}
