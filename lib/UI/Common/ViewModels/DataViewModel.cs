namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// The root of the view models a form can be given (AbstractEditWinForm.SetViewModel).
    /// </summary>
    public abstract class DataViewModel
    {
    }
}
