using IS.GTNExpert.Platform.Core.Data.Enum;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// An edit form that can be opened on a record.
    /// </summary>
    public interface IExecutableForm<T>
    {
        void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> onAferExecute = null, params object[] param);
    }
}
