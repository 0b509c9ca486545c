using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's editor of a document series (ПСМ, СВР).
    /// </summary>
    public class SpecialDocumentSerieEdit : TextEdit
    {
    }
}
