using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's register of checkups of machines of other inspectorates (a list form of TempRegistrationView).
    /// </summary>
    public delegate IExecutableDataForm<TempRegistrationView> OpenRegisterCheckupOtherInspectorateDataWinFormDelegate();
}
