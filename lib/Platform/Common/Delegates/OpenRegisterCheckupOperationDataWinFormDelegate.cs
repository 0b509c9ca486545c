using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's register of checkup operations (a list form of CheckupOperationView).
    /// </summary>
    public delegate IExecutableDataForm<CheckupOperationView> OpenRegisterCheckupOperationDataWinFormDelegate();
}
