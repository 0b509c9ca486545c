// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo and LookUpColumnInfoCollection: the columns a look-up editor's drop-down list shows.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
            : this(string.Empty, string.Empty)
        {
        }

        public LookUpColumnInfo(string fieldName)
            : this(fieldName, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
            Visible = true;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption)
        {
            Width = width;
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
                Add(column);
        }
    }
}
