using System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The machine form works on the pledge application's edit form: it gets that form's view
    /// model first, then the application's id and this list's view, as its three properties.
    /// </summary>
    public partial class EPGUMortgagedCarDataViewModel
    {
        protected override Object[] EditFormProperties
        {
            get { return new Object[] { _ePGUMortgageStatementEditViewModel, _regId, _view }; }
        }
    }
}
