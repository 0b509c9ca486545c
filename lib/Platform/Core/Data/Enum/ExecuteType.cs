namespace IS.GTNExpert.Platform.Core.Data.Enum
{
    /// <summary>
    /// How an edit form is opened. The module names some modes in several ways; every name of
    /// one mode has the same value: Insert (a new record), Update (an existing record, editable),
    /// Read (an existing record, read-only). The other names are modes of their own.
    /// </summary>
    public enum ExecuteType
    {
        None = 0,
        Insert = 1,
        Add = Insert,
        Append = Insert,
        Create = Insert,
        Ecreat = Insert,
        New = Insert,
        FormAdd = Insert,
        Update = 2,
        Edit = Update,
        Ecit = Update,
        Modify = Update,
        Read = 3,
        View = Read,
        VIEW = Read,
        Show = Read,
        ReadOnly = Read,
        FormView = Read,
        Delete = 4,
        Select = 5,
        General = 6,
        FormWizard = 7,
        CreateCopy = 8,
        UpdateCard = 9,
        CreateFromStatement = 10,
        CreateChildren = 11,
        Confirm = 12,
        AddFromEPGU = 13,
        UpdateCopy = 14,
        SMEV = 15,
        Proccess = 16,
        NewFromStatement = 17,
        Einc = 18,
        DataList = 19,
        CreateOnBasis = 20,
        Command = 21,
        AddFromStatement = 22,
        Command_Execute = 23,
    }
}
