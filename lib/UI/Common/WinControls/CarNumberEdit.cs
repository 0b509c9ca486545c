using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of a registration plate number.
    /// </summary>
    public class CarNumberEdit : ButtonEdit
    {
    }
}
