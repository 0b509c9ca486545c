namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды отчётов модуля.
    /// </summary>
    public enum ReportType
    {
        EPGUPretentionComissionItems,
        expertStatementList,
        EPGUAttractionPersonReg,
        EPGUCarRegistration,
        EPGUCertificateChange,
        EPGUCertificateDuplicate,
        EPGUCertificateIssue,
        EPGUCertificateIssueStatementReport,
        EPGUCheckupRegistration,
        EPGUEducantionCertificateReg,
        EPGUIssueBlankToManufacturer,
        EPGUPretentionComission,
        EPGURegister,
        EPGUTechnicalExamination,
        GetActRequestIssueOptionalElements,
        RequestsForParkingMark,
        SpecialDocument_EmployeeTempCertificateList,
        StatementIssueTimeResolution,
        StatementsEPGUView,
    }
}
