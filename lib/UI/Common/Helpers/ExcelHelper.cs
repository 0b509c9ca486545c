using System;
using System.Diagnostics;
using System.IO;
using ClosedXML.Excel;
using Microsoft.Office.Interop.Excel;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// Fills the Excel report templates: a template (a workbook shipped in "Отчёты" beside the
    /// program) is opened with ClosedXML, its cells are written, and ReleaseExcel saves the
    /// workbook as a file of its own and opens it.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// What stands for the Excel application: the reference style the reports read and put back.
        /// </summary>
        private class ExcelApplication : Microsoft.Office.Interop.Excel.Application
        {
            public XlReferenceStyle ReferenceStyle { get; set; } = XlReferenceStyle.xlA1;
        }

        /// <summary>
        /// A workbook opened from a template.
        /// </summary>
        private class ExcelWorkbook
        {
            public XLWorkbook Workbook;
            public String TemplateName;
        }

        /// <summary>
        /// Run without a user (no file is opened; messages say less).
        /// </summary>
        public static Boolean IsService { get; set; }

        /// <summary>
        /// Whether a saved report is opened with the program the system has for it.
        /// </summary>
        public static Boolean OpenSavedReports { get; set; } = true;

        public static String TemplatesFolder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Отчёты");

        /// <summary>
        /// Where the made reports are saved.
        /// </summary>
        public static String ReportsFolder { get; set; } = Path.Combine(Path.GetTempPath(), "GTNExpert", "Отчёты");

        /// <summary>
        /// The file of the last report saved.
        /// </summary>
        public static String LastReportFile { get; private set; }

        public static Object OpenWorkbook()
        {
            return new ExcelApplication();
        }

        /// <summary>
        /// The workbook of the template of that name; null when the template is not there.
        /// </summary>
        public static Object GetXlc(String templateName, ref Object excelApp)
        {
            if (excelApp == null)
                excelApp = OpenWorkbook();
            String file = Path.Combine(TemplatesFolder, templateName);
            if (!File.Exists(file))
                return null;
            return new ExcelWorkbook { Workbook = new XLWorkbook(file), TemplateName = templateName };
        }

        /// <summary>
        /// The sheet of that number (from 1) of the workbook.
        /// </summary>
        public static Object GetSheet(Object template, Int32 index)
        {
            return new Worksheet(((ExcelWorkbook)template).Workbook.Worksheet(index));
        }

        private static IXLWorksheet Sheet(Object sheet)
        {
            return ((Worksheet)sheet).Sheet;
        }

        public static void SetCell(Object sheet, Int32 row, Int32 column, String value)
        {
            Put(Sheet(sheet).Cell(row, column), value);
        }

        public static void SetObjCell(Object sheet, Int32 row, Int32 column, Object value)
        {
            Put(Sheet(sheet).Cell(row, column), value);
        }

        /// <summary>
        /// Text stays text (a number or date in it is not converted); other values keep their type.
        /// </summary>
        private static void Put(IXLCell cell, Object value)
        {
            if (value is String)
                cell.SetValue((String)value);
            else
                cell.Value = value;
        }

        /// <summary>
        /// Writes the values into the block of cells from (row1, column1) to (row2, column2).
        /// </summary>
        public static void SetCellValues(Object sheet, Int32 row1, Int32 column1, Int32 row2, Int32 column2, Object[,] values)
        {
            for (Int32 row = row1; row <= row2; row++)
            {
                for (Int32 column = column1; column <= column2; column++)
                {
                    Object value = values[row - row1, column - column1];
                    if (value != null)
                        Put(Sheet(sheet).Cell(row, column), value);
                }
            }
        }

        /// <summary>
        /// Draws the borders of a table around the block; bold puts its text in bold, wrap breaks
        /// long text into lines.
        /// </summary>
        public static void MakeTableAtRange(Object sheet, Int32 row1, Int32 column1, Int32 row2, Int32 column2, Boolean bold, Boolean wrap)
        {
            if (row2 < row1 || column2 < column1)
                return;
            IXLRange range = Sheet(sheet).Range(row1, column1, row2, column2);
            range.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
            range.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
            range.Style.Font.Bold = bold;
            range.Style.Alignment.WrapText = wrap;
            range.Style.Alignment.Vertical = XLAlignmentVerticalValues.Top;
        }

        /// <summary>
        /// Adds the row "Итого" under the count rows that start at startRow, with the sums of the
        /// columns from sumFrom to sumTo.
        /// </summary>
        public static void SetSummRow(Object sheet, Int32 startRow, Int32 count, Int32 columnCount, Int32 sumFrom, Int32 sumTo)
        {
            Int32 row = startRow + count;
            Sheet(sheet).Cell(row, 1).Value = "Итого";
            for (Int32 column = sumFrom; column <= sumTo; column++)
            {
                Double sum = 0;
                for (Int32 r = startRow; r < row; r++)
                {
                    Double value;
                    if (Double.TryParse(Sheet(sheet).Cell(r, column).GetString(), out value))
                        sum += value;
                }
                Sheet(sheet).Cell(row, column).Value = sum;
            }
            MakeTableAtRange(sheet, row, 1, row, columnCount, true, true);
        }

        /// <summary>
        /// Merges the cells from (column1, row1) to (column2, row2).
        /// </summary>
        public static void MergeCells(Object sheet, Int32 column1, Int32 row1, Int32 column2, Int32 row2, Boolean center)
        {
            if (row2 < row1 || column2 < column1)
                return;
            IXLRange range = Sheet(sheet).Range(row1, column1, row2, column2);
            range.Merge();
            if (center)
                range.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
        }

        /// <summary>
        /// Saves the filled workbook as a report file of its own and opens it.
        /// </summary>
        public static void ReleaseExcel(Object excelApp, Object template)
        {
            ExcelWorkbook workbook = template as ExcelWorkbook;
            if (workbook == null)
                return;
            Directory.CreateDirectory(ReportsFolder);
            String file = Path.Combine(ReportsFolder, Path.GetFileNameWithoutExtension(workbook.TemplateName) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
            workbook.Workbook.SaveAs(file);
            workbook.Workbook.Dispose();
            LastReportFile = file;
            if (OpenSavedReports && !IsService)
            {
                try
                {
                    Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
                }
                catch (Exception)
                {
                    // No program opens spreadsheets here: the report stays in its file.
                }
            }
        }
    }
}
