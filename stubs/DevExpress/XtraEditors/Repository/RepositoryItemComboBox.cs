// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the items of a combo box editor.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public bool Sorted { get; set; }
    }
}
