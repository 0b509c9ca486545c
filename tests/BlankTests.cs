/*
 * Tests the printing of blanks. Each test calls an EPGUBlankWordManager print method, then opens
 * with Open XML the file that WordHelper.LastSaved names and checks its paragraph text or table
 * rows. WordHelper's settings are static, so every test shares them: the constructor sets them
 * before each test and Dispose clears the template settings after it. The collection attribute
 * makes these tests run one at a time with the other tests of the Database collection. The last
 * test checks the errors reported for a missing template, for the second templates type and for a
 * juridical applicant's SOPD.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.EPGU.ViewModels;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Printed blanks: each print fills its template with the application's data as the code
    /// formats it; a missing template or application data the code checks for is reported.
    /// </summary>
    [Collection("Database")]
    public class BlankTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test saves its blanks into a folder of
        /// its own.
        /// </summary>
        private readonly String _output = Path.Combine(Path.GetTempPath(), "blanks-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The inspector has a middle name, so the notice is expected to show him as surname with
        /// both initials.
        /// </summary>
        private readonly Inspector _inspector = new Inspector { Surname = "Кузнецов", Firstname = "Иван", Patronymic = "Петрович", Post = "главный инспектор" };
        private readonly Inspectorate _inspectorate = new Inspectorate { PhoneNumber = "8 (4852) 00-00-00" };

        /// <summary>
        /// Runs before every test and restores the template settings that the last test changes, so
        /// the order of tests does not matter.
        /// </summary>
        public BlankTests()
        {
            WordHelper.OutputFolder = _output;
            WordHelper.OpenDocuments = false;
            WordHelper.IsService = false;
            WordHelper.TemplateFolder = null;
            WordHelper.TemplatesType = "1";
        }

        /// <summary>
        /// Only the template settings are cleared here; the next constructor sets the rest again.
        /// </summary>
        public void Dispose()
        {
            WordHelper.TemplateFolder = null;
            WordHelper.TemplatesType = null;
        }

        /// <summary>
        /// Joins only the body's top-level paragraphs with "\n", so an expected text that ends in
        /// "\n" checks that a value ends its paragraph; text inside tables is not part of the
        /// result.
        /// </summary>
        private static String Text(String file)
        {
            using (WordprocessingDocument document = WordprocessingDocument.Open(file, false))
                return String.Join("\n", document.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => p.InnerText));
        }

        /// <summary>
        /// A physical applicant with no middle name, with a payment, and with the MFC's mark
        /// incorrect and a note longer than 30 characters: the inputs that the notice test checks.
        /// </summary>
        private static EPGUCertificateIssueStatement Certificate()
        {
            return new EPGUCertificateIssueStatement
            {
                PguId = "5000000123", IsPhysical = true, PhysicalSurname = "Смирнов", PhysicalFirstname = "Алексей",
                PaymentNumber = "77", PaymentType = 2, PaymentDate = new DateTime(2026, 3, 5), MFCCorrect = false, MFCNote = "Не приложена квитанция об оплате государственной пошлины",
            };
        }

        [Fact]
        public void MfcNoticeIsFilledFromTheApplicationAsTheCodeFormatsIt()
        {
            // The 48 reappears as the prefix of the saved file's name, which is checked below.
            EPGUBlankWordManager.PrintMFCCertificate(Certificate(), new EPGUStatementStatus { Note = "Неполный комплект" }, 48, _inspector, _inspectorate, null, false, "1");

            String text = Text(WordHelper.LastSaved);
            Assert.StartsWith("Print48NoticeOfReceiptOfDocuments", Path.GetFileName(WordHelper.LastSaved));
            Assert.Contains("Code: 5000000123", text);
            // No middle name: surname and first name only.
            Assert.Contains("PersonName: Смирнов Алексей\n", text);
            // The payment becomes the receipt number, a comma and its date as day.month.year with
            // leading zeros, then a semicolon.
            Assert.Contains("Documents: Квитанция № 77, 05.03.2026;", text);
            // isCorrect not given: the MFC's mark decides, its note split at a space within 30 characters.
            Assert.Contains("Incorrect: ✔", text);
            // Worked split: "Не приложена квитанция об" is 25 characters, and adding " оплате"
            // would make 32, which is over 30, so the break falls at the space before "оплате".
            Assert.Contains("Reason1: Не приложена квитанция об\n", text);
            Assert.Contains("Reason2: оплате государственной пошлины", text);
            Assert.Contains("INSPECTOR: Кузнецов И.П.", text);
            Assert.Contains("ServiceName: Приём экзаменов на право управления самоходными машинами", text);
            Assert.Contains("SITEURL: http://", text);
        }

        [Fact]
        public void RegisterOfIssuedDocumentsFillsItsTableRowByRow()
        {
            EPGUBlankWordManager.PrintReestrDocumentCertificate(Certificate(), Tuple.Create("СА", "123456"), _inspector, DateTime.Today);

            using (WordprocessingDocument document = WordprocessingDocument.Open(WordHelper.LastSaved, false))
            {
                Assert.Contains("NUMBER: 5000000123", document.MainDocumentPart.Document.InnerText);
                // Single requires the document to hold exactly one table.
                TableRow[] rows = document.MainDocumentPart.Document.Body.Descendants<Table>().Single().Elements<TableRow>().ToArray();
                // The first row is one cell with the ordinal and the applicant's name, the second
                // holds the column headings, and the third holds the document, with the tuple's
                // series and number in its second and third cells.
                Assert.Equal("1) Смирнов Алексей", rows[0].InnerText.Trim());
                Assert.Single(rows[0].Elements<TableCell>());
                Assert.Equal(new[] { "Наименование", "Серия", "Номер", "Код" }, rows[1].Elements<TableCell>().Select(c => c.InnerText));
                Assert.Equal("СА", rows[2].Elements<TableCell>().ElementAt(1).InnerText);
                Assert.Equal("123456", rows[2].Elements<TableCell>().ElementAt(2).InnerText);
            }
        }

        [Fact]
        public void MissingTemplateOrDataTheCodeChecksIsReported()
        {
            // Templates are looked up in the empty output folder, so the Word template
            // PrintNumber.docx is missing.
            WordHelper.TemplateFolder = _output;
            Exception word = Assert.Throws<FileNotFoundException>(() => EPGUBlankWordManager.PrintNumber("1", null, DateTime.Today, "Кузнецов И.П."));
            Assert.Contains("PrintNumber.docx", word.Message);

            // Templates type "2" loads templates another way; ThrowsAny is used because only the
            // message, not the exception type, is checked.
            WordHelper.TemplatesType = "2";
            Exception openOffice = Assert.ThrowsAny<Exception>(() => EPGUBlankWordManager.PrintNumber("1", null, DateTime.Today, "Кузнецов И.П."));
            Assert.Contains("Не удалось загрузить шаблон", openOffice.Message);

            // The templates are restored so that the SOPD print reaches its applicant check
            // instead of failing on a template.
            WordHelper.TemplateFolder = null;
            EPGUCarRegistrationStatement juridical = new EPGUCarRegistrationStatement { PguId = "2", IsPhysical = false };
            // An applicant with IsPhysical false counts as juridical, and the print is refused
            // with exactly this message.
            Exception sopd = Assert.ThrowsAny<Exception>(() => EPGUBlankWordManager.PrintSOPD(new EPGUStatementArgument(juridical), false, false));
            Assert.Equal("Печать СОПД для ЮЛ не предусмотрена!", sopd.Message);
        }
    }
}
