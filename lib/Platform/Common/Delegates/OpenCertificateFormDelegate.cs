using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the certificate operation form of the certificates module.
    /// </summary>
    public delegate IExecutableForm<CommonCertificateOperation> OpenCertificateFormDelegate();
}
