using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the attraction deregistration operation form of the attractions module.
    /// </summary>
    public delegate IExecutableForm<AttractionDeregistrationOperation> OpenAttractionDeregistrationFormDelegate();
}
