namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// What runs after a form has saved or picked a record.
    /// </summary>
    public delegate void AfterExecuteAction<T>(T item);
}
