using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's form of a temporary registration operation.
    /// </summary>
    public delegate IExecutableForm<OperationView> OpenCarTempRegistrationFormDelegate();
}
