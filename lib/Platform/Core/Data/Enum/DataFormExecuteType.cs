namespace IS.GTNExpert.Platform.Core.Data.Enum
{
    /// <summary>
    /// How a list form is opened: as a page of its own, or as a dialog to pick a record; the
    /// other names are modes of their own.
    /// </summary>
    public enum DataFormExecuteType
    {
        None = 0,
        Page = 1,
        List = Page,
        Show = Page,
        View = Page,
        Read = Page,
        Select = 2,
        SelectData = Select,
        Selection = Select,
        Selected = Select,
        DataSelect = Select,
        General = 3,
        Add = 4,
        AddBinded = 5,
        AddOrSelectExist = 6,
        Attach = 7,
        AttachData = 8,
        Create = 9,
        Dialog = 10,
        Edit = 11,
        EditDialog = 12,
        Independed = 13,
        Information = 14,
        Master = 15,
        Modal = 16,
        MultipleSelection = 17,
        New = 18,
        Search = 19,
        Simple = 20,
        Singletone = 21,
        Update = 22,
    }
}
