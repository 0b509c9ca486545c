// Stand-in for DevExpress.XtraEditors.Controls.CheckStyles: the check box look of a check editor.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles
    {
        Standard,
        Radio
    }
}
