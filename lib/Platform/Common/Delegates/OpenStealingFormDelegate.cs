using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the stealing form of the stealing module.
    /// </summary>
    public delegate IExecutableForm<Stealing> OpenStealingFormDelegate();
}
