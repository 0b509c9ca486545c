// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items a combo box editor offers.
using System.Collections;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Add(item);
        }

        public void AddRange(IEnumerable items)
        {
            foreach (object item in items)
                Add(item);
        }
    }
}
