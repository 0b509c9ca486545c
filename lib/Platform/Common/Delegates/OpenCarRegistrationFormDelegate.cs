using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's form of a registration operation of a machine.
    /// </summary>
    public delegate IExecutableForm<OperationView> OpenCarRegistrationFormDelegate();
}
