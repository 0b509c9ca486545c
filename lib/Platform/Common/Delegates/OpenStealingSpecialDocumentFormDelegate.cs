using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the stealing module's form of a special document (signs of a wanted machine).
    /// </summary>
    public delegate IExecutableForm<StealingSpecialDocument> OpenStealingSpecialDocumentFormDelegate();
}
