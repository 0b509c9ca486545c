// Stand-in for DevExpress.XtraEditors.PanelControl: a bordered panel.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
