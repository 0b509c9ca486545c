using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of a state registration mark (ГРЗ).
    /// </summary>
    public class GrzEdit : TextEdit
    {
    }
}
