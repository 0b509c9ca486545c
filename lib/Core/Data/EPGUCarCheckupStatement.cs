/*
 * Holds the data of one application for a machine's technical checkup. Every property reads a
 * private field and writes it through the inherited Set helper, so whatever the base class does on
 * a change applies to each value. On top of its base it carries two child collections (checkup
 * cars and EPGUCheckupTrakMash rows), text-and-code pairs for several outside requests, and loose
 * serie, number, issuer and date groups for supporting documents. Nothing here validates a value
 * or links one property to another, so properties may be filled and read in any order.
 */
using System.Collections.Generic;
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Заявление на технический осмотр машины, filed on the portal (PguId) or entered by hand.
    /// </summary>
    public class EPGUCarCheckupStatement : EPGUCheckupApplicantStatement, IEPGUStatementForGISGMP, IEPGURegisterStatement
    {
        /// <summary>
        /// Backing fields for most properties sit in this block, while their properties appear
        /// further down in a different order. A new property needs both a field and a getter and
        /// setter that pass that field to Set.
        /// </summary>
        private String _actualLocationOfCars;
        private String _checkupType;
        private DateTime? _desiredDateAndTimeOfCheckup;
        private DateTime? _documentConfirmingAuthorityEndData;
        private String _documentConfirmingAuthorityIssued;
        private String _iPAddress;
        private DateTime? _iPRegistrationDate;
        private String _infoForInforming;
        private String _legalForm;
        private Int32 _physicalSex;
        private String _serviceLocation;
        private String _wayOfInforming;





        /// <summary>
        /// A nullable date here. The registration statement has a property of the same name typed
        /// as a nullable Int64, so a value cannot be copied between the two classes without
        /// conversion.
        /// </summary>
        private DateTime? _documentConfirmingAuthorityData;


        /// <summary>
        /// Result text and status code are kept in pairs, one pair per outside request:
        /// FnsDivisionRegistration, FnsDivisionDeregistration, Stealing, StealingPsm and
        /// StealingSvr. A null code means no code has been stored for that request yet.
        /// </summary>
        private String _requestResultFnsDivisionRegistration;
        private Int32? _requestStatusCodeFnsDivisionRegistration;
        private String _requestResultFnsDivisionDeregistration;
        private Int32? _requestStatusCodeFnsDivisionDeregistration;
        private String _checkupAddress;
        private String _competencesIssued;
        private DateTime? _competencesIssueDate;
        private String _competencesNumber;
        private String _competencesSerie;
        private String _competencesType;
        /// <summary>
        /// Supporting documents are stored as loose field groups (Serie, Number, Issued, IssueDate)
        /// rather than as objects. Each part is independent and any of them may be null.
        /// </summary>
        private String _consentPersonalDataIssued;
        private DateTime? _consentPersonalDataIssueDate;
        private String _consentPersonalDataNumber;
        private String _consentPersonalDataSerie;
        private DateTime? _egrulScanDateRequest;
        /// <summary>
        /// On this class the DocReceived and IsExecuted values of the EgrulScan,
        /// ExtractFromRegister and Payment groups are strings. The registration statement types the
        /// same names as nullable Booleans, so code handling both classes must convert between text
        /// and flag.
        /// </summary>
        private String _egrulScanDocReceived;
        private String _egrulScanIsExecuted;
        private String _egrulScanIssued;
        private DateTime? _egrulScanIssueDate;
        private String _egrulScanNumber;
        private String _egrulScanNumberRequest;
        private String _egrulScanSerie;
        /// <summary>
        /// A string on this class, whereas the registration statement stores a property of this
        /// name as a nullable Int32 code.
        /// </summary>
        private String _empoweredJuridicalEmpoweredIdentityDocumentType;
        private DateTime? _extractFromRegisterDateRequest;
        private String _extractFromRegisterDocReceived;
        private String _extractFromRegisterIsExecuted;
        private String _extractFromRegisterIssued;
        private DateTime? _extractFromRegisterIssueDate;
        private String _extractFromRegisterNumber;
        private String _extractFromRegisterNumberRequest;
        private String _extractFromRegisterSerie;
        private DateTime? _paymentDateRequest;
        private String _paymentDocReceived;
        private String _paymentIsExecuted;
        private String _paymentNumberRequest;
        private Int32? _requestStatusCodeStealing;
        private String _requestResultStealing;
        private Int32? _requestStatusCodeStealingPsm;
        private String _requestResultStealingPsm;
        private Int32? _requestStatusCodeStealingSvr;
        private String _requestResultStealingSvr;


        /// <summary>
        /// Starts as an empty list, so cars can be added to a new statement without a null check.
        /// Assigning through the property can still replace the list with null.
        /// </summary>
        private ICollection<EPGUCheckupCar> _ePGUCheckupCar = new List<EPGUCheckupCar>();

        /// <summary>
        /// Virtual, so a derived type can override it. Add and Remove change the list in place and
        /// never call the setter; only replacing the whole collection passes through Set.
        /// </summary>
        public virtual ICollection<EPGUCheckupCar> EPGUCheckupCar
        {
            get { return _ePGUCheckupCar; }
            set { Set(ref _ePGUCheckupCar, value); }
        }

        private String _gostaxInfo;

        public String GostaxInfo
        {
            get { return _gostaxInfo; }
            set { Set(ref _gostaxInfo, value); }
        }

        private String _taxInfo;

        public String TaxInfo
        {
            get { return _taxInfo; }
            set { Set(ref _taxInfo, value); }
        }

        public String RequestResultFnsDivisionRegistration
        {
            get { return _requestResultFnsDivisionRegistration; }
            set { Set(ref _requestResultFnsDivisionRegistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionRegistration
        {
            get { return _requestStatusCodeFnsDivisionRegistration; }
            set { Set(ref _requestStatusCodeFnsDivisionRegistration, value); }
        }

        public String RequestResultFnsDivisionDeregistration
        {
            get { return _requestResultFnsDivisionDeregistration; }
            set { Set(ref _requestResultFnsDivisionDeregistration, value); }
        }

        public Int32? RequestStatusCodeFnsDivisionDeregistration
        {
            get { return _requestStatusCodeFnsDivisionDeregistration; }
            set { Set(ref _requestStatusCodeFnsDivisionDeregistration, value); }
        }

        /// <summary>
        /// An auto-property, unlike its neighbours: assigning a new collection is a plain write
        /// that skips Set. The initial empty list still spares callers a null check.
        /// </summary>
        public virtual ICollection<EPGUCheckupTrakMash> EPGUCheckupTrakMash { get; set; } = new List<EPGUCheckupTrakMash>();

        public String CheckupAddress
        {
            get { return _checkupAddress; }
            set { Set(ref _checkupAddress, value); }
        }

        public String CompetencesIssued
        {
            get { return _competencesIssued; }
            set { Set(ref _competencesIssued, value); }
        }

        /// <summary>
        /// Null means no date recorded, which the nullable type keeps apart from DateTime.MinValue.
        /// </summary>
        public DateTime? CompetencesIssueDate
        {
            get { return _competencesIssueDate; }
            set { Set(ref _competencesIssueDate, value); }
        }

        /// <summary>
        /// Serie and number are strings, so leading zeros and letters survive exactly as entered
        /// and no numeric check applies.
        /// </summary>
        public String CompetencesNumber
        {
            get { return _competencesNumber; }
            set { Set(ref _competencesNumber, value); }
        }

        public String CompetencesSerie
        {
            get { return _competencesSerie; }
            set { Set(ref _competencesSerie, value); }
        }

        public String CompetencesType
        {
            get { return _competencesType; }
            set { Set(ref _competencesType, value); }
        }

        public String ConsentPersonalDataIssued
        {
            get { return _consentPersonalDataIssued; }
            set { Set(ref _consentPersonalDataIssued, value); }
        }

        public DateTime? ConsentPersonalDataIssueDate
        {
            get { return _consentPersonalDataIssueDate; }
            set { Set(ref _consentPersonalDataIssueDate, value); }
        }

        public String ConsentPersonalDataNumber
        {
            get { return _consentPersonalDataNumber; }
            set { Set(ref _consentPersonalDataNumber, value); }
        }

        public String ConsentPersonalDataSerie
        {
            get { return _consentPersonalDataSerie; }
            set { Set(ref _consentPersonalDataSerie, value); }
        }

        /// <summary>
        /// The EgrulScan group mixes the request (DateRequest, NumberRequest), its state as text
        /// (DocReceived, IsExecuted) and the document itself (Serie, Number, Issued, IssueDate).
        /// Each is set on its own.
        /// </summary>
        public DateTime? EgrulScanDateRequest
        {
            get { return _egrulScanDateRequest; }
            set { Set(ref _egrulScanDateRequest, value); }
        }

        public String EgrulScanDocReceived
        {
            get { return _egrulScanDocReceived; }
            set { Set(ref _egrulScanDocReceived, value); }
        }

        public String EgrulScanIsExecuted
        {
            get { return _egrulScanIsExecuted; }
            set { Set(ref _egrulScanIsExecuted, value); }
        }

        public String EgrulScanIssued
        {
            get { return _egrulScanIssued; }
            set { Set(ref _egrulScanIssued, value); }
        }

        public DateTime? EgrulScanIssueDate
        {
            get { return _egrulScanIssueDate; }
            set { Set(ref _egrulScanIssueDate, value); }
        }

        public String EgrulScanNumber
        {
            get { return _egrulScanNumber; }
            set { Set(ref _egrulScanNumber, value); }
        }

        public String EgrulScanNumberRequest
        {
            get { return _egrulScanNumberRequest; }
            set { Set(ref _egrulScanNumberRequest, value); }
        }

        public String EgrulScanSerie
        {
            get { return _egrulScanSerie; }
            set { Set(ref _egrulScanSerie, value); }
        }

        public String EmpoweredJuridicalEmpoweredIdentityDocumentType
        {
            get { return _empoweredJuridicalEmpoweredIdentityDocumentType; }
            set { Set(ref _empoweredJuridicalEmpoweredIdentityDocumentType, value); }
        }

        /// <summary>
        /// Same shape as the EgrulScan group: request date and number, two text state values, then
        /// the document's serie, number, issuer and issue date.
        /// </summary>
        public DateTime? ExtractFromRegisterDateRequest
        {
            get { return _extractFromRegisterDateRequest; }
            set { Set(ref _extractFromRegisterDateRequest, value); }
        }

        public String ExtractFromRegisterDocReceived
        {
            get { return _extractFromRegisterDocReceived; }
            set { Set(ref _extractFromRegisterDocReceived, value); }
        }

        public String ExtractFromRegisterIsExecuted
        {
            get { return _extractFromRegisterIsExecuted; }
            set { Set(ref _extractFromRegisterIsExecuted, value); }
        }

        public String ExtractFromRegisterIssued
        {
            get { return _extractFromRegisterIssued; }
            set { Set(ref _extractFromRegisterIssued, value); }
        }

        public DateTime? ExtractFromRegisterIssueDate
        {
            get { return _extractFromRegisterIssueDate; }
            set { Set(ref _extractFromRegisterIssueDate, value); }
        }

        public String ExtractFromRegisterNumber
        {
            get { return _extractFromRegisterNumber; }
            set { Set(ref _extractFromRegisterNumber, value); }
        }

        public String ExtractFromRegisterNumberRequest
        {
            get { return _extractFromRegisterNumberRequest; }
            set { Set(ref _extractFromRegisterNumberRequest, value); }
        }

        public String ExtractFromRegisterSerie
        {
            get { return _extractFromRegisterSerie; }
            set { Set(ref _extractFromRegisterSerie, value); }
        }

        /// <summary>
        /// The payment group has only the request side (date and number) and two text state values,
        /// with no document fields.
        /// </summary>
        public DateTime? PaymentDateRequest
        {
            get { return _paymentDateRequest; }
            set { Set(ref _paymentDateRequest, value); }
        }

        public String PaymentDocReceived
        {
            get { return _paymentDocReceived; }
            set { Set(ref _paymentDocReceived, value); }
        }

        public String PaymentIsExecuted
        {
            get { return _paymentIsExecuted; }
            set { Set(ref _paymentIsExecuted, value); }
        }

        public String PaymentNumberRequest
        {
            get { return _paymentNumberRequest; }
            set { Set(ref _paymentNumberRequest, value); }
        }

        /// <summary>
        /// Status code for the Stealing request; its text is in RequestResultStealing. The Psm and
        /// Svr variants below pair the same way and are filled independently of it.
        /// </summary>
        public Int32? RequestStatusCodeStealing
        {
            get { return _requestStatusCodeStealing; }
            set { Set(ref _requestStatusCodeStealing, value); }
        }

        public String RequestResultStealing
        {
            get { return _requestResultStealing; }
            set { Set(ref _requestResultStealing, value); }
        }

        public Int32? RequestStatusCodeStealingPsm
        {
            get { return _requestStatusCodeStealingPsm; }
            set { Set(ref _requestStatusCodeStealingPsm, value); }
        }

        public String RequestResultStealingPsm
        {
            get { return _requestResultStealingPsm; }
            set { Set(ref _requestResultStealingPsm, value); }
        }

        public Int32? RequestStatusCodeStealingSvr
        {
            get { return _requestStatusCodeStealingSvr; }
            set { Set(ref _requestStatusCodeStealingSvr, value); }
        }

        public String RequestResultStealingSvr
        {
            get { return _requestResultStealingSvr; }
            set { Set(ref _requestResultStealingSvr, value); }
        }

        public DateTime? DocumentConfirmingAuthorityData
        {
            get { return _documentConfirmingAuthorityData; }
            set { Set(ref _documentConfirmingAuthorityData, value); }
        }

        public String ActualLocationOfCars
        {
            get { return _actualLocationOfCars; }
            set { Set(ref _actualLocationOfCars, value); }
        }

        public String CheckupType
        {
            get { return _checkupType; }
            set { Set(ref _checkupType, value); }
        }

        /// <summary>
        /// Holds date and time together in one nullable value; nothing here requires it to lie in
        /// the future.
        /// </summary>
        public DateTime? DesiredDateAndTimeOfCheckup
        {
            get { return _desiredDateAndTimeOfCheckup; }
            set { Set(ref _desiredDateAndTimeOfCheckup, value); }
        }

        public DateTime? DocumentConfirmingAuthorityEndData
        {
            get { return _documentConfirmingAuthorityEndData; }
            set { Set(ref _documentConfirmingAuthorityEndData, value); }
        }

        public String DocumentConfirmingAuthorityIssued
        {
            get { return _documentConfirmingAuthorityIssued; }
            set { Set(ref _documentConfirmingAuthorityIssued, value); }
        }

        /// <summary>
        /// Plain text; nothing in this class parses or checks its format.
        /// </summary>
        public String IPAddress
        {
            get { return _iPAddress; }
            set { Set(ref _iPAddress, value); }
        }

        public DateTime? IPRegistrationDate
        {
            get { return _iPRegistrationDate; }
            set { Set(ref _iPRegistrationDate, value); }
        }

        public String InfoForInforming
        {
            get { return _infoForInforming; }
            set { Set(ref _infoForInforming, value); }
        }

        public String LegalForm
        {
            get { return _legalForm; }
            set { Set(ref _legalForm, value); }
        }

        /// <summary>
        /// A plain Int32, so a new statement reads 0 before anything is assigned and has no
        /// separate unset state. The registration statement keeps this name as a nullable Int32.
        /// </summary>
        public Int32 PhysicalSex
        {
            get { return _physicalSex; }
            set { Set(ref _physicalSex, value); }
        }

        public String ServiceLocation
        {
            get { return _serviceLocation; }
            set { Set(ref _serviceLocation, value); }
        }

        /// <summary>
        /// WayOfInforming and InfoForInforming are separate strings, and nothing here checks that
        /// the info suits the chosen way.
        /// </summary>
        public String WayOfInforming
        {
            get { return _wayOfInforming; }
            set { Set(ref _wayOfInforming, value); }
        }
    }
}
