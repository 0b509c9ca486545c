// Stand-in for DevExpress.XtraEditors.CheckEdit: a check box (or radio button) editor whose EditValue is a bool; check editors of one parent with the same RadioGroupIndex exclude each other.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private ButtonBase box;

        public CheckEdit()
        {
            EditValue = false;
            Size = new Size(75, 19);
            CreateBox();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public bool Checked
        {
            // Only a boolean true reads as checked here, and any other value reads as unchecked.
            // DevExpress compares EditValue with Properties.ValueChecked and ValueUnchecked, and
            // it can also show a grayed state.
            get { return EditValue is bool value && value; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        public event EventHandler CheckedChanged;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling != this && sibling is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.SetEditValueByUser(false);
                }
            }
        }

        protected override void OnPropertiesChanged()
        {
            bool wantRadio = Properties.CheckStyle == CheckStyles.Radio;
            if (box != null && (box is RadioButton) != wantRadio)
                CreateBox();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (box == null)
                return;
            box.Text = Properties.Caption;
            box.Enabled = Enabled;
            if (box is CheckBox checkBox)
                checkBox.Checked = Checked;
            else if (box is RadioButton radio)
                radio.Checked = Checked;
            base.UpdateDisplay();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (box != null)
                box.ForeColor = ForeColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box?.Focus();
        }

        private void CreateBox()
        {
            if (box != null)
            {
                Controls.Remove(box);
                box.Dispose();
            }
            if (Properties.CheckStyle == CheckStyles.Radio)
                box = new RadioButton { AutoCheck = false };
            else
                box = new CheckBox { AutoCheck = false };
            box.Dock = DockStyle.Fill;
            box.Click += (s, e) => Toggle();
            box.ForeColor = ForeColor;
            Controls.Add(box);
            UpdateDisplay();
        }

        private void Toggle()
        {
            if (IsReadOnly)
                return;
            bool value = box is RadioButton ? true : !Checked;
            SetEditValueByUser(value);
        }
    }
}
