namespace IS.GTNExpert.Platform.Core.Data.Enum
{
    /// <summary>
    /// How an edit form is opened. The module names each mode in several ways; every name of
    /// one mode has the same value: Insert (a new record), Update (an existing record, editable),
    /// Read (an existing record, read-only).
    /// </summary>
    public enum ExecuteType
    {
        None = 0,
        Insert = 1,
        Add = Insert,
        Append = Insert,
        Create = Insert,
        New = Insert,
        FormAdd = Insert,
        Update = 2,
        Edit = Update,
        Modify = Update,
        Read = 3,
        View = Read,
        Show = Read,
        ReadOnly = Read,
        FormView = Read,
        Delete = 4,
        Select = 5,
    }
}
