using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's form issuing transit numbers.
    /// </summary>
    public delegate IExecutableForm<OperationView> OpenTransitIssuanceEditWinFormDelegate();
}
