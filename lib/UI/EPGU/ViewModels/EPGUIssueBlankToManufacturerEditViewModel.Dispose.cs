namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The end of an application's form: the polling of the registry answers stops with its unit
    /// of work.
    /// </summary>
    public partial class EPGUIssueBlankToManufacturerEditViewModel
    {
        public override void Dispose()
        {
            if (_timer != null)
                _timer.Dispose();
            base.Dispose();
        }
    }
}
