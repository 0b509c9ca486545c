/*
 * Series, number and type of a document attached to an attraction statement, all as text. The
 * document holds no key back to its statement; the link lives only in the EPGUAttractionDocument
 * collection of EPGUAttractionStatement.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ заявления на регистрацию аттракциона.
    /// </summary>
    public class EPGUAttractionDocument : DomainObject
    {

        private String _number;

        public String Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        private String _serie;

        public String Serie
        {
            get { return _serie; }
            set { Set(ref _serie, value); }
        }

        private String _type;

        public String Type
        {
            get { return _type; }
            set { Set(ref _type, value); }
        }
    }
}
