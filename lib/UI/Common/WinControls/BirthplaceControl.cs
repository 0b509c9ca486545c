using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// A birthplace: the value it holds ("country,region,district,city,village") shows as one line of its given parts, and its
    /// button opens the parts for editing (its close button empties it).
    /// </summary>
    public class BirthplaceControl : ButtonEdit
    {
        private static readonly String[] Captions = { "Страна", "Регион", "Район", "Город", "Населённый пункт" };
        private Object _value;

        public BirthplaceControl()
        {
            ButtonClick += (s, e) => EditBirthplace(e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close);
        }

        /// <summary>
        /// The value the control stands for; it shows as its text.
        /// </summary>
        [Bindable(true)]
        public Object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                EditValue = value == null ? null : String.Join(", ", value.ToString().Split(',').Select(x => x.Trim()).Where(x => x.Length > 0));
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// The line stays in sight where the form hides the text editor; it is typed only through the button.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (TextBox != null)
                TextBox.Visible = true;
        }

        private void EditBirthplace(Boolean clear)
        {
            if (Properties.ReadOnly || IsReadOnly || DataBindings["Value"] == null)
                return;
            if (clear)
                Value = null;
            else
            {
                String[] parts = (Convert.ToString(_value) ?? "").Split(',');
                using (Form dialog = new Form { Text = "Место рождения", Width = 420, Height = 80 + Captions.Length * 28, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
                {
                    TextBox[] boxes = new TextBox[Captions.Length];
                    for (Int32 i = 0; i < Captions.Length; i++)
                    {
                        dialog.Controls.Add(new Label { Text = Captions[i], Left = 10, Top = 12 + i * 28, Width = 120 });
                        boxes[i] = new TextBox { Name = "Part" + i, Left = 135, Top = 10 + i * 28, Width = 255, Text = i < parts.Length ? parts[i].Trim() : "" };
                        dialog.Controls.Add(boxes[i]);
                    }
                    Button ok = new Button { Text = "OK", Left = 315, Top = 14 + Captions.Length * 28, DialogResult = DialogResult.OK };
                    dialog.Controls.Add(ok);
                    dialog.AcceptButton = ok;
                    if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                        return;
                    Value = String.Join(",", boxes.Select(x => x.Text.Replace(",", " ").Trim()));
                }
            }
            foreach (Binding binding in DataBindings.Cast<Binding>().Where(b => b.PropertyName == "Value"))
                binding.WriteValue();
        }
    }
}
