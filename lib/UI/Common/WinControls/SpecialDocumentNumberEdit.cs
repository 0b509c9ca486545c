using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The editor of a special document's number.
    /// </summary>
    public class SpecialDocumentNumberEdit : TextEdit
    {
    }
}
