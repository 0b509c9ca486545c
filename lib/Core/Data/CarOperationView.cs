namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the registration module's register of car operations (another module's list); not a table.
    /// </summary>
    public class CarOperationView : OperationView
    {
    }
}
