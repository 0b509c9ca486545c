using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's form of an operation changing a registered machine's data or documents.
    /// </summary>
    public delegate IExecutableForm<OperationView> OpenCarChangeFormDelegate();
}
