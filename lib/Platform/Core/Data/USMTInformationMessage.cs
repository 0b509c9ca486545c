/*
 * Stores one request to the register and its answer, tied to an application by PguId; every
 * property raises change notifications through Set.
 */
using System;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.Platform.Core.Data
{
    /// <summary>
    /// Информационное сообщение УСМТ: a request to the register of vehicle passports (by passport
    /// or by person) and its answer.
    /// </summary>
    public class USMTInformationMessage : DomainObject
    {
        private String _pguId;
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private String _requestType;
        public String RequestType
        {
            get { return _requestType; }
            set { Set(ref _requestType, value); }
        }

        private String _requestText;
        public String RequestText
        {
            get { return _requestText; }
            set { Set(ref _requestText, value); }
        }

        private DateTime _createDate;
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { Set(ref _createDate, value); }
        }

        /// <summary>
        /// Nullable, so it stays empty until an answer is recorded; the answer window then prints
        /// an empty line in its place.
        /// </summary>
        private DateTime? _resultDate;
        public DateTime? ResultDate
        {
            get { return _resultDate; }
            set { Set(ref _resultDate, value); }
        }

        private String _resultText;
        public String ResultText
        {
            get { return _resultText; }
            set { Set(ref _resultText, value); }
        }

        /// <summary>
        /// Kept apart from ResultDate and ResultText. Nothing in this class keeps the three in
        /// step, so code that records an answer has to set them together.
        /// </summary>
        private Boolean _isGotResult;
        public Boolean IsGotResult
        {
            get { return _isGotResult; }
            set { Set(ref _isGotResult, value); }
        }

    }
}
