using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of a SNILS number.
    /// </summary>
    public class SnilsEdit : TextEdit
    {
    }
}
