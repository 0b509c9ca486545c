using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of an OGRN (13 or 15 digits).
    /// </summary>
    public class OgrnEdit : TextEdit
    {
    }
}
