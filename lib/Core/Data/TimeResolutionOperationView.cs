namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the register of the operations issuing time resolutions (another module's list); not a table.
    /// </summary>
    public class TimeResolutionOperationView : OperationView
    {
    }
}
