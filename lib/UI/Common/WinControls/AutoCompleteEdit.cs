using System;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's text editor that offers the values entered before in fields of the same
    /// kind (AutoCompleteTypeCode).
    /// </summary>
    public class AutoCompleteEdit : ComboBoxEdit
    {
        public String AutoCompleteTypeCode { get; set; }
    }
}
