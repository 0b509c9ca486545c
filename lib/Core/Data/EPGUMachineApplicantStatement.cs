/*
 * Adds the machine side of a statement to the organisation and person data it inherits: three
 * document groups (Psm, Svr and TrakMash, each with serie, number, issuer and issue date), work
 * conditions, period and start date, a payment type and two yes-or-no flags. Every property reads
 * its own field and writes through the inherited Set. The class has no logic that links one value
 * to another or checks them against each other.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление о самоходной машине (претензия комиссии, техническая экспертиза, залог): её паспорт
    /// (ПСМ), свидетельство о регистрации, удостоверение тракториста-машиниста, условия и сроки
    /// работы, способ оплаты. Не таблица, как EPGUApplicantStatement.
    /// </summary>
    public abstract class EPGUMachineApplicantStatement : EPGUJuridicalApplicantStatement
    {
        /// <summary>
        /// Nullable code for the way of payment; null means none chosen, and the meaning of each
        /// number is not fixed in this class.
        /// </summary>
        private Int64? _paymentType;
        private DateTime? _psmIssueDate;
        private String _psmIssued;
        private String _psmNumber;
        private String _psmSerie;
        /// <summary>
        /// Both flags are nullable, so each has three states: true, false and null for not
        /// answered; a test such as RequiresRegistration == true treats null the same as false.
        /// </summary>
        private Boolean? _requiresRegistration;
        private Boolean? _speedMoreThan20;
        private DateTime? _svrIssueDate;
        private String _svrIssued;
        private String _svrNumber;
        private String _svrSerie;
        private DateTime? _trakMashIssueDate;
        private String _trakMashIssued;
        private String _trakMashNumber;
        private String _trakMashSerie;
        /// <summary>
        /// WorkPeriod is free text while WorkStartDate is a date; nothing derives one from the
        /// other or checks that they agree.
        /// </summary>
        private String _workConditions;
        private String _workPeriod;
        private DateTime? _workStartDate;

        public Int64? PaymentType
        {
            get { return _paymentType; }
            set { Set(ref _paymentType, value); }
        }

        /// <summary>
        /// Issue dates are DateTime? so an unfilled date is null, not DateTime.MinValue, which
        /// matters when comparing or formatting them.
        /// </summary>
        public DateTime? PsmIssueDate
        {
            get { return _psmIssueDate; }
            set { Set(ref _psmIssueDate, value); }
        }

        public String PsmIssued
        {
            get { return _psmIssued; }
            set { Set(ref _psmIssued, value); }
        }

        public String PsmNumber
        {
            get { return _psmNumber; }
            set { Set(ref _psmNumber, value); }
        }

        public String PsmSerie
        {
            get { return _psmSerie; }
            set { Set(ref _psmSerie, value); }
        }

        public Boolean? RequiresRegistration
        {
            get { return _requiresRegistration; }
            set { Set(ref _requiresRegistration, value); }
        }

        public Boolean? SpeedMoreThan20
        {
            get { return _speedMoreThan20; }
            set { Set(ref _speedMoreThan20, value); }
        }

        public DateTime? SvrIssueDate
        {
            get { return _svrIssueDate; }
            set { Set(ref _svrIssueDate, value); }
        }

        public String SvrIssued
        {
            get { return _svrIssued; }
            set { Set(ref _svrIssued, value); }
        }

        public String SvrNumber
        {
            get { return _svrNumber; }
            set { Set(ref _svrNumber, value); }
        }

        public String SvrSerie
        {
            get { return _svrSerie; }
            set { Set(ref _svrSerie, value); }
        }

        public DateTime? TrakMashIssueDate
        {
            get { return _trakMashIssueDate; }
            set { Set(ref _trakMashIssueDate, value); }
        }

        public String TrakMashIssued
        {
            get { return _trakMashIssued; }
            set { Set(ref _trakMashIssued, value); }
        }

        public String TrakMashNumber
        {
            get { return _trakMashNumber; }
            set { Set(ref _trakMashNumber, value); }
        }

        public String TrakMashSerie
        {
            get { return _trakMashSerie; }
            set { Set(ref _trakMashSerie, value); }
        }

        public String WorkConditions
        {
            get { return _workConditions; }
            set { Set(ref _workConditions, value); }
        }

        public String WorkPeriod
        {
            get { return _workPeriod; }
            set { Set(ref _workPeriod, value); }
        }

        public DateTime? WorkStartDate
        {
            get { return _workStartDate; }
            set { Set(ref _workStartDate, value); }
        }
    }
}
