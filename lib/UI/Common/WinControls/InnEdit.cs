using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The editor of an INN (ИНН) number.
    /// </summary>
    public class InnEdit : TextEdit
    {
    }
}
