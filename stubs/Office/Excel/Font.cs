// Stand-in for Microsoft.Office.Interop.Excel.Font (Excel automation): the font of a Range, over
// the ClosedXML style of its cells; only the strike-through the blanks set.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        private readonly IXLFont _font;

        public Font(IXLFont font)
        {
            _font = font;
        }

        public Boolean Strikethrough
        {
            get { return _font.Strikethrough; }
            set { _font.Strikethrough = value; }
        }
    }
}
