namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Вид команды панели: an action on the list, or a legend entry (a colour with its text).
    /// </summary>
    public enum MyParentCommandType
    {
        ViewAction,
        ImageWithText,
        Singletone,
        None,
        Normal,
        Add,
        NewCommand,
        Button,
        CreateDialogCommand,
        DataForm,
        Generic,
        OperationReadOnly,
        Label,
        ToolbarItem,
        AllEnabled,
        Read,
        Help,
        Items,
        ChargeDataWinForm,
    }
}
