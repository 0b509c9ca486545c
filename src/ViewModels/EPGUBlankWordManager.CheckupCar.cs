/*
 * Builds a register of documents for a technical inspection statement as a Word table. Each
 * vehicle gets one four-row block: a caption, column headings, one inspection document row and an
 * empty separator. Header placeholders take the inspector, portal id and applicant, and DATE is
 * cleared. On error it rethrows only when WordHelper.IsService is set and otherwise shows a
 * message; Word is released in the finally block either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Core.Data.Domain.SpecialDocument.Arguments;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.Core.Data.ArchiveStorage;
using IS.GTNExpert.Platform.Common.Parsers;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Создание реестра документов из заявления на технический осмотр ТС
        /// </summary>
        public static void PrintReestrDocumentCheckup(EPGUCarCheckupStatement statement, long? personNumber, Dictionary<EPGUCheckupCar, CheckupSpecialDocuments> carDictionary, Inspector inspector)
        {
            object word = null;
            object doc = null;

            try
            {
                word = WordHelper.OpenWorkbook();

                doc = WordHelper.GetDoc(PrintTypeConsts.PrintReestrFromStatement, ref word);

                WordHelper.SetTemplate(doc, word, "INSPECTOR", inspector.InitialsName);
                WordHelper.SetTemplate(doc, word, "INSPECTOR_D", inspector.Post);
                WordHelper.SetTemplate(doc, word, "NUMBER", statement.PguId);
                WordHelper.SetTemplate(doc, word, "PERSON", personNumber + "  " + (statement.IsPhysical ? string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename) : statement.JuridicalName));
                WordHelper.SetTemplate(doc, word, "DATE", string.Empty);

                // i is the caption row of the current block; each row is added before its cells
                // are set.
                int i = 1;
                int carNumberCount = 1;
                foreach (KeyValuePair<EPGUCheckupCar, CheckupSpecialDocuments> pair in carDictionary)
                {
                    // Vehicles are numbered from 1 in dictionary enumeration order; a blank work
                    // number leaves a single space before the colon.
                    string carStr = string.Format("{0}) {1}, {2}, {3} года выпуска{4}:", carNumberCount++, pair.Key.CarName, pair.Key.Mark, pair.Key.IssueYear, !string.IsNullOrWhiteSpace(pair.Key.WorkNumber) ? ", заводской № рамы " + pair.Key.WorkNumber : " ");
                    WordHelper.AddRowTable(doc, 1);

                    WordHelper.MergeCells(doc, 1, i, 1, i, 4);
                    WordHelper.SetCell(doc, 1, i, 1, carStr);

                    WordHelper.AddRowTable(doc, 1);
                    WordHelper.SetCell(doc, 1, i + 1, 1, "Наименование");
                    WordHelper.SetCell(doc, 1, i + 1, 2, "Серия");
                    WordHelper.SetCell(doc, 1, i + 1, 3, "Номер");
                    WordHelper.SetCell(doc, 1, i + 1, 4, "Код");

                    WordHelper.AddRowTable(doc, 1);
                    // The document row takes its name from TypeString and writes CheckupNumber as
                    // given, with no zero padding and nothing in the code column.
                    WordHelper.SetCell(doc, 1, i + 2, 1, pair.Value.TypeString);
                    WordHelper.SetCell(doc, 1, i + 2, 2, pair.Value.CheckupSerie);
                    WordHelper.SetCell(doc, 1, i + 2, 3, pair.Value.CheckupNumber);

                    WordHelper.AddRowTable(doc, 1);

                    // Borders cover the headings and the document row. i then advances by 4, so
                    // the second vehicle's caption lands on row 5.
                    WordHelper.SetBorder(doc, 1, i + 1, 1, i + 2, 4);
                    i = i + 4;
                }


            }
            catch (Exception ex)
            {
                if (WordHelper.IsService)
                    throw new Exception("Ошибка при заполнении документа." + Environment.NewLine + ExceptionHelper.GetFullMessage(ex));
                MdiManager.ShowMessage("Ошибка при заполнении документа.", ex);
            }
            finally
            {
                WordHelper.ReleaseWord(word, doc);
            }
        }
    }
}
