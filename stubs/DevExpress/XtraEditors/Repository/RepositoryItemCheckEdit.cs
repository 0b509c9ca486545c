// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: caption, style and radio group of a check editor.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        private CheckStyles checkStyle;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public CheckStyles CheckStyle
        {
            get { return checkStyle; }
            set { checkStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Check editors of one parent with the same index (not -1) act as radio buttons.</summary>
        public int RadioGroupIndex { get; set; } = -1;
    }
}
