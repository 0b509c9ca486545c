/*
 * Groups blanks under one Serie and one SpecialDocumentSubtype. Serie is held here and also on
 * each SpecialDocument, and nothing in this code keeps the two equal.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.SpecialDocument
{
    /// <summary>
    /// Блок бланков спецпродукции одной серии и подтипа.
    /// </summary>
    public class SpecialDocumentBlock : DomainObject
    {
        private String _serie;

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
        }

        private SpecialDocumentSubtype _subtype;

        public virtual SpecialDocumentSubtype Subtype
        {
            get { return _subtype; }
            set { Set(ref _subtype, value); }
        }
    }
}
