using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// An address: it shows as one line, and its button opens the address's parts for editing.
    /// The value is an Address, or the line itself where the bound property is a string.
    /// </summary>
    public class AddressControl : ButtonEdit
    {
        private static readonly String[] Parts = { "ZipCode", "RegionName", "RegionDistrict", "City", "Village", "Street", "HouseNumber", "Building", "ApartmentNumber" };
        private static readonly String[] Captions = { "Индекс", "Регион", "Район", "Город", "Населённый пункт", "Улица", "Дом", "Корпус", "Квартира" };
        private Object _value;

        public AddressControl()
        {
            ButtonClick += (s, e) => EditAddress();
        }

        public Boolean IsEPGU { get; set; }

        /// <summary>
        /// The address of an object (not of a person's residence).
        /// </summary>
        public Boolean IsObject { get; set; }

        public Boolean IsPersonAddress { get; set; }

        [Bindable(true)]
        public Object Value
        {
            get { return _value; }
            set
            {
                // A binding gives DBNull for an empty property; kept, it would go back to a String
                // property, fail, and cancel the form's closing.
                if (value is DBNull)
                    value = null;
                _value = value;
                Address address = value as Address;
                EditValue = address != null ? address.FullAddress : value == null ? null : value.ToString();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// The address line stays in sight where the form hides the text editor; it is typed only
        /// through the button.
        /// </summary>
        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (TextBox != null)
                TextBox.Visible = true;
        }

        private void EditAddress()
        {
            if (Properties.ReadOnly || IsReadOnly)
                return;
            Address address = _value as Address;
            Address edited = new Address();
            if (address != null)
            {
                foreach (String part in Parts)
                    typeof(Address).GetProperty(part).SetValue(edited, typeof(Address).GetProperty(part).GetValue(address, null), null);
            }
            else if (_value != null)
            {
                edited.RegionName = _value.ToString();
            }
            using (Form dialog = new Form { Text = "Адрес", Width = 420, Height = 80 + Parts.Length * 28, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox[] boxes = new TextBox[Parts.Length];
                for (Int32 i = 0; i < Parts.Length; i++)
                {
                    dialog.Controls.Add(new Label { Text = Captions[i], Left = 10, Top = 12 + i * 28, Width = 120 });
                    boxes[i] = new TextBox { Name = Parts[i], Left = 135, Top = 10 + i * 28, Width = 255, Text = (String)typeof(Address).GetProperty(Parts[i]).GetValue(edited, null) };
                    dialog.Controls.Add(boxes[i]);
                }
                Button ok = new Button { Text = "OK", Left = 315, Top = 14 + Parts.Length * 28, DialogResult = DialogResult.OK };
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                for (Int32 i = 0; i < Parts.Length; i++)
                    typeof(Address).GetProperty(Parts[i]).SetValue(edited, String.IsNullOrWhiteSpace(boxes[i].Text) ? null : boxes[i].Text.Trim(), null);
            }
            Value = BoundToText() ? (Object)edited.FullAddress : edited;
            foreach (Binding binding in DataBindings.Cast<Binding>().Where(b => b.PropertyName == "Value"))
                binding.WriteValue();
        }

        /// <summary>
        /// Whether the property the value is bound to holds the address as text.
        /// </summary>
        private Boolean BoundToText()
        {
            if (_value != null)
                return _value is String;
            Binding binding = DataBindings["Value"];
            if (binding == null || binding.BindingManagerBase == null)
                return false;
            PropertyDescriptor property = binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, true);
            return property != null && property.PropertyType == typeof(String);
        }
    }
}
