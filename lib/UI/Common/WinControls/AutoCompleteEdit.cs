using System;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// A text editor that offers the values entered before.
    /// </summary>
    public class AutoCompleteEdit : DataComboBoxEdit
    {
        /// <summary>
        /// The kind of values offered (surname, first name, who issued a document...).
        /// </summary>
        public String AutoCompleteTypeCode { get; set; }
    }
}
