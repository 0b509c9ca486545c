using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Adds no members; exists only to bind the base form to EPGUPretentionComissionView.
    /// </summary>
    public class FakeEPGUPretentionComissionDataWinForm
        : AbstractDataWinForm<EPGUPretentionComissionView> { }
}
