/*
 * Stores one outgoing SMEV request and its answer. It keeps the request type, the application's
 * PguId, the inspector, person and inspectorate keys, and the request and response as raw XML
 * strings beside readable result texts. Each property has its backing field just above it and
 * writes through Set(ref ...). The state runs from CreateDate with IsGotResult false, to a filled
 * ResultDate, ResultXml and texts, to the IsShowed flag.
 */
using System;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Запрос СМЭВ: one request to another registry (tax service, interior ministry...), with the
    /// application it was made for, what was asked and the registry's answer.
    /// </summary>
    public class SMEVQuestion : DomainObject
    {
        private SMEVQuestionTypeEnum _type;
        public SMEVQuestionTypeEnum Type
        {
            get { return _type; }
            set { Set(ref _type, value); }
        }

        /// <summary>
        /// This flag is nullable, so besides true and false it can be left unknown.
        /// </summary>
        private Boolean? _isUL;
        public Boolean? IsUL
        {
            get { return _isUL; }
            set { Set(ref _isUL, value); }
        }

        private String _pguId;
        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        private Int64? _inspector_Id;
        public Int64? Inspector_Id
        {
            get { return _inspector_Id; }
            set { Set(ref _inspector_Id, value); }
        }

        private Int64? _person_Id;
        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        private Int64? _inspectorate_Id;
        public Int64? Inspectorate_Id
        {
            get { return _inspectorate_Id; }
            set { Set(ref _inspectorate_Id, value); }
        }

        /// <summary>
        /// CreateDate is non-nullable and always holds a value, while ResultDate stays null until
        /// an answer is recorded.
        /// </summary>
        private DateTime _createDate;
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { Set(ref _createDate, value); }
        }

        private DateTime? _resultDate;
        public DateTime? ResultDate
        {
            get { return _resultDate; }
            set { Set(ref _resultDate, value); }
        }

        /// <summary>
        /// The request and response are kept as whole XML text. Nothing here parses or validates
        /// them.
        /// </summary>
        private String _requestXml;
        public String RequestXml
        {
            get { return _requestXml; }
            set { Set(ref _requestXml, value); }
        }

        private String _resultXml;
        public String ResultXml
        {
            get { return _resultXml; }
            set { Set(ref _resultXml, value); }
        }

        private String _resultText;
        public String ResultText
        {
            get { return _resultText; }
            set { Set(ref _resultText, value); }
        }

        private String _shortResultText;
        public String ShortResultText
        {
            get { return _shortResultText; }
            set { Set(ref _shortResultText, value); }
        }

        /// <summary>
        /// Both flags are plain Booleans and start as false on a new object. Nothing here ties
        /// IsGotResult to ResultDate being set.
        /// </summary>
        private Boolean _isGotResult;
        public Boolean IsGotResult
        {
            get { return _isGotResult; }
            set { Set(ref _isGotResult, value); }
        }

        private Boolean _isShowed;
        public Boolean IsShowed
        {
            get { return _isShowed; }
            set { Set(ref _isShowed, value); }
        }

    }
}
