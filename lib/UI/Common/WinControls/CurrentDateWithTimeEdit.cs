/*
 * A DateEdit that edits the date with hours and minutes and offers the value again as a bindable
 * EditValueWithTime. ReadOnly passes straight through to Properties.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's date and time editor: EditValueWithTime keeps the time of day.
    /// </summary>
    public class CurrentDateWithTimeEdit : DateEdit
    {
        public CurrentDateWithTimeEdit()
        {
            Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            // Every EditValue change is forwarded as EditValueWithTimeChanged, so bindings to
            // EditValueWithTime see edits made in the editor.
            EditValueChanged += (s, e) => EditValueWithTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        [Bindable(true)]
        public Object EditValueWithTime
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        public event EventHandler EditValueWithTimeChanged;

        public Boolean ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }
    }
}
