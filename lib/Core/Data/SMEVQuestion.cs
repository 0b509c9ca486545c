using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Запрос СМЭВ (в ФНС и др.) и его ответ.
    /// </summary>
    public class SMEVQuestion : DomainObject
    {
        private Int32 _questionType;
        private Boolean _isUL;
        private String _pguId;
        private Int64 _inspector_Id;
        private Int64? _person_Id;
        private String _inn;
        private String _ogrn;
        private DateTime _questionDate;
        private Boolean _isGotResult;
        private String _shortResultText;
        private String _resultText;
        private Boolean _isShowed;

        public Int32 QuestionType
        {
            get { return _questionType; }
            set { Set(ref _questionType, value); }
        }

        public Boolean IsUL
        {
            get { return _isUL; }
            set { Set(ref _isUL, value); }
        }

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public Int64 Inspector_Id
        {
            get { return _inspector_Id; }
            set { Set(ref _inspector_Id, value); }
        }

        public Int64? Person_Id
        {
            get { return _person_Id; }
            set { Set(ref _person_Id, value); }
        }

        public String Inn
        {
            get { return _inn; }
            set { Set(ref _inn, value); }
        }

        public String Ogrn
        {
            get { return _ogrn; }
            set { Set(ref _ogrn, value); }
        }

        public DateTime QuestionDate
        {
            get { return _questionDate; }
            set { Set(ref _questionDate, value); }
        }

        public Boolean IsGotResult
        {
            get { return _isGotResult; }
            set { Set(ref _isGotResult, value); }
        }

        public String ShortResultText
        {
            get { return _shortResultText; }
            set { Set(ref _shortResultText, value); }
        }

        public String ResultText
        {
            get { return _resultText; }
            set { Set(ref _resultText, value); }
        }

        public Boolean IsShowed
        {
            get { return _isShowed; }
            set { Set(ref _isShowed, value); }
        }
    }
}
