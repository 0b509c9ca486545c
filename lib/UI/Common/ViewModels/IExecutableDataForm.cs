using IS.GTNExpert.Platform.Core.Data.Enum;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A list form that can be opened as a page or to pick a record.
    /// </summary>
    public interface IExecutableDataForm<T>
    {
        void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecute = null, params object[] properties);
    }

    /// <summary>
    /// A list form that opens as a page.
    /// </summary>
    public interface IExecutableDataForm
    {
        void Execute();
    }
}
