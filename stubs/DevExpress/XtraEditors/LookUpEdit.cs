// Stand-in for DevExpress.XtraEditors.LookUpEdit: a look-up editor whose drop-down lists the rows of its data source in the given columns.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override bool PopupWhenReadOnly
        {
            get { return Properties.AllowDropDownWhenReadOnly == Utils.DefaultBoolean.True; }
        }

        protected override Control CreatePopupControl()
        {
            RepositoryItemLookUpEdit p = Properties;
            List<string> fields = new List<string>();
            List<string> headers = new List<string>();
            foreach (LookUpColumnInfo column in p.Columns)
            {
                if (!column.Visible)
                    continue;
                fields.Add(column.FieldName);
                headers.Add(column.Caption);
            }
            // With no visible columns, this stub shows only the DisplayMember. DevExpress instead
            // builds columns for every field of the data source.
            if (fields.Count == 0)
            {
                fields.Add(p.DisplayMember);
                headers.Add(p.DisplayMember);
            }
            PopupListView list = new PopupListView(headers.ToArray(), p.ShowHeader, Width, Font);
            foreach (object row in p.GetRows())
            {
                string[] cells = new string[fields.Count];
                for (int i = 0; i < fields.Count; i++)
                    cells[i] = Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, fields[i]));
                object value = RepositoryItemLookUpEditBase.GetMemberValue(row, p.ValueMember);
                list.AddRow(cells, value, EditValue != null && Equals(value, EditValue));
            }
            list.FitSize(Width);
            list.ValueChosen += AcceptPopupValue;
            return list;
        }
    }
}
