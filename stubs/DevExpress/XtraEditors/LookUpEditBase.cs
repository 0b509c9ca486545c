// Stand-in for DevExpress.XtraEditors.LookUpEditBase: an editor whose EditValue is the value member of a row of its data source and which shows that row's display member.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        public new RepositoryItemLookUpEditBase Properties
        {
            get { return (RepositoryItemLookUpEditBase)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        protected override bool TextEditable
        {
            get { return false; }
        }

        protected override string FormatEditValue(object value)
        {
            if (value == null)
                return string.Empty;
            object display = Properties.GetDisplayValueByKeyValue(value);
            return display == null ? string.Empty : Convert.ToString(display);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && e.Control && !IsReadOnly)
            {
                SetEditValueByUser(null);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
