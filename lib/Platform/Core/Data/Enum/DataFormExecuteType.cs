namespace IS.GTNExpert.Platform.Core.Data.Enum
{
    /// <summary>
    /// How a list form is opened: as a page of its own, or as a dialog to pick a record.
    /// </summary>
    public enum DataFormExecuteType
    {
        None = 0,
        Page = 1,
        List = Page,
        Show = Page,
        View = Page,
        Select = 2,
        SelectData = Select,
        Selection = Select,
    }
}
