using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the register of pledge operations of the registration module (a list form of
    /// OperationView).
    /// </summary>
    public delegate IExecutableDataForm<OperationView> OpenRegisterMortgageOperationDataWinFormDelegate();
}
