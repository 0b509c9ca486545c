using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of an OSAGO policy number.
    /// </summary>
    public class OsagoNumberEdit : TextEdit
    {
    }
}
