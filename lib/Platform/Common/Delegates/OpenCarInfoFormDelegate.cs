using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the vehicle card of the registration module.
    /// </summary>
    public delegate IExecutableForm<CarView> OpenCarInfoFormDelegate();
}
