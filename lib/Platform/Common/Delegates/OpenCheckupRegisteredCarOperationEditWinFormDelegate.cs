using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the form of the registration module's checkup operation of a registered machine.
    /// </summary>
    public delegate IExecutableForm<CheckupRegisteredCarOperation> OpenCheckupRegisteredCarOperationEditWinFormDelegate();
}
