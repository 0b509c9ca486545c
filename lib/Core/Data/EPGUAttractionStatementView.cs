using System;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка реестра заявлений на регистрацию аттракционов: заявление с его текущим
    /// статусом, видом услуги, операцией, начислениями и записью на приём. Не таблица: строится
    /// EPGUAttractionStatementViewDAO.
    /// </summary>
    public class EPGUAttractionStatementView : DomainObject, IEpguStatus, IEPGUStatementForGISGMP, IEPGUStatement
    {
        private Int32? _typePGU;
        private String _customPguId;
        public String PguId { get; set; }
        public DateTime? StatementDate { get; set; }
        public String ServiceCode { get; set; }
        public Int64? ServiceType_Id { get; set; }
        public String ServiceName { get; set; }
        public Boolean? IsPhysical { get; set; }
        public String Applicant { get; set; }
        public Boolean? NotFromPortal { get; set; }
        public Int32? Inspectorate { get; set; }
        public String InspectorateName { get; set; }
        public Int64? StatusCode { get; set; }
        public String StatusName { get; set; }
        public Int32? OrderNumber { get; set; }
        public String StatusNote { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public Boolean? HasOperation { get; set; }
        public String Charges { get; set; }
        public DateTime? SlotDateTime { get; set; }
        public String RequestId { get; set; }
        public String PhysicalSurname { get; set; }
        public String PhysicalFirstname { get; set; }
        public String PhysicalMiddlename { get; set; }
        public DateTime? PhysicalBirthDate { get; set; }
        public String PhysicalInn { get; set; }
        public Int64? PhysicalPersonGroup { get; set; }
        public Int32? PhysicalIdentityDocumentType { get; set; }
        public String PhysicalIdentityDocumentNumber { get; set; }
        public String JuridicalName { get; set; }
        public String JuridicalInn { get; set; }
        public String JuridicalKpp { get; set; }
        public String Inn { get; set; }
        public Int64? PaymentType { get; set; }
        public String PaymentSum { get; set; }
        public DateTime? PaymentDate { get; set; }
        public String PaymentNumber { get; set; }
        public Boolean? MissedConsideration { get; set; }
        public Boolean? MissedImplementation { get; set; }
        public Boolean? MissedWarning { get; set; }
        public String Grz { get; set; }
        public String WorkNumber { get; set; }
        public String Svr { get; set; }
        public String AttractionMark { get; set; }
        public Int32? PhysicalSex { get; set; }

        Boolean IEPGUStatementForGISGMP.IsPhysical
        {
            get { return IsPhysical == true; }
        }

        // The applicant as the answers printed for an application (IEPGUStatement) read it.
        public DateTime? PhysicalIdentityDocumentIssueDate { get; set; }
        public String PhysicalOgrn { get; set; }
        public String JuridicalOgrn { get; set; }

        Boolean IEPGUStatement.IsPhysical
        {
            get { return IsPhysical == true; }
        }
        public Int32? TypePGU
        {
            get { return _typePGU; }
            set { Set(ref _typePGU, value); }
        }

        public String CustomPguId
        {
            get { return _customPguId; }
            set { Set(ref _customPguId, value); }
        }
    }
}
