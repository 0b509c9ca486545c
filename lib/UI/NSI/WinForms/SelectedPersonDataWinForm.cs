using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.NSI.WinForms
{
    /// <summary>
    /// Владельцы (a list of another module; see NSIHostForm).
    /// </summary>
    public class SelectedPersonDataWinForm : NSIHostForm<PersonView>
    {
        public SelectedPersonDataWinForm()
            : base("Владельцы")
        {
        }
    }
}
