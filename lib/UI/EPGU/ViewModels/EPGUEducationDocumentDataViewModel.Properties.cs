using System;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The row form of an education document works on the application's edit form: it gets that
    /// form's view model, which this list holds and which the row form reads as its one property.
    /// </summary>
    public partial class EPGUEducationDocumentDataViewModel
    {
        protected override Object[] EditFormProperties
        {
            get { return new Object[] { _ePGUCertificateIssueStatementEditViewModel }; }
        }
    }
}
