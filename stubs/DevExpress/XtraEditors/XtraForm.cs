// Stand-in for DevExpress.XtraEditors.XtraForm: a form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
