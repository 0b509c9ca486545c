namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the pledge module's register of pledge operations (another module's list); not a table.
    /// </summary>
    public class MortgageOperationView : OperationView
    {
    }
}
