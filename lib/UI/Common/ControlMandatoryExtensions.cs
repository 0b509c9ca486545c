using System.Windows.Forms;

namespace IS.GTNExpert.UI.Common
{
    /// <summary>
    /// The platform's mark of an editor whose field must be filled in, called on the editor.
    /// </summary>
    public static class ControlMandatoryExtensions
    {
        public static void SetMandatory(this Control control)
        {
            MdiManager.SetMandatory(control);
        }
    }
}
