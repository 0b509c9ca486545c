using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// The printed templates, by the name of their file in the templates folder.
    /// </summary>
    public static class PrintTypeConsts
    {
        public const String PrintRegistrationRefuse = "PrintRegistrationRefuse";
        public const String PrintIssueBlankToManufacturerRefuse = "PrintIssueBlankToManufacturerRefuse";
        public const String PrintCertificateRefuse = "PrintCertificateRefuse";
        public const String PrintNumber = "PrintNumber";
        public const String PrintMFCAkt = "PrintMFCAkt";
        public const String Print48DeclarationOnCertificate = "Print48DeclarationOnCertificate";
        public const String Print48EducationLicenseStatement = "Print48EducationLicenseStatement";
        public const String Print48MorgaggeDeclaration = "Print48MorgaggeDeclaration";
        public const String Print48NoticeOfFailure = "Print48NoticeOfFailure";
        public const String Print48NoticeOfReceiptOfDocuments = "Print48NoticeOfReceiptOfDocuments";
        public const String Print48PretentionComission = "Print48PretentionComission";
        public const String Print48RegStatement = "Print48RegStatement";
        public const String Print48TechnicalEstimationForJuridical = "Print48TechnicalEstimationForJuridical";
        public const String Print48TechnicalEstimationForPhysical = "Print48TechnicalEstimationForPhysical";
        public const String Print50DeclarationOnCertificate = "Print50DeclarationOnCertificate";
        public const String Print50DeclarationOnCertificateNew = "Print50DeclarationOnCertificateNew";
        public const String Print50NoticeOfFailureCertificate = "Print50NoticeOfFailureCertificate";
        public const String Print50NoticeOfFailureCertificateSign = "Print50NoticeOfFailureCertificateSign";
        public const String Print50NoticeOfFailureOfReceiptOfDocumentsAttractionSign = "Print50NoticeOfFailureOfReceiptOfDocumentsAttractionSign";
        public const String Print50NoticeOfFailureOfReceiptOfDocumentsCertificate = "Print50NoticeOfFailureOfReceiptOfDocumentsCertificate";
        public const String Print50NoticeOfFailureOfReceiptOfDocumentsCertificateSign = "Print50NoticeOfFailureOfReceiptOfDocumentsCertificateSign";
        public const String Print50NoticeOfFailureOfReceiptOfDocumentsRegistration = "Print50NoticeOfFailureOfReceiptOfDocumentsRegistration";
        public const String Print50NoticeOfFailureOfReceiptOfDocumentsRegistrationSign = "Print50NoticeOfFailureOfReceiptOfDocumentsRegistrationSign";
        public const String Print50NoticeOfFailureRegistration = "Print50NoticeOfFailureRegistration";
        public const String Print50NoticeOfFailureRegistrationSign = "Print50NoticeOfFailureRegistrationSign";
        public const String Print50ReceiptOfDocuments = "Print50ReceiptOfDocuments";
        public const String Print50RegStatementFL = "Print50RegStatementFL";
        public const String Print50RegStatementFLNew = "Print50RegStatementFLNew";
        public const String Print50RegStatementUL = "Print50RegStatementUL";
        public const String Print50RegStatementULNew = "Print50RegStatementULNew";
        public const String Print63DeclarationOnCertificate = "Print63DeclarationOnCertificate";
        public const String Print63NoticeOfFailure = "Print63NoticeOfFailure";
        public const String Print63RegStatementFL = "Print63RegStatementFL";
        public const String Print63RegStatementUL = "Print63RegStatementUL";
        public const String Print76DeclarationOnCertificate = "Print76DeclarationOnCertificate";
        public const String Print76IssueBlankToManufacturer = "Print76IssueBlankToManufacturer";
        public const String Print76RegStatementFL = "Print76RegStatementFL";
        public const String Print76RegStatementUL = "Print76RegStatementUL";
        public const String Print77NoticeOfFailureAttraction = "Print77NoticeOfFailureAttraction";
        public const String Print77NoticeOfFailureCar = "Print77NoticeOfFailureCar";
        public const String Print77NoticeOfFailureCertificate = "Print77NoticeOfFailureCertificate";
        public const String Print77NoticeOfFailureCheckup = "Print77NoticeOfFailureCheckup";
        public const String Print77NoticeOfFailureInReceivingDocumentsCar = "Print77NoticeOfFailureInReceivingDocumentsCar";
        public const String Print77NoticeOfFailureInReceivingDocumentsCertificate = "Print77NoticeOfFailureInReceivingDocumentsCertificate";
        public const String Print77NoticeOfFailureInReceivingDocumentsCheckup = "Print77NoticeOfFailureInReceivingDocumentsCheckup";
        public const String Print77NoticeOfPositiveAttraction = "Print77NoticeOfPositiveAttraction";
        public const String Print77NoticeOfPositiveCertificate = "Print77NoticeOfPositiveCertificate";
        public const String Print77StatementAttraction = "Print77StatementAttraction";
        public const String PrintActOfCheckupOneCar = "PrintActOfCheckupOneCar";
        public const String PrintActOfCheckupOneCarNew = "PrintActOfCheckupOneCarNew";
        public const String PrintCarCheckupStatementVO = "PrintCarCheckupStatementVO";
        public const String PrintDeclarationCheckupOneCar = "PrintDeclarationCheckupOneCar";
        public const String PrintDeclarationOnCertificateBelgorod = "PrintDeclarationOnCertificateBelgorod";
        public const String PrintNoticeAttractionCheckup = "PrintNoticeAttractionCheckup";
        public const String PrintNoticeCheckup = "PrintNoticeCheckup";
        public const String PrintNoticeOfFailure = "PrintNoticeOfFailure";
        public const String PrintReestrFromStatement = "PrintReestrFromStatement";
        public const String PrintRegStatementJuridicalBelgorod = "PrintRegStatementJuridicalBelgorod";
        public const String PrintRegStatementNewReglamentJuridical = "PrintRegStatementNewReglamentJuridical";
        public const String PrintRegStatementNewReglamentPhysical = "PrintRegStatementNewReglamentPhysical";
        public const String PrintRegStatementPhysicalBelgorod = "PrintRegStatementPhysicalBelgorod";
        public const String PrintRegStatementRB = "PrintRegStatementRB";
        public const String PrintSOPD50 = "PrintSOPD50";
        public const String PrintStatementAttraction = "PrintStatementAttraction";
        // Not a template: the message of a print that OpenOffice templates cannot make.
        public const String UnsupportedOpenOffice = "В OpenOffice данный отчет не поддерживается.";
    }
}
