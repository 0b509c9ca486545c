// Stand-in for DevExpress.XtraEditors.SpinEdit: a numeric editor (EditValue is a decimal) that its arrows and the Up and Down keys step within its range; typed text is taken when the editor is left or Enter is pressed.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Up));
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Down));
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

        /// <summary>The arrows step the value, from the text typed before.</summary>
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if ((e.Button.Kind == ButtonPredefines.Up || e.Button.Kind == ButtonPredefines.Down) && !IsReadOnly)
            {
                CommitText();
                // The arrows and the Up and Down keys step by a fixed 1 here. DevExpress SpinEdit
                // steps by Properties.Increment.
                SetEditValueByUser(Clamp(Value + (e.Button.Kind == ButtonPredefines.Up ? 1m : -1m)));
            }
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
