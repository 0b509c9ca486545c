using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the register of certificate issue operations of the certificates module.
    /// </summary>
    public delegate IExecutableDataForm<OperationView> OpenRegisterCertificateDataWinFormDelegate();
}
