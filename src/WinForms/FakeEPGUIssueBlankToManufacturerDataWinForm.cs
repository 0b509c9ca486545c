/*
 * Abstract form base tied to EPGUIssueBlankToManufacturerView through AbstractDataWinForm; it adds
 * only an empty constructor.
 */
#region

using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinForms;

#endregion

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Заявка на изготовление бланков
    /// </summary>
    public abstract class FakeEPGUIssueBlankToManufacturerDataWinForm : AbstractDataWinForm<EPGUIssueBlankToManufacturerView>
    {
        /// <summary>
        /// The class is abstract, so only derived forms reach this constructor, and base
        /// construction runs first.
        /// </summary>
        public FakeEPGUIssueBlankToManufacturerDataWinForm()
        {

        }
    }
}
