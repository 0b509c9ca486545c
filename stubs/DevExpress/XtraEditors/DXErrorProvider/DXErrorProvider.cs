// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider: shows an error icon and text beside a control (System.Windows.Forms.ErrorProvider).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
            : base(container)
        {
        }
    }
}
