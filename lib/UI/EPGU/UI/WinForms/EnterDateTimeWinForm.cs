using System;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Asks for a date and a time, no later than a limit date when one is set.
    /// </summary>
    public class EnterDateTimeWinForm : Form
    {
        private readonly Label _label = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly DateTimePicker _date = new DateTimePicker { Name = "dtDate", Dock = DockStyle.Top, Format = DateTimePickerFormat.Short };
        private readonly Label _label2 = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly DateTimePicker _time = new DateTimePicker { Name = "dtTime", Dock = DockStyle.Top, Format = DateTimePickerFormat.Time, ShowUpDown = true };

        public EnterDateTimeWinForm()
        {
            Text = "Ввод даты и времени";
            Width = 360;
            Height = 200;
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Name = "btnOk", Text = "ОК", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                EnteredDateTime = _date.Value.Date + _time.Value.TimeOfDay;
                if (GetDateTimeMethod != null)
                    GetDateTimeMethod();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(_time);
            Controls.Add(_label2);
            Controls.Add(_date);
            Controls.Add(_label);
            Controls.Add(ok);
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

        public void SetLimitDate(DateTime limitDate)
        {
            _date.MaxDate = limitDate;
        }
    }
}
