namespace IS.GTNExpert.Core.Data.Consts
{
    /// <summary>
    /// Страница формы владельца, opened from an application.
    /// </summary>
    public enum PersonOperationPage
    {
        SkrinPo,
        CommonOperation,
        PretentionCommission,
        ActualOwnerPage,
        Application,
        CARD,
        Car,
        CarDeregistration,
        EPGU,
        EPGUEducationLicenseStatement,
        EPGUIssueBlank,
        EPGUStatement,
        Edit,
        EditPage,
        ExpertTechnicalEstimation,
        NewOwnerPage,
        Operations,
        OperationsPage,
        PERSONOPERATIONORDER,
        PhysicalPersonDepartment,
        ShowPerson,
        Statement,
        Statements,
    }
}
