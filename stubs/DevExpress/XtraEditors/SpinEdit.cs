// Stand-in for DevExpress.XtraEditors.SpinEdit: a numeric editor (EditValue is a decimal) that the Up and Down keys step within its range.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = Clamp(value); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override bool CommitsWhileTyping
        {
            get { return false; }
        }

        protected override object ParseEditText(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            decimal value;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return EditValue;
            if (!Properties.IsFloatValue)
                value = Math.Round(value);
            return Clamp(value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !IsReadOnly)
            {
                SetEditValueByUser(Clamp(Value + (e.KeyCode == Keys.Up ? 1m : -1m)));
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        private decimal Clamp(decimal value)
        {
            RepositoryItemSpinEdit p = Properties;
            if (p.MaxValue > p.MinValue)
                value = Math.Min(Math.Max(value, p.MinValue), p.MaxValue);
            return value;
        }
    }
}
