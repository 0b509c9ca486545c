using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the list of pledgees of the dictionaries module, to pick one.
    /// </summary>
    public delegate IExecutableDataForm<MortgageCompany> OpenMortgageCompanyFormDelegate();
}
