// Stand-in for DevExpress.XtraEditors.IStyleController: the object (a layout control) whose look an editor follows.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
