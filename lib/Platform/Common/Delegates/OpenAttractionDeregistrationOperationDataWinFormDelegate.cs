using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the register of attraction deregistration operations of the attractions module.
    /// </summary>
    public delegate IExecutableDataForm<AttractionDeregistrationOperationView> OpenAttractionDeregistrationOperationDataWinFormDelegate();
}
