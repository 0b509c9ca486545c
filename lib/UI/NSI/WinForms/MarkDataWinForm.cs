using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Марки (a list of another module; see NSIHostForm).
    /// </summary>
    public class MarkDataWinForm : NSIHostForm<Mark>
    {
        public MarkDataWinForm()
            : base("Марки")
        {
        }
    }
}
