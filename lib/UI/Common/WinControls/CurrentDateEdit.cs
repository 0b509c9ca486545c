using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's date editor for data fields.
    /// </summary>
    public class CurrentDateEdit : DateEdit
    {
    }
}
