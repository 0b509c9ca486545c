using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's date editor (empty until a date is entered).
    /// </summary>
    public class CurrentDateEdit : DateEdit
    {
    }
}
