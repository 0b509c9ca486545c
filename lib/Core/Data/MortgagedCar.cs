namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Машина в залоге по операции регистрации залога (registration module).
    /// </summary>
    public class MortgagedCar
    {
        public CarOperation CarOperation { get; set; }
    }
}
