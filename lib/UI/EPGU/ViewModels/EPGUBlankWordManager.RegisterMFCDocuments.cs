/*
 * Writes an MFC register as a new .docx with the Open XML SDK. It builds a body of heading
 * paragraphs, a bordered table with a header row and one numbered row per application, then a
 * total and the signature lines. It saves the file in a GTNExpert folder under the user's
 * Documents folder, named after the register number. Paragraph and Row build every text paragraph
 * and table row of the document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// The folder the printed documents are saved in.
        /// </summary>
        public static String DocumentsFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "GTNExpert"); }
        }

        /// <summary>
        /// Реестр документов, переданных в МФЦ: a Word document with the register's number, the
        /// MFC, a row for each application and the inspector's signature line. Returns its file.
        /// </summary>
        public static String PrintEPGURegisterMFCDocuments(Int32 number, List<EPGUStatementView> items, String mfc, String inspectorName, String inspectorateName, String templatesType)
        {
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(DocumentsFolder);
            // The name depends only on the number, so printing the same number again replaces the
            // earlier file.
            String fileName = Path.Combine(DocumentsFolder, "Реестр документов МФЦ № " + number + ".docx");
            using (WordprocessingDocument document = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                Body body = new Body();
                body.Append(Paragraph("РЕЕСТР № " + number, true));
                body.Append(Paragraph("документов, передаваемых в " + mfc + " от " + DateTime.Now.ToString("dd.MM.yyyy"), false));
                body.Append(Paragraph(inspectorateName, false));
                // Border Size is in eighths of a point, so 4 draws half-point lines around and
                // between all cells.
                Table table = new Table(new TableProperties(new TableBorders(
                    new TopBorder { Val = BorderValues.Single, Size = 4 }, new BottomBorder { Val = BorderValues.Single, Size = 4 },
                    new LeftBorder { Val = BorderValues.Single, Size = 4 }, new RightBorder { Val = BorderValues.Single, Size = 4 },
                    new InsideHorizontalBorder { Val = BorderValues.Single, Size = 4 }, new InsideVerticalBorder { Val = BorderValues.Single, Size = 4 })));
                table.Append(Row(true, "№ п/п", "Номер заявления", "Дата заявления", "Заявитель", "Услуга", "Статус"));
                for (Int32 i = 0; i < items.Count; i++)
                {
                    EPGUStatementView item = items[i];
                    // Rows are numbered from 1 (i + 1); an application without StatementDate gets
                    // an empty date cell.
                    table.Append(Row(false, (i + 1).ToString(), item.PguId, item.StatementDate == null ? "" : item.StatementDate.Value.ToString("dd.MM.yyyy"),
                        item.FullName, item.ServiceName, item.StatusName));
                }
                body.Append(table);
                body.Append(Paragraph("Всего заявлений: " + items.Count, false));
                body.Append(Paragraph("Передал: " + inspectorName + " ____________", false));
                body.Append(Paragraph("Принял: ____________", false));
                // The main part is added once the body is complete; the package is written to the
                // file when the using block disposes it.
                document.AddMainDocumentPart().Document = new Document(body);
            }
            return fileName;
        }

        private static Paragraph Paragraph(String text, Boolean bold)
        {
            // Null text becomes an empty run, and Preserve keeps leading and trailing spaces that
            // Word would otherwise drop.
            Run run = new Run(new Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve });
            if (bold)
                run.RunProperties = new RunProperties(new Bold());
            return new Paragraph(run);
        }

        private static TableRow Row(Boolean bold, params String[] cells)
        {
            TableRow row = new TableRow();
            // Each cell holds one paragraph, and all cells of a row share the same bold setting.
            foreach (String cell in cells)
                row.Append(new TableCell(Paragraph(cell, bold)));
            return row;
        }
    }
}
