using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's look-up editor of a dictionary value.
    /// </summary>
    public class DataLookUpEdit : LookUpEdit
    {
    }
}
