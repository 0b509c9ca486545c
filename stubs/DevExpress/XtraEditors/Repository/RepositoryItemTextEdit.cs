// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: text editor settings (mask, length, casing, null text).
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private CharacterCasing characterCasing = CharacterCasing.Normal;
        private string nullText = string.Empty;

        public MaskProperties Mask { get; } = new MaskProperties();

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }
}
