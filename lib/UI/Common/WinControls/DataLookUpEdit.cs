using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's look-up editor for data fields.
    /// </summary>
    public class DataLookUpEdit : LookUpEdit
    {
    }
}
