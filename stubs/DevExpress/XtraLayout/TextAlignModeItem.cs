// Stand-in for DevExpress.XtraLayout.TextAlignModeItem: how a layout item sizes its caption.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }
}
