// Stand-in for DevExpress.XtraEditors.DateEdit: a date editor (EditValue is a DateTime or null) with a calendar drop-down; typed dates are taken when focus leaves.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override bool CommitsWhileTyping
        {
            get { return false; }
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is DateTime date))
                return base.FormatEditValue(value);
            string mask = Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(mask) && Properties.Mask.IsDateMask)
                return base.FormatEditValue(value);
            return date.ToString("d", CultureInfo.CurrentCulture);
        }

        protected override object ParseEditText(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            string mask = Properties.Mask.EditMask;
            DateTime date;
            if (!string.IsNullOrEmpty(mask) && DateTime.TryParseExact(text, mask, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return Clamp(date);
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return Clamp(date);
            return EditValue;
        }

        /// <summary>
        /// The drop-down is a WinForms MonthCalendar that only picks a single day. The DevExpress
        /// calendar popup also has its own Today and Clear buttons.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue != DateTime.MinValue)
                calendar.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue > Properties.MinValue)
                calendar.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime date && date >= calendar.MinDate && date <= calendar.MaxDate)
                calendar.SetDate(date);
            calendar.Size = calendar.PreferredSize;
            calendar.DateSelected += (s, e) => AcceptPopupValue(e.Start.Date);
            calendar.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    AcceptPopupValue(calendar.SelectionStart.Date);
            };
            return calendar;
        }

        private object Clamp(DateTime date)
        {
            if (Properties.MinValue != DateTime.MinValue && date < Properties.MinValue)
                return EditValue;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue > Properties.MinValue && date > Properties.MaxValue)
                return EditValue;
            return date;
        }
    }
}
