// Stand-in for DevExpress.XtraEditors.PanelControl: a bordered panel.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Unread here, unlike DevExpress, where it sets the panel's colours.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
