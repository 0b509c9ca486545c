using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's form printing the checkup declaration of several machines.
    /// </summary>
    public delegate IExecutableForm<CheckupRegisteredCarOperation> OpenPrintDeclarationOnMoreCarWinFormDelegate();
}
