/*
 * Lookup entry with a string Code and a Name. It is referenced by SpecialDocumentBlock.Subtype.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.SpecialDocument
{
    /// <summary>
    /// Подтип бланков спецпродукции (код подтипа номерного знака).
    /// </summary>
    public class SpecialDocumentSubtype : DomainObject
    {
        private String _code;

        public String Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        private String _name;

        public String Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}
