using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's register of deregistration operations.
    /// </summary>
    public delegate IExecutableDataForm<OperationView> OpenRegisterCarDeregistrationOperationDataWinFormDelegate();
}
