// Stand-in for DevExpress.XtraEditors.Mask.MaskType and AutoCompleteType.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }

    public enum AutoCompleteType
    {
        Default,
        None,
        Strong,
        Optimistic
    }
}
