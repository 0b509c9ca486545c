namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A list form; its EditForm opens the records of the list.
    /// </summary>
    public interface IDataView<T> : IView
    {
        IExecutableForm<T> EditForm { get; }
    }
}
