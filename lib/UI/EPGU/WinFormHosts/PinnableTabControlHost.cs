using System.Windows.Forms.Integration;

namespace IS.GTNExpert.UI.EPGU.WinFormHosts
{
    /// <summary>
    /// A host of a WPF tab control in a WinForms form.
    /// </summary>
    public class PinnableTabControlHost : ElementHost
    {
    }
}
