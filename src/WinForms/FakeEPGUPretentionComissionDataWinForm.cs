/*
 * Closes the generic data form over EPGUPretentionComissionView as a non-generic abstract class,
 * adding no members.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUPretentionComissionDataWinForm
        : AbstractDataWinForm<EPGUPretentionComissionView> { }
}
