using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of an INN (10 or 12 digits).
    /// </summary>
    public class InnEdit : TextEdit
    {
    }
}
