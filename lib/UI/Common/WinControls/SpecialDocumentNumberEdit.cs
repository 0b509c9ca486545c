using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of a document number (ПСМ, СВР).
    /// </summary>
    public class SpecialDocumentNumberEdit : TextEdit
    {
    }
}
