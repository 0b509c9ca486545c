// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines: the kinds of editor buttons.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Combo,
        Plus,
        Minus,
        Redo,
        Undo,
        Delete,
        OK,
        Search,
        Clear,
        DropDown
    }
}
