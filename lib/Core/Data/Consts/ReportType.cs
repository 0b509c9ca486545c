namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Виды отчётов модуля. The kinds' lists name their register under names of their own:
    /// those are aliases of the register the report form builds for the kind. The temporary
    /// certificates and time resolutions have the certificate register, as certificate changes
    /// and duplicates have.
    /// </summary>
    public enum ReportType
    {
        EPGUCarRegistration,
        EPGUCertificateChange,
        EPGUCertificateDuplicate,
        EPGUCertificateIssue,
        EPGUCheckupRegistration,
        EPGUEducantionCertificateReg,
        EPGUIssueBlankToManufacturer,
        EPGUPretentionComission,
        EPGUTechnicalExamination,
        EPGUAttractionPersonReg,

        StatementsEPGUView = EPGUCarRegistration,
        RequestsForParkingMark = EPGUCheckupRegistration,
        EPGUCertificateIssueStatementReport = EPGUCertificateIssue,
        expertStatementList = EPGUEducantionCertificateReg,
        GetActRequestIssueOptionalElements = EPGUIssueBlankToManufacturer,
        EPGUPretentionComissionItems = EPGUPretentionComission,
        EPGURegister = EPGUTechnicalExamination,
        PortalReport = EPGUAttractionPersonReg,
        SpecialDocument_EmployeeTempCertificateList = EPGUCertificateIssue,
        StatementIssueTimeResolution = EPGUCertificateIssue,
    }
}
