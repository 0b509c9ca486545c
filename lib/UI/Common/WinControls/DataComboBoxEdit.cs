using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's combo box editor for data fields; the base of its auto-complete editor.
    /// </summary>
    public class DataComboBoxEdit : ComboBoxEdit
    {
    }
}
