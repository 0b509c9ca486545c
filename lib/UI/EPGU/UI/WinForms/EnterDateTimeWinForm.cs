/*
 * Dialog that asks for a date and time. Two caption labels sit above a picker, with an OK button
 * at the bottom. OK stores the picker's value in EnteredDateTime, calls GetDateTimeMethod if one
 * is set and closes with OK. SetLimitDate caps the picker's value.
 */
using System;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Asks for a date and time, no later than the limit when one is set, and reports it through
    /// GetDateTimeMethod.
    /// </summary>
    public class EnterDateTimeWinForm : Form
    {
        private readonly Label _label = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 36 };
        private readonly Label _label2 = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 36 };
        private readonly DateTimePicker _picker = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly Button _ok = new Button { Text = "ОК", Dock = DockStyle.Bottom };

        public EnterDateTimeWinForm()
        {
            Text = "Ввод даты";
            Width = 360;
            Height = 200;
            StartPosition = FormStartPosition.CenterParent;
            // Top-docked controls added later sit higher, so the order on screen is _label,
            // _label2, then the picker.
            Controls.Add(_picker);
            Controls.Add(_label2);
            Controls.Add(_label);
            Controls.Add(_ok);
            _ok.Click += (s, e) =>
            {
                // Stored before the callback runs so the callback can read it; it stays null when
                // the dialog is closed without OK.
                EnteredDateTime = _picker.Value;
                if (GetDateTimeMethod != null)
                    GetDateTimeMethod();
                DialogResult = DialogResult.OK;
            };
        }

        public Action GetDateTimeMethod { get; set; }

        public DateTime? EnteredDateTime { get; private set; }

        public void SetLabelInfo(String text)
        {
            _label.Text = text;
        }

        public void SetLabel2Info(String text)
        {
            _label2.Text = text;
        }

        public void SetLimitDate(DateTime limit)
        {
            // The picker refuses later values from now on, and the current value is pulled back if
            // it already lies past the limit.
            _picker.MaxDate = limit;
            if (_picker.Value > limit)
                _picker.Value = limit;
        }
    }
}
