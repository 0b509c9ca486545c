// Stand-in for Microsoft.Office.Interop.Excel.Worksheet (Excel automation, a host program that is
// not rebuilt): a sheet of a workbook that ExcelHelper opened with ClosedXML, with the members the
// blanks call: its cells, its rows, activation and pasting what was copied.
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        public Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
        }

        /// <summary>
        /// The ClosedXML sheet the workbook keeps.
        /// </summary>
        public IXLWorksheet Sheet { get; private set; }

        /// <summary>
        /// All the cells of the sheet; Cells[row, column] is one of them.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, false); }
        }

        /// <summary>
        /// The rows of the sheet; Rows["1:45"] is the rows from 1 to 45.
        /// </summary>
        public Range Rows
        {
            get { return new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, true); }
        }

        public void Activate()
        {
            Sheet.SetTabActive();
        }

        /// <summary>
        /// Pastes the range last copied at the range last selected (its first cell), with values,
        /// formats and merged cells.
        /// </summary>
        public void Paste()
        {
            Range source = Range.Copied;
            Range target = Range.Selected;
            if (source == null || target == null || target.Worksheet.Sheet != Sheet)
                return;
            IXLRange from = source.UsedPart();
            if (from == null)
                return;
            from.CopyTo(Sheet.Cell(target.Row, target.Column));
        }
    }
}
