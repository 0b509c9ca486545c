using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Microsoft.Office.Interop.Excel;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// The tags (&lt;#name&gt;) of a page of an Excel blank's template and where they stand: the
    /// page is read once, then the values are written at the tags' places on Worksheet, moved down
    /// by the line shift (the first row of the page copy being filled).
    /// </summary>
    public class TagCellList
    {
        /// <summary>
        /// A tag's cell on the template page and the text the cell held there.
        /// </summary>
        private class TagCell
        {
            public Int32 Row;
            public Int32 Column;
            public String Text;
        }

        private static readonly Regex TagPattern = new Regex("<#[^>]+>");

        private readonly Worksheet _template;
        private readonly Dictionary<String, List<TagCell>> _tags = new Dictionary<String, List<TagCell>>();
        private Int32 _lineShift = 1;

        public TagCellList(Worksheet worksheet)
        {
            _template = worksheet;
            Worksheet = worksheet;
        }

        /// <summary>
        /// The sheet the values are written to.
        /// </summary>
        public Worksheet Worksheet { get; set; }

        /// <summary>
        /// Reads the tags of the page: the rows above the row of endTag (all rows when the sheet
        /// has no such tag), from the row of startTag on (from the first row when it is empty or
        /// not there). The page tags themselves are not kept.
        /// </summary>
        public void FillTagList(String endTag, String startTag)
        {
            _tags.Clear();
            IXLRange used = _template.Sheet.RangeUsed(XLCellsUsedOptions.All);
            if (used == null)
                return;
            Range end = String.IsNullOrEmpty(endTag) ? null : _template.Cells.Find(endTag);
            Range start = String.IsNullOrEmpty(startTag) ? null : _template.Cells.Find(startTag);
            Int32 firstRow = start != null ? start.Row : 1;
            Int32 lastRow = end != null ? end.Row - 1 : used.RangeAddress.LastAddress.RowNumber;
            foreach (IXLCell cell in used.CellsUsed())
            {
                Int32 row = cell.Address.RowNumber;
                if (row < firstRow || row > lastRow)
                    continue;
                String text = cell.GetString();
                foreach (Match match in TagPattern.Matches(text))
                {
                    if (match.Value == endTag || match.Value == startTag)
                        continue;
                    List<TagCell> cells;
                    if (!_tags.TryGetValue(match.Value, out cells))
                        _tags[match.Value] = cells = new List<TagCell>();
                    cells.Add(new TagCell { Row = row, Column = cell.Address.ColumnNumber, Text = text });
                }
            }
        }

        /// <summary>
        /// The row of the sheet where the first row of the page stands.
        /// </summary>
        public void SetLineShift(Int32 lineShift)
        {
            _lineShift = lineShift;
        }

        private IXLCell Target(TagCell tag)
        {
            return Worksheet.Sheet.Cell(tag.Row + _lineShift - 1, tag.Column);
        }

        /// <summary>
        /// Writes the value where the tag stands: a cell holding only the tag takes the value, a
        /// cell holding more text takes its text with the tag replaced. A tag the page lacks is
        /// passed over.
        /// </summary>
        public void WriteAtTagFromList(String tag, Object value)
        {
            List<TagCell> cells;
            if (!_tags.TryGetValue(tag, out cells))
                return;
            foreach (TagCell tagCell in cells)
            {
                IXLCell cell = Target(tagCell);
                if (tagCell.Text == tag)
                {
                    if (value == null || value is String)
                        cell.SetValue(value == null ? String.Empty : (String)value);
                    else
                        cell.Value = value;
                }
                else
                {
                    String text = cell.GetString();
                    cell.SetValue((text.Contains(tag) ? text : tagCell.Text).Replace(tag, Convert.ToString(value)));
                }
            }
        }

        /// <summary>
        /// Sets the font of the tag's cell so that the text fits the width (in pixels): the size
        /// goes down from size to no less than minSize while the text is wider.
        /// </summary>
        public void SetCellFont(String tag, String text, String fontName, Int32 width, Int32 size, Int32 minSize)
        {
            List<TagCell> cells;
            if (!_tags.TryGetValue(tag, out cells))
                return;
            Int32 fontSize = size;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                while (fontSize > minSize && !String.IsNullOrEmpty(text))
                {
                    using (System.Drawing.Font font = new System.Drawing.Font(fontName, fontSize, GraphicsUnit.Point))
                    {
                        if (graphics.MeasureString(text, font).Width <= width)
                            break;
                    }
                    fontSize--;
                }
            }
            foreach (TagCell tagCell in cells)
            {
                IXLCell cell = Target(tagCell);
                cell.Style.Font.FontName = fontName;
                cell.Style.Font.FontSize = fontSize;
            }
        }
    }
}
