/*
 * Holds an examinee's personal data together with the identity document, certificate, driver
 * licence and medical certificate details, all as plain auto-properties that bypass Set. Each
 * document is spread over flat columns (series, number, issuer, issue date) rather than child
 * objects. The institution is referenced twice, once by numeric Id and once by Guid.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.Examination
{
    /// <summary>
    /// Экзаменуемый модуля экзаменов: его личные данные и документы, которые переносятся в заявление.
    /// </summary>
    public class Examinee : DomainObject
    {
        public String LastName { get; set; }
        public String FirstName { get; set; }
        public String Name { get; set; }
        public DateTime? BirthDate { get; set; }
        public String BirthPlace { get; set; }
        public String Email { get; set; }
        public String PhoneNumber { get; set; }
        public String RegistrationAddress { get; set; }
        /// <summary>
        /// Only the identity document's kind is a key, and the other documents carry no kind field.
        /// </summary>
        public Int64? IdentityDocumentType_Id { get; set; }
        public String IdentityDocumentNumber { get; set; }
        public String IdentityDocumentIssued { get; set; }
        public DateTime? IdentityDocumentIssueDate { get; set; }
        public String CertificateSerie { get; set; }
        public String CertificateNumber { get; set; }
        public String CertificateIssued { get; set; }
        public DateTime? CertificateIssueDate { get; set; }
        public String CertificateCategory { get; set; }
        public String DriverLicenseSerie { get; set; }
        public String DriverLicenseNumber { get; set; }
        public String DriverLicenseIssued { get; set; }
        public DateTime? DriverLicenseIssueDate { get; set; }
        public String MedicalCertificateNumber { get; set; }
        public String MedicalCertificateIssued { get; set; }
        public DateTime? MedicalCertificateIssueDate { get; set; }
        /// <summary>
        /// These are two nullable references to the same institution, and nothing here keeps
        /// Institution_Id and Institution_Guid in agreement.
        /// </summary>
        public Int64? Institution_Id { get; set; }
        public Guid? Institution_Guid { get; set; }
    }
}
