using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the register of operations of the registration module (a list form of OperationView).
    /// </summary>
    public delegate IExecutableDataForm<OperationView> OpenRegisterOperationDataWinFormDelegate();
}
