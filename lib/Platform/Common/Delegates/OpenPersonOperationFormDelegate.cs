using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the owners module's form of an owner with its operations (opened on a page of PersonOperationPage).
    /// </summary>
    public delegate IExecutableForm<PersonView> OpenPersonOperationFormDelegate();
}
