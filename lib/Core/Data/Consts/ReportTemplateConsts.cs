using System;

namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// File names of the Excel report templates (in "Отчёты" beside the program).
    /// </summary>
    public static class ReportTemplateConsts
    {
        public const String EpguApplicationsDeclinesTemplate = "EpguApplicationsDeclinesTemplate.xlsx";
        public const String EpguAttraction76 = "EpguAttraction76.xlsx";
        public const String EpguCarCheckupRegister76 = "EpguCarCheckupRegister76.xlsx";
        public const String EpguCarRegister76 = "EpguCarRegister76.xlsx";
        public const String EpguCertificateRegister76 = "EpguCertificateRegister76.xlsx";
        public const String EpguEducationLicenseRegister76 = "EpguEducationLicenseRegister76.xlsx";
        public const String EpguIssueBlankToManufacturerRegister76 = "EpguIssueBlankToManufacturerRegister76.xlsx";
        public const String EpguOperationStatement50 = "EpguOperationStatement50.xlsx";
        public const String EpguPretentionComissionRegister76 = "EpguPretentionComissionRegister76.xlsx";
        public const String EpguSmevQuestionReport = "EpguSmevQuestionReport.xlsx";
        public const String EpguSmevQuestionReport76 = "EpguSmevQuestionReport76.xlsx";
        public const String EpguStatementByInspectorMoscow = "EpguStatementByInspectorMoscow.xlsx";
        public const String EpguStatementByInspectorate = "EpguStatementByInspectorate.xlsx";
        public const String EpguStatementByInspectorateMoscow = "EpguStatementByInspectorateMoscow.xlsx";
        public const String EpguStatementByStatusMoscow = "EpguStatementByStatusMoscow.xlsx";
        public const String EpguStatementByType = "EpguStatementByType.xlsx";
        public const String EpguStatementByType50 = "EpguStatementByType50.xlsx";
        public const String EpguStatementByTypeMoscow = "EpguStatementByTypeMoscow.xlsx";
        public const String EpguStatementRegister = "EpguStatementRegister.xlsx";
        public const String EpguStatementReport76 = "EpguStatementReport76.xlsx";
        public const String EpguTechnicalEstimationRegister76 = "EpguTechnicalEstimationRegister76.xlsx";
        public const String OneGU = "OneGU.xlsx";
        public const String OneGUNovosib = "OneGUNovosib.xlsx";
        public const String Print77CertificateIssueStatement = "Print77CertificateIssueStatement.xlsx";
        public const String Print77ExecuteCheckupStatementFL = "Print77ExecuteCheckupStatementFL.xlsx";
        public const String Print77ExecuteCheckupStatementUL = "Print77ExecuteCheckupStatementUL.xlsx";
        public const String Print77RegStatementFL = "Print77RegStatementFL.xlsx";
        public const String Print77RegStatementUL = "Print77RegStatementUL.xlsx";
    }
}
