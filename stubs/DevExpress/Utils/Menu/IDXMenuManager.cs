// Stand-in for DevExpress.Utils.Menu.IDXMenuManager: the menu manager an editor is given (the bar manager of its form).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
