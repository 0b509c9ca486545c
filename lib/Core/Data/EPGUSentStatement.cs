/*
 * Tracks one statement handed on in an export: its PGU id and service code, creation and send
 * dates, a numeric send status, error text, the SMEV question it went with and an inspectorate id.
 * The question is reached through SMEVQuestion_Id and the SMEVQuestion navigation that the
 * ForeignKey attribute binds to it.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Отправленное заявление: an application handed on in an export, with the state of its
    /// sending and the registry request it went with.
    /// </summary>
    public class EPGUSentStatement : DomainObject
    {
        private String _pguId;
        private String _serviceCode;
        private DateTime? _createDate;
        private DateTime? _sendDate;
        /// <summary>
        /// Not nullable, so a new instance reads 0 until a status is assigned.
        /// </summary>
        private Int32 _sendStatus;
        private String _errorText;
        private Int64? _smevQuestionId;
        /// <summary>
        /// Unlike the other navigations in these classes, this one has a backing field, and its
        /// setter goes through Set.
        /// </summary>
        private SMEVQuestion _smevQuestion;
        /// <summary>
        /// Inspectorate_Id has no ForeignKey attribute or navigation here, so it is only a stored
        /// number.
        /// </summary>
        private Int64? _inspectorateId;

        public String PguId
        {
            get { return _pguId; }
            set { Set(ref _pguId, value); }
        }

        public String ServiceCode
        {
            get { return _serviceCode; }
            set { Set(ref _serviceCode, value); }
        }

        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { Set(ref _createDate, value); }
        }

        public DateTime? SendDate
        {
            get { return _sendDate; }
            set { Set(ref _sendDate, value); }
        }

        /// <summary>
        /// StatementSendStatusConsts.
        /// </summary>
        public Int32 SendStatus
        {
            get { return _sendStatus; }
            set { Set(ref _sendStatus, value); }
        }

        public String ErrorText
        {
            get { return _errorText; }
            set { Set(ref _errorText, value); }
        }

        public Int64? SMEVQuestion_Id
        {
            get { return _smevQuestionId; }
            set { Set(ref _smevQuestionId, value); }
        }

        [ForeignKey("SMEVQuestion_Id")]
        public virtual SMEVQuestion SMEVQuestion
        {
            get { return _smevQuestion; }
            set { Set(ref _smevQuestion, value); }
        }

        public Int64? Inspectorate_Id
        {
            get { return _inspectorateId; }
            set { Set(ref _inspectorateId, value); }
        }
    }
}
