using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's text editor for data fields.
    /// </summary>
    public class DataTextEdit : TextEdit
    {
    }
}
