using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the registration module's form of the checkup of an owner's group of machines.
    /// </summary>
    public delegate IExecutableForm<CarView> OpenCheckupOnGroupCarDataWinFormDelegate();
}
