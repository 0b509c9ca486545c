// Stands in for Xceed.Wpf.Toolkit.MaskedTextBox: a text box whose Value is its text converted
// to ValueDataType (e.g. a date typed as "31.12.2020"); Mask is kept for the caller.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class MaskedTextBox : TextBox
    {
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(String), typeof(MaskedTextBox));

        public static readonly DependencyProperty ValueDataTypeProperty =
            DependencyProperty.Register("ValueDataType", typeof(Type), typeof(MaskedTextBox));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(Object), typeof(MaskedTextBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        private Boolean _updating;

        /// <summary>
        /// Mask is only stored and does not limit input, unlike Xceed's control.
        /// </summary>
        public String Mask
        {
            get { return (String)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public Type ValueDataType
        {
            get { return (Type)GetValue(ValueDataTypeProperty); }
            set { SetValue(ValueDataTypeProperty, value); }
        }

        public Object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox box = (MaskedTextBox)d;
            if (box._updating)
                return;
            box._updating = true;
            box.Text = e.NewValue is DateTime ? ((DateTime)e.NewValue).ToString("dd.MM.yyyy") : Convert.ToString(e.NewValue);
            box._updating = false;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (_updating)
                return;
            _updating = true;
            Object value = null;
            if (ValueDataType == typeof(DateTime))
            {
                DateTime date;
                // Dates are always read and written as dd.MM.yyyy, whatever the Mask or culture.
                if (DateTime.TryParseExact(Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    value = date;
            }
            else if (!String.IsNullOrEmpty(Text))
            {
                value = ValueDataType == null ? Text : Convert.ChangeType(Text, ValueDataType, CultureInfo.CurrentCulture);
            }
            Value = value;
            _updating = false;
        }
    }
}
