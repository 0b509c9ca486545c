using System;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's date and time editor.
    /// </summary>
    public class CurrentDateWithTimeEdit : DateEdit
    {
        /// <summary>
        /// The value with its time of day.
        /// </summary>
        public Object EditValueWithTime
        {
            get { return EditValue; }
            set { EditValue = value; }
        }
    }
}
