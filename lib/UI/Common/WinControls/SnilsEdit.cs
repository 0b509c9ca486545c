using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The editor of a SNILS (СНИЛС) number.
    /// </summary>
    public class SnilsEdit : TextEdit
    {
    }
}
