/*
 * Closes the generic edit form base over EPGUTechnicalEstimation as an abstract, non-generic
 * class.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public abstract class FakeEPGUTechnicalEstimationEditWinForm : AbstractEditWinForm<EPGUTechnicalEstimation>
    {
        /// <summary>
        /// Only runs the base's parameterless constructor.
        /// </summary>
        public FakeEPGUTechnicalEstimationEditWinForm()
        {
        }
    }
}
