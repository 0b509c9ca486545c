using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the charge form of the GIS GMP module.
    /// </summary>
    public delegate IExecutableForm<GISGMPChargeView> OpenGISGMPChargeFormDelegate();
}
