using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the attraction registration operation form of the attractions module.
    /// </summary>
    public delegate IExecutableForm<AttractionOperation> OpenAttractionRegistrationFormDelegate();
}
