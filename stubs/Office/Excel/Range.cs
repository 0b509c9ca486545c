// Stand-in for Microsoft.Office.Interop.Excel.Range (Excel automation, a host program that is not
// rebuilt): a block of cells of a Worksheet, over ClosedXML, with the members the blanks call: a
// cell by its row and column (read or written), rows by "first:last", finding a text, the row and
// its height, copying and selecting for Worksheet.Paste, and the font.
using System;
using System.Collections;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range : IEnumerable
    {
        /// <summary>
        /// What Copy put aside and what Select chose, as Excel keeps them for a paste.
        /// </summary>
        internal static Range Copied;
        internal static Range Selected;

        private readonly Int32 _row1;
        private readonly Int32 _column1;
        private readonly Int32 _row2;
        private readonly Int32 _column2;
        private readonly Boolean _entireRows;

        public Range(Worksheet worksheet, Int32 row1, Int32 column1, Int32 row2, Int32 column2, Boolean entireRows)
        {
            Worksheet = worksheet;
            _row1 = row1;
            _column1 = column1;
            _row2 = row2;
            _column2 = column2;
            _entireRows = entireRows;
        }

        public Worksheet Worksheet { get; private set; }

        public Int32 Row
        {
            get { return _row1; }
        }

        public Int32 Column
        {
            get { return _column1; }
        }

        /// <summary>
        /// The cell at that row and column of the range (from 1); writing it writes the value.
        /// </summary>
        public dynamic this[Object row, Object column]
        {
            get { return Cell(row, column); }
            set
            {
                IXLCell cell = Worksheet.Sheet.Cell(Cell(row, column).Row, Cell(row, column).Column);
                if (value is String)
                    cell.SetValue((String)value);
                else
                    cell.Value = value;
            }
        }

        /// <summary>
        /// Rows of the range by their numbers: "1:45", or "7".
        /// </summary>
        public Range this[Object rows]
        {
            get
            {
                String[] parts = Convert.ToString(rows).Split(':');
                Int32 first = Int32.Parse(parts[0]);
                Int32 last = Int32.Parse(parts[parts.Length - 1]);
                return new Range(Worksheet, _row1 + first - 1, _column1, _row1 + last - 1, _column2, true);
            }
        }

        private Range Cell(Object row, Object column)
        {
            Int32 r = _row1 + Convert.ToInt32(row) - 1;
            Int32 c = _column1 + Convert.ToInt32(column) - 1;
            return new Range(Worksheet, r, c, r, c, false);
        }

        /// <summary>
        /// The part of the range that holds cells in use, or null when none does.
        /// </summary>
        internal IXLRange UsedPart()
        {
            IXLRange used = Worksheet.Sheet.RangeUsed(XLCellsUsedOptions.All);
            if (used == null)
                return null;
            Int32 row2 = Math.Min(_row2, used.RangeAddress.LastAddress.RowNumber);
            Int32 column2 = Math.Min(_column2, used.RangeAddress.LastAddress.ColumnNumber);
            if (row2 < _row1 || column2 < _column1)
                return null;
            return Worksheet.Sheet.Range(_row1, _column1, row2, column2);
        }

        /// <summary>
        /// The first cell (row by row) whose text holds what is sought, or null.
        /// </summary>
        public Range Find(Object What)
        {
            String what = Convert.ToString(What);
            IXLRange used = UsedPart();
            if (used == null)
                return null;
            foreach (IXLCell cell in used.CellsUsed())
            {
                if (cell.GetString().Contains(what))
                    return new Range(Worksheet, cell.Address.RowNumber, cell.Address.ColumnNumber, cell.Address.RowNumber, cell.Address.ColumnNumber, false);
            }
            return null;
        }

        /// <summary>
        /// The height of the first row; set, the height of every row of the range.
        /// </summary>
        public Double RowHeight
        {
            get { return Worksheet.Sheet.Row(_row1).Height; }
            set
            {
                for (Int32 row = _row1; row <= _row2; row++)
                    Worksheet.Sheet.Row(row).Height = value;
            }
        }

        /// <summary>
        /// A range of rows gives its rows, another range its cells row by row.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            if (_entireRows)
            {
                for (Int32 row = _row1; row <= _row2; row++)
                    yield return new Range(Worksheet, row, _column1, row, _column2, true);
                yield break;
            }
            for (Int32 row = _row1; row <= _row2; row++)
                for (Int32 column = _column1; column <= _column2; column++)
                    yield return new Range(Worksheet, row, column, row, column, false);
        }

        public void Copy()
        {
            Copied = this;
        }

        public void Select()
        {
            Selected = this;
        }

        public Font Font
        {
            get { return new Font(Worksheet.Sheet.Range(_row1, _column1, _row2, _column2).Style.Font); }
        }
    }
}
