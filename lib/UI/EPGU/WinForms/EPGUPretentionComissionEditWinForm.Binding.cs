using System;
using DevExpress.XtraTab;
using IS.GTNExpert.UI.Common.WinControls;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// What BindComponents and SetActiveTab name beside the designer's controls: the tabs opened
    /// by name, the line about removed masks and the parent violation.
    /// </summary>
    public partial class EPGUPretentionComissionEditWinForm
    {
        private XtraTabPage tabPageGKFHPosition;
        private XtraTabPage tabPage_GKFH;
        private XtraTabPage xtraTabPageEmpoweredPerson;
        private XtraTabPage tabPageMortgageeEmpowered;
        private XtraTabPage tabPageOtherInformation;
        private XtraTabPage xtraTabPageVehicle;
        private readonly MessageControl messageControlMask = new MessageControl();
        private Object _parentAdministrativeViolation;

        private void SetParentAdministrativeViolation(Object violation)
        {
            _parentAdministrativeViolation = violation;
        }
    }
}
