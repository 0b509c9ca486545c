using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Gives the charge form of the payments module, to be opened on a new charge.
    /// </summary>
    public delegate IExecutableForm<GISGMPChargeView> OpenGISGMPChargeFormDelegate();
}
