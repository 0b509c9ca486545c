// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a text editor whose drop-down offers Properties.Items.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public ComboBoxEdit()
        {
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == System.ComponentModel.CollectionChangeAction.Add && e.Element is Binding binding)
                {
                    binding.Parse += ParseToNullable;
                    binding.Format += FormatNullIndex;
                }
            };
        }

        /// <summary>
        /// Mono's binding does not convert the index to a nullable number (a PaymentType of Int64?): the
        /// conversion threw on validation, and the form holding the editor then refused to close.
        /// </summary>
        private static void ParseToNullable(object sender, ConvertEventArgs e)
        {
            Type type = e.DesiredType == null ? null : Nullable.GetUnderlyingType(e.DesiredType);
            if (type != null && e.Value is IConvertible)
                e.Value = Convert.ChangeType(e.Value, type);
        }

        /// <summary>
        /// An index bound to an empty number selects no item (Mono's binding made it 0, showing the
        /// first item, as Пол «Ж», though nothing was stored).
        /// </summary>
        private static void FormatNullIndex(object sender, ConvertEventArgs e)
        {
            if (e.Value == null && e.DesiredType == typeof(int) && ((Binding)sender).PropertyName == "SelectedIndex")
                e.Value = -1;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            PopupListView list = new PopupListView(new[] { string.Empty }, false, Width, Font);
            foreach (object item in Properties.Items)
                list.AddRow(new[] { Properties.Mask.Format(item) }, item, Equals(item, EditValue));
            list.FitSize(Width);
            list.ValueChosen += AcceptPopupValue;
            return list;
        }
    }
}
