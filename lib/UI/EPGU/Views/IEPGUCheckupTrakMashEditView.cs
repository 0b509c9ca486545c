using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Edit form of a tractor driver's licence of a checkup application.
    /// </summary>
    public interface IEPGUCheckupTrakMashEditView : IEditView
    {
    }
}
