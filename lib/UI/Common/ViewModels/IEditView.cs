namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A form that edits one record.
    /// </summary>
    public interface IEditView : IView
    {
    }
}
