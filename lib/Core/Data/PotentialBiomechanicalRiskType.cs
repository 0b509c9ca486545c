/*
 * Lookup entry with a nullable numeric Code and a Title. Both are stored through Set(ref ...), and
 * nothing here requires either one to be present.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Потенциальный биомеханический риск аттракциона (справочник).
    /// </summary>
    public class PotentialBiomechanicalRiskType : DomainObject
    {
        private Int64? _code;
        private String _title;

        public Int64? Code
        {
            get { return _code; }
            set { Set(ref _code, value); }
        }

        public String Title
        {
            get { return _title; }
            set { Set(ref _title, value); }
        }
    }
}
