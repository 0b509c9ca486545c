using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Kinds of the scanned copies an application keeps; a copy's ObjectType is the application's type name followed by one of these.
    /// </summary>
    public static class EPGUPhotocopyTypeConsts
    {
        public const String IdentityDocument = "IdentityDocument";
        public const String DriversLicense = "DriversLicense";
        public const String DriversCertificate = "DriversCertificate";
        public const String Medical = "Medical";
        public const String Payment = "Payment";
        public const String OwnershipDocument = "OwnershipDocument";
        public const String DeprivationInfo = "DeprivationInfo";
        public const String ExamRegister = "ExamRegister";
        public const String PersonalCard = "PersonalCard";
        public const String PersonalData = "PersonalData";
        public const String NationalCertificateTranslate = "NationalCertificateTranslate";
        public const String Tax = "Tax";
        public const String Gostax = "Gostax";
        public const String EmpoweredPhoto = "EmpoweredPhoto";
        public const String EducationDocumentStatement = "EducationDocumentStatement";
        public const String Total = "Total";
        public const String EmpoweredIdentityDocument = "EmpoweredIdentityDocument";
        public const String EmpoweredPowerDocument = "EmpoweredPowerDocument";
        public const String Svr = "Svr";
        public const String Psm = "Psm";
        public const String WriteOffEGRIP = "WriteOffEGRIP";
        public const String WriteOffEGRUL = "WriteOffEGRUL";
        public const String Snils = "Snils";
        public const String Manual = "Manual";
        public const String MaintenanceInstructions = "MaintenanceInstructions";
        public const String ServiceBook = "ServiceBook";
        public const String Osago = "Osago";
        public const String TrakMash = "TrakMash";
        public const String OwnershipComissionDocument = "OwnershipComissionDocument";
        public const String OwnershipLegalityDocument = "OwnershipLegalityDocument";
        public const String DecisionOnPuttingIntoProduction = "DecisionOnPuttingIntoProduction";
        public const String DocumentOnConformityAssessment = "DocumentOnConformityAssessment";
        public const String CertificationEmployment = "CertificationEmployment";
        public const String Charter = "Charter";
        public const String EducationProgram = "EducationProgram";
        public const String EducationalMaterialIndustrial = "EducationalMaterialIndustrial";
        public const String EducationalMaterialTheoretical = "EducationalMaterialTheoretical";
        public const String EmpoweredWithoutPowerDocument = "EmpoweredWithoutPowerDocument";
        public const String InfoEducationalInstitution = "InfoEducationalInstitution";
        public const String LiteratureInfo = "LiteratureInfo";
        public const String ManagementInfo = "ManagementInfo";
        public const String MaterialBase = "MaterialBase";
        public const String PersonnelInfo = "PersonnelInfo";
        public const String RegisteredEGRP = "RegisteredEGRP";
        public const String RegistrationCertificate = "RegistrationCertificate";
        public const String UnregisteredEGRP = "UnregisteredEGRP";
        public const String WriteOffEGRP = "WriteOffEGRP";
        public const String Talon = "Talon";
        public const String MortgageeEmpoweredPower = "MortgageeEmpoweredPower";
        public const String MortgageeEmpoweredIdentityDocument = "MortgageeEmpoweredIdentityDocument";
        public const String MortgageCertificate = "MortgageCertificate";
        public const String MortgageAgreement = "MortgageAgreement";
        public const String MortgageAcceptance = "MortgageAcceptance";
        public const String FSSPConstraint = "FSSPConstraint";
        public const String ConstraintRemovalResolution = "ConstraintRemovalResolution";
        public const String EPGUCheckupTrakMash = "EPGUCheckupTrakMash";
        public const String DocumentConfirmingAgreementToDrive = "DocumentConfirmingAgreementToDrive";
        public const String TransitStatement = "TransitStatement";
        public const String TrakMashStatement = "TrakMashStatement";
        public const String SvrStatement = "SvrStatement";
        public const String PsmStatement = "PsmStatement";
        public const String OsagoStatement = "OsagoStatement";
        public const String DocumentConfirmingAgreementToDriveStatement = "DocumentConfirmingAgreementToDriveStatement";
        public const String CertificateAnotherState = "CertificateAnotherState";
        public const String ChangePersonalData = "ChangePersonalData";
        public const String Claim = "Claim";
        public const String DocumentConfirmingRegistration = "DocumentConfirmingRegistration";
        public const String EducationDocument = "EducationDocument";
        public const String EducationLicense = "EducationLicense";
        public const String EducationProtocol = "EducationProtocol";
        public const String ExamProtocol = "ExamProtocol";
        public const String NationalCertificate = "NationalCertificate";
        public const String OtherDocument = "OtherDocument";
        public const String PaymentOfServiceGostax = "PaymentOfServiceGostax";
        public const String PaymentOfServiceTax = "PaymentOfServiceTax";
        public const String Photo = "Photo";
        public const String Vicarious = "Vicarious";
    }
}
