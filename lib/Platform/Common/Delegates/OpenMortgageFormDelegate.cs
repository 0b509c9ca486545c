using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the pledge operation form of the registration module.
    /// </summary>
    public delegate IExecutableForm<MortgageOperation> OpenMortgageFormDelegate();
}
