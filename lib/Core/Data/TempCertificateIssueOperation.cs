/*
 * Adds to CommonCertificateOperation what a temporary certificate issue records: nine category
 * flags, free-text special notes and the issue reason. Each value lives in a private field and is
 * written through Set(ref ...), like the rest of the domain objects. Everything else about the
 * operation comes from the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Операция выдачи временного удостоверения тракториста-машиниста: the certificate's categories, special notes and the reason it was issued.
    /// </summary>
    public class TempCertificateIssueOperation : CommonCertificateOperation
    {
        /// <summary>
        /// Each category is its own Boolean and starts false. Nothing here requires at least one
        /// category or forbids any combination of them.
        /// </summary>
        private Boolean _aI;
        private Boolean _aII;
        private Boolean _aIII;
        private Boolean _aIV;
        private Boolean _b;
        private Boolean _c;
        private Boolean _d;
        private Boolean _e;
        private Boolean _f;
        /// <summary>
        /// These are free text, with nothing here checking their length or content.
        /// </summary>
        private String _specialNotes;
        private String _reasonIssued;

        public Boolean AI
        {
            get { return _aI; }
            set { Set(ref _aI, value); }
        }

        public Boolean AII
        {
            get { return _aII; }
            set { Set(ref _aII, value); }
        }

        public Boolean AIII
        {
            get { return _aIII; }
            set { Set(ref _aIII, value); }
        }

        public Boolean AIV
        {
            get { return _aIV; }
            set { Set(ref _aIV, value); }
        }

        public Boolean B
        {
            get { return _b; }
            set { Set(ref _b, value); }
        }

        public Boolean C
        {
            get { return _c; }
            set { Set(ref _c, value); }
        }

        public Boolean D
        {
            get { return _d; }
            set { Set(ref _d, value); }
        }

        public Boolean E
        {
            get { return _e; }
            set { Set(ref _e, value); }
        }

        public Boolean F
        {
            get { return _f; }
            set { Set(ref _f, value); }
        }

        public String SpecialNotes
        {
            get { return _specialNotes; }
            set { Set(ref _specialNotes, value); }
        }

        public String ReasonIssued
        {
            get { return _reasonIssued; }
            set { Set(ref _reasonIssued, value); }
        }
    }
}
