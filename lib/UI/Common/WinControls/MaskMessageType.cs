namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// What MessageControl tells about the masks of a form's fields.
    /// </summary>
    public enum MaskMessageType
    {
        None,
        MaskRemoved,
    }
}
