using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The editor of an OGRN (ОГРН) number.
    /// </summary>
    public class OgrnEdit : TextEdit
    {
    }
}
