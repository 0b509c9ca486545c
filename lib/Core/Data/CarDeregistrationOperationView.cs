namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A row of the registration module's register of deregistration operations (another module's list); not a table.
    /// </summary>
    public class CarDeregistrationOperationView : OperationView
    {
    }
}
