using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the dictionary of attraction suppliers of the attractions module.
    /// </summary>
    public delegate IExecutableDataForm<AttractionSupplier> OpenAttractionSupplierDataWinFormDelegate();
}
