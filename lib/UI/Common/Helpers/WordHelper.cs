using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace IS.GTNExpert.UI.Common.Helpers
{
    /// <summary>
    /// Fills the printed blanks. A blank's template is a Word document (name.docx) of the templates
    /// folder whose fields stand as {FIELD} in its text and whose tables are filled by cell; the
    /// filled copy is saved to the printed documents folder and, unless the program prints for a
    /// service, opened for the user as Word would show it.
    /// </summary>
    public static class WordHelper
    {
        /// <summary>
        /// A print: the documents opened in it.
        /// </summary>
        public class Application
        {
            public readonly List<Document> Documents = new List<Document>();
        }

        /// <summary>
        /// A document being filled: its file and its open package.
        /// </summary>
        public class Document
        {
            public String Name { get; set; }
            public String FileName { get; set; }
            public WordprocessingDocument Package { get; set; }
            public Boolean DeleteEmptyLines { get; set; }
            public readonly HashSet<Paragraph> Filled = new HashSet<Paragraph>();

            public Body Body
            {
                get { return Package.MainDocumentPart.Document.Body; }
            }
        }

        private static String _templateFolder;
        private static String _templatesType;

        /// <summary>
        /// Where the templates are: "Бланки" beside the program unless set (a relative path counts
        /// from the program's folder).
        /// </summary>
        public static String TemplateFolder
        {
            get { return _templateFolder ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Бланки"); }
            set { _templateFolder = value; }
        }

        /// <summary>
        /// Where the filled documents are saved.
        /// </summary>
        public static String OutputFolder { get; set; } = Path.Combine(Path.GetTempPath(), "GTNExpert", "Печать");

        /// <summary>
        /// "1" for Word templates, "2" for OpenOffice ones: the workplace's option unless set.
        /// </summary>
        public static String TemplatesType
        {
            get { return _templatesType ?? ClientOptionManager.TemplatesType ?? PrintHelper.PrintType.Word; }
            set { _templatesType = value; }
        }

        /// <summary>
        /// Printing for a service: the documents are returned as bytes, not shown.
        /// </summary>
        public static Boolean IsService { get; set; }

        /// <summary>
        /// Whether a released document is opened for the user.
        /// </summary>
        public static Boolean OpenDocuments { get; set; } = true;

        /// <summary>
        /// The file of the document saved last.
        /// </summary>
        public static String LastSaved { get; private set; }

        public static Object OpenWorkbook()
        {
            return new Application();
        }

        /// <summary>
        /// A new document from the template of that print type, opened in the print. A missing
        /// template: with OpenOffice templates null (the caller reports it), with Word ones an
        /// error. isDeleteStringWithoutMarkers: the lines whose fields were all left empty are
        /// dropped when the print ends.
        /// </summary>
        public static Object GetDoc(String templateName, ref Object application, Object unused = null, Boolean subject = false, Boolean isDeleteStringWithoutMarkers = false)
        {
            String template = TemplateFile(templateName);
            if (!File.Exists(template))
            {
                if (TemplatesType == PrintHelper.PrintType.OpenOffice)
                    return null;
                throw new FileNotFoundException("Не найден шаблон печатной формы: " + template, template);
            }
            if (application == null)
                application = OpenWorkbook();
            Document document = Open(File.ReadAllBytes(template), Path.GetFileNameWithoutExtension(template), (Application)application);
            document.DeleteEmptyLines = isDeleteStringWithoutMarkers;
            return document;
        }

        /// <summary>
        /// A document from the bytes of a filled one, opened in the print.
        /// </summary>
        public static Object SaveByteInFile(Byte[] bytes, Object application)
        {
            return Open(bytes, "Документ", (Application)application);
        }

        /// <summary>
        /// Opens the empty template for the user to print by hand.
        /// </summary>
        public static void PrintEmptyTemplate(String template)
        {
            String file = Path.IsPathRooted(template) ? template : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template);
            if (!File.Exists(file))
                file = Path.ChangeExtension(file, ".docx");
            if (!File.Exists(file))
                throw new FileNotFoundException("Не найден шаблон печатной формы: " + template, template);
            Application application = new Application();
            ReleaseWord(application, Open(File.ReadAllBytes(file), Path.GetFileNameWithoutExtension(file), application));
        }

        private static String TemplateFile(String templateName)
        {
            String folder = Path.IsPathRooted(TemplateFolder) ? TemplateFolder : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TemplateFolder);
            String file = Path.Combine(folder, templateName);
            return Path.HasExtension(file) && File.Exists(file) ? file : file + ".docx";
        }

        private static Document Open(Byte[] bytes, String name, Application application)
        {
            Directory.CreateDirectory(OutputFolder);
            String file = Path.Combine(OutputFolder, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + application.Documents.Count + ".docx");
            File.WriteAllBytes(file, bytes);
            Document document = new Document { Name = name, FileName = file, Package = WordprocessingDocument.Open(file, true) };
            application.Documents.Add(document);
            return document;
        }

        /// <summary>
        /// Puts the value in place of the field {name} wherever it stands; a line break in the value
        /// starts a new line.
        /// </summary>
        public static void SetTemplate(Object doc, Object application, String name, String value)
        {
            Document document = doc as Document;
            if (document == null)
                return;
            String field = "{" + name + "}";
            foreach (Text text in document.Package.MainDocumentPart.Document.Descendants<Text>().Where(t => t.Text.Contains(field)).ToList())
            {
                Paragraph paragraph = text.Ancestors<Paragraph>().FirstOrDefault();
                if (paragraph != null && !String.IsNullOrWhiteSpace(value))
                    document.Filled.Add(paragraph);
                Replace(text, text.Text.Replace(field, value ?? String.Empty));
            }
        }

        /// <summary>
        /// The value on a line of length characters: padded with spaces to the whole line (aligned
        /// left for -1, right for 1, centred for 0) so that an underlined field keeps its length.
        /// </summary>
        public static void SetTemplate(Object doc, Object application, String name, String value, Int32 length, Int32 alignment)
        {
            value = value ?? String.Empty;
            if (value.Length < length)
            {
                Int32 spaces = length - value.Length;
                value = alignment < 0 ? value.PadRight(length) : alignment > 0 ? value.PadLeft(length) : new String(' ', spaces / 2) + value + new String(' ', spaces - spaces / 2);
            }
            SetTemplate(doc, application, name, value);
        }

        public static void SetTemplate(Object doc, Object application, String name, String value, Int32 length, Int32 alignment, Boolean fill)
        {
            SetTemplate(doc, application, name, value, length, alignment);
        }

        /// <summary>
        /// Puts a symbol of the font (a box of Wingdings, ticked or not) in place of the field.
        /// </summary>
        public static void SetTemplate(Object doc, Object application, String name, Int32 symbol, String font)
        {
            Document document = doc as Document;
            if (document == null)
                return;
            String field = "{" + name + "}";
            foreach (Text text in document.Package.MainDocumentPart.Document.Descendants<Text>().Where(t => t.Text.Contains(field)).ToList())
            {
                Int32 at = text.Text.IndexOf(field, StringComparison.Ordinal);
                String before = text.Text.Substring(0, at);
                String after = text.Text.Substring(at + field.Length);
                text.Text = before;
                text.Space = SpaceProcessingModeValues.Preserve;
                OpenXmlElement last = text.InsertAfterSelf(new SymbolChar { Font = font, Char = (0xF000 + symbol).ToString("X4") });
                if (after.Length > 0)
                    last.InsertAfterSelf(new Text(after) { Space = SpaceProcessingModeValues.Preserve });
            }
        }

        /// <summary>
        /// The same as SetTemplate for the templates kept in the old format.
        /// </summary>
        public static void SetTemplateExcel2003Compatibility(Object doc, Object application, String name, String value)
        {
            SetTemplate(doc, application, name, value);
        }

        private static void Replace(Text text, String value)
        {
            String[] lines = value.Replace("\r\n", "\n").Split('\n');
            text.Text = lines[0];
            text.Space = SpaceProcessingModeValues.Preserve;
            OpenXmlElement last = text;
            for (Int32 i = 1; i < lines.Length; i++)
            {
                last = last.InsertAfterSelf(new Break());
                last = last.InsertAfterSelf(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
        }

        private static Table GetTable(Document document, Int32 table)
        {
            return document.Body.Descendants<Table>().ElementAt(table - 1);
        }

        private static TableCell GetCell(Document document, Int32 table, Int32 row, Int32 column)
        {
            return GetTable(document, table).Elements<TableRow>().ElementAt(row - 1).Elements<TableCell>().ElementAt(column - 1);
        }

        /// <summary>
        /// Writes the value in the cell (table, row and column counted from 1).
        /// </summary>
        public static void SetCell(Object doc, Int32 table, Int32 row, Int32 column, String value)
        {
            Document document = doc as Document;
            if (document == null)
                return;
            TableCell cell = GetCell(document, table, row, column);
            Paragraph paragraph = cell.Elements<Paragraph>().FirstOrDefault() ?? cell.AppendChild(new Paragraph());
            foreach (Paragraph other in cell.Elements<Paragraph>().Skip(1).ToList())
                other.Remove();
            RunProperties properties = paragraph.Descendants<RunProperties>().FirstOrDefault();
            paragraph.RemoveAllChildren<Run>();
            Run run = paragraph.AppendChild(new Run());
            if (properties != null)
                run.AppendChild((RunProperties)properties.CloneNode(true));
            Replace(run.AppendChild(new Text()), value ?? String.Empty);
        }

        /// <summary>
        /// The value in the cell, aligned left (-1), right (1) or centred (0).
        /// </summary>
        public static void SetCell(Object doc, Int32 table, Int32 row, Int32 column, String value, Int32 alignment)
        {
            SetCell(doc, table, row, column, value);
            Document document = doc as Document;
            if (document == null)
                return;
            Paragraph paragraph = GetCell(document, table, row, column).Elements<Paragraph>().First();
            ParagraphProperties properties = paragraph.ParagraphProperties ?? paragraph.PrependChild(new ParagraphProperties());
            properties.Justification = new Justification { Val = alignment < 0 ? JustificationValues.Left : alignment > 0 ? JustificationValues.Right : JustificationValues.Center };
        }

        public static void AddRowTable(Object doc, Int32 table, Object unused)
        {
            AddRowTable(doc, table);
        }

        /// <summary>
        /// Adds an empty row at the end of the table, a cell to each column of its grid.
        /// </summary>
        public static void AddRowTable(Object doc, Int32 table)
        {
            Document document = doc as Document;
            if (document == null)
                return;
            Table target = GetTable(document, table);
            TableRow row = new TableRow();
            foreach (GridColumn column in target.Elements<TableGrid>().First().Elements<GridColumn>())
                row.AppendChild(new TableCell(new TableCellProperties(new TableCellWidth { Width = column.Width, Type = TableWidthUnitValues.Dxa }), new Paragraph()));
            target.AppendChild(row);
        }

        /// <summary>
        /// Merges the cells of a row from one column to another into the first of them.
        /// </summary>
        public static void MergeCells(Object doc, Int32 table, Int32 row1, Int32 column1, Int32 row2, Int32 column2)
        {
            Document document = doc as Document;
            if (document == null)
                return;
            for (Int32 row = row1; row <= row2; row++)
            {
                TableCell first = GetCell(document, table, row, column1);
                List<TableCell> rest = first.ElementsAfter().OfType<TableCell>().Take(column2 - column1).ToList();
                Int32 span = 1 + rest.Sum(c => c.TableCellProperties?.GridSpan?.Val?.Value ?? 1);
                foreach (TableCell cell in rest)
                    cell.Remove();
                TableCellProperties properties = first.TableCellProperties ?? first.PrependChild(new TableCellProperties());
                properties.GridSpan = new GridSpan { Val = span };
                properties.TableCellWidth = null;
                if (row2 > row1)
                    properties.VerticalMerge = new VerticalMerge { Val = row == row1 ? MergedCellValues.Restart : MergedCellValues.Continue };
            }
        }

        /// <summary>
        /// Draws single borders around the cells from one row and column to another.
        /// </summary>
        public static void SetBorder(Object doc, Int32 table, Int32 row1, Int32 column1, Int32 row2, Int32 column2)
        {
            Document document = doc as Document;
            if (document == null)
                return;
            List<TableRow> rows = GetTable(document, table).Elements<TableRow>().ToList();
            for (Int32 row = row1; row <= row2 && row <= rows.Count; row++)
            {
                List<TableCell> cells = rows[row - 1].Elements<TableCell>().ToList();
                for (Int32 column = column1; column <= column2 && column <= cells.Count; column++)
                {
                    TableCellProperties properties = cells[column - 1].TableCellProperties ?? cells[column - 1].PrependChild(new TableCellProperties());
                    properties.TableCellBorders = new TableCellBorders(
                        new TopBorder { Val = BorderValues.Single, Size = 4 }, new LeftBorder { Val = BorderValues.Single, Size = 4 },
                        new BottomBorder { Val = BorderValues.Single, Size = 4 }, new RightBorder { Val = BorderValues.Single, Size = 4 });
                }
            }
        }

        /// <summary>
        /// Saves the filled document: the fields no print filled are left empty, as in a template
        /// made for that print alone.
        /// </summary>
        private static void Save(Document document)
        {
            foreach (Text text in document.Package.MainDocumentPart.Document.Descendants<Text>().Where(t => Field.IsMatch(t.Text)).ToList())
                text.Text = Field.Replace(text.Text, String.Empty);
            DeleteEmptyLines(document);
            document.Package.Save();
        }

        private static readonly System.Text.RegularExpressions.Regex Field = new System.Text.RegularExpressions.Regex(@"\{[A-Za-z][A-Za-z0-9_]*\}");

        private static void DeleteEmptyLines(Document document)
        {
            if (!document.DeleteEmptyLines)
                return;
            foreach (Paragraph paragraph in document.Body.Elements<Paragraph>().ToList())
            {
                if (!document.Filled.Contains(paragraph) && paragraph.InnerText.Trim().Length == 0 && paragraph.Descendants<Text>().Any())
                    paragraph.Remove();
            }
        }

        /// <summary>
        /// The filled document as bytes of a .docx file.
        /// </summary>
        public static Byte[] GetBytesDoc(Object application, Object doc)
        {
            Document document = doc as Document;
            if (document == null)
                return null;
            Save(document);
            document.Package.Dispose();
            Byte[] bytes = File.ReadAllBytes(document.FileName);
            document.Package = WordprocessingDocument.Open(document.FileName, true);
            return bytes;
        }

        /// <summary>
        /// The filled document converted to PDF by the office suite of this machine (LibreOffice,
        /// which stands for Word here).
        /// </summary>
        public static Byte[] GetByteSavePdf(Object application, Object doc)
        {
            Document document = doc as Document;
            if (document == null)
                return null;
            Save(document);
            document.Package.Dispose();
            String folder = Path.GetDirectoryName(document.FileName);
            ProcessStartInfo start = new ProcessStartInfo("soffice", "--headless --convert-to pdf --outdir \"" + folder + "\" \"" + document.FileName + "\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
            };
            try
            {
                using (Process process = Process.Start(start))
                    process.WaitForExit(120000);
            }
            finally
            {
                document.Package = WordprocessingDocument.Open(document.FileName, true);
            }
            String pdf = Path.ChangeExtension(document.FileName, ".pdf");
            if (!File.Exists(pdf))
                throw new Exception("Не удалось сохранить документ в PDF: " + document.FileName);
            return File.ReadAllBytes(pdf);
        }

        /// <summary>
        /// Saves the document under the name given (in the printed documents folder) and closes the
        /// print; returns the file.
        /// </summary>
        public static String SaveTempCloseWord(Object application, Boolean isOffice2007OrMore, Object doc, String name)
        {
            Document document = doc as Document;
            if (document == null)
                return null;
            Save(document);
            document.Package.Dispose();
            String file = Path.Combine(OutputFolder, String.Join("_", (name ?? document.Name).Split(Path.GetInvalidFileNameChars())) + ".docx");
            File.Copy(document.FileName, file, true);
            LastSaved = file;
            if (application is Application)
                ((Application)application).Documents.Remove(document);
            ReleaseWord(application, null);
            return file;
        }

        /// <summary>
        /// Ends a print of the documents it holds.
        /// </summary>
        public static void ReleaseWord(Object application)
        {
            ReleaseWord(application, null);
        }

        /// <summary>
        /// Ends the print: saves its documents and, unless printing for a service, opens them for
        /// the user.
        /// </summary>
        public static void ReleaseWord(Object application, Object doc)
        {
            List<Document> documents = new List<Document>();
            if (application is Application)
                documents.AddRange(((Application)application).Documents);
            if (doc is Document && !documents.Contains((Document)doc))
                documents.Add((Document)doc);
            foreach (Document document in documents)
            {
                if (document.Package == null)
                    continue;
                Save(document);
                document.Package.Dispose();
                document.Package = null;
                LastSaved = document.FileName;
                if (!IsService && OpenDocuments)
                {
                    try
                    {
                        Process.Start(document.FileName);
                    }
                    catch (Exception)
                    {
                        // No program opens documents on this machine: the file stays saved.
                    }
                }
            }
            if (application is Application)
                ((Application)application).Documents.Clear();
        }
    }
}
