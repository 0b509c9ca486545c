namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the register of operations of the registration module (a list form of OperationView).
    /// </summary>
    public delegate object OpenRegisterOperationDataWinFormDelegate();
}
