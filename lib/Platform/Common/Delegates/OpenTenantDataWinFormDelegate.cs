using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the dictionary of attraction tenants of the attractions module.
    /// </summary>
    public delegate IExecutableDataForm<Tenant> OpenTenantDataWinFormDelegate();
}
