// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase: the list a look-up editor picks from (data source, display and value members).
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList)
                    oldList.ListChanged -= DataSourceListChanged;
                dataSource = value;
                if (dataSource is IBindingList newList)
                    newList.ListChanged += DataSourceListChanged;
                OnPropertiesChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        /// <summary>The rows of the data source.</summary>
        public IList GetRows()
        {
            if (dataSource == null)
                return new object[0];
            object list = dataSource is IListSource listSource ? listSource.GetList() : dataSource;
            return list as IList ?? new object[0];
        }

        /// <summary>The value of a member of a row; the row itself when the member is empty.</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property?.GetValue(row);
        }

        /// <summary>The row whose value member equals the key, or null.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull)
                return null;
            foreach (object row in GetRows())
            {
                if (KeysEqual(GetMemberValue(row, valueMember), keyValue))
                    return row;
            }
            return null;
        }

        /// <summary>The display text of the row whose value member equals the key.</summary>
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetRowByKeyValue(keyValue);
            return row == null ? null : GetMemberValue(row, displayMember);
        }

        private static bool KeysEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            if (a.Equals(b))
                return true;
            // Keys of different types match here when their invariant text is the same: an Int32 5
            // finds a row whose key is the Int64 5. The DevExpress look-up needs the EditValue and
            // the value member to be of one type, and otherwise finds no row.
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertiesChanged();
        }
    }
}
