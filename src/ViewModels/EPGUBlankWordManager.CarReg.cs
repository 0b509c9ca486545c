/*
 * Builds a register of documents for a vehicle registration statement as a Word table, with one
 * block per dictionary entry. Header placeholders take the inspector, portal id and applicant. For
 * each entry, rows are appended and filled by row index, with a running index i pointing at the
 * block's first row. On error the method rethrows when the static WordHelper.IsService is set,
 * which the attraction refusal printer sets to true; otherwise it shows a message and returns.
 * Word is released in every case.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.Core.Data.ArchiveStorage;
using IS.GTNExpert.Platform.Common.Parsers;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.DAL.Certificate;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.DAL.Stealing;
using IS.GTNExpert.DAL.AdministrativeViolation;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// Создание реестр документов из заявления на регистрацию ТС в ГАИ (на регистрацию ТС)
        /// реквизиты взять из карточки ТС
        /// </summary>
        public static void PrintReestrDocumentCarRegistr(EPGUCarRegistrationStatement statement, long? personNumber, Dictionary<EPGURegistrationCar, CarOperation> carDictionary, Inspector inspector)
        {
            // Null until opened, so the finally block releases only what was created.
            object word = null;
            object doc = null;

            try
            {
                word = WordHelper.OpenWorkbook();

                doc = WordHelper.GetDoc(PrintTypeConsts.PrintReestrFromStatement, ref word);

                WordHelper.SetTemplate(doc, word, "INSPECTOR", inspector.InitialsName);
                WordHelper.SetTemplate(doc, word, "INSPECTOR_D",inspector.Post);
                WordHelper.SetTemplate(doc, word, "NUMBER", statement.PguId);
                // The person line is personNumber, two spaces, then the physical full name or
                // JuridicalName. A null personNumber adds nothing before the spaces, and the
                // physical name is not trimmed, so an empty middle name leaves a trailing space.
                WordHelper.SetTemplate(doc, word, "PERSON", personNumber + "  " + (statement.IsPhysical ? string.Format("{0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename) : statement.JuridicalName));
                // DATE is cleared to an empty string, not to the single-space value used
                // elsewhere.
                WordHelper.SetTemplate(doc, word, "DATE", string.Empty);

                // i is the table row of the current vehicle's caption; carNumberCount numbers
                // vehicles from 1 in dictionary enumeration order.
                int i = 1;
                int carNumberCount = 1;
                foreach (KeyValuePair<EPGURegistrationCar, CarOperation> pair in carDictionary)
	            {
                    // The caption reads like "1) Name, Mark, Year года выпуска, заводской № рамы
                    // W:"; with a blank work number, a single space stands before the colon.
                    string carStr = string.Format("{0}) {1}, {2}, {3} года выпуска{4}:", carNumberCount++, pair.Key.CarName, pair.Key.Mark, pair.Key.IssueYear, !string.IsNullOrWhiteSpace(pair.Key.WorkNumber) ? ", заводской № рамы " + pair.Key.WorkNumber : " ");
                    // Each row is added to table 1 before its cells are set, and the caption row
                    // is merged across columns 1 to 4.
                    WordHelper.AddRowTable(doc, 1);

                    WordHelper.MergeCells(doc, 1, i, 1, i, 4);
                    WordHelper.SetCell(doc, 1, i, 1, carStr);

                    WordHelper.AddRowTable(doc, 1);
                    WordHelper.SetCell(doc, 1, i + 1, 1, "Наименование");
                    WordHelper.SetCell(doc, 1, i + 1, 2, "Серия");
                    WordHelper.SetCell(doc, 1, i + 1, 3, "Номер");
                    WordHelper.SetCell(doc, 1, i + 1, 4, "Код");
                    // j counts the optional plate row (0 or 1) and shifts every later row of this
                    // block down by one.
                    int j = 0;

                    // Deregistration puts the certificate at row i+2 and the passport at i+3. Only
                    // when GrzNumber is set does it add a transit-plate row at i+4 with number and
                    // code. Numbers go through StringParser.GetWithPaddingZeros, with width 6 for
                    // documents and 4 for plates.
                    if (statement.ServiceCode == "CarDeregistration")
                    {
                        WordHelper.AddRowTable(doc, 1);
                        WordHelper.SetCell(doc, 1, i + 2, 1, "Свидетельство о регистрации");
                        WordHelper.SetCell(doc, 1, i + 2, 2, pair.Value.SvrSerie);
                        WordHelper.SetCell(doc, 1, i + 2, 3, StringParser.GetWithPaddingZeros(pair.Value.SvrNumber.ToString(), 6));

                        WordHelper.AddRowTable(doc, 1);
                        WordHelper.SetCell(doc, 1, i + 3, 1, "Паспорт самоходной машины");
                        WordHelper.SetCell(doc, 1, i + 3, 2, pair.Value.PsmSerie);
                        WordHelper.SetCell(doc, 1, i + 3, 3, StringParser.GetWithPaddingZeros(pair.Value.PsmNumber.ToString(), 6));
                        if (pair.Value.GrzNumber != null)
                        {
                            j++;
                            WordHelper.AddRowTable(doc, 1);
                            WordHelper.SetCell(doc, 1, i + 4, 1, "Знак \"Транзит\"");
                            WordHelper.SetCell(doc, 1, i + 4, 2, pair.Value.GrzSerie);
                            WordHelper.SetCell(doc, 1, i + 4, 3, StringParser.GetWithPaddingZeros(pair.Value.GrzNumber.ToString(), 4));
                            WordHelper.SetCell(doc, 1, i + 4, 4, pair.Value.GrzCode.ToString());
                        }
                    }
                    else
                    {
                        // Other services put the certificate at i+2, and the type 3 plate at i+3
                        // only when both plate series and number exist. The passport then goes at
                        // i+3+j.
                        WordHelper.AddRowTable(doc, 1);
                        WordHelper.SetCell(doc, 1, i + 2, 1, "Свидетельство о регистрации");
                        WordHelper.SetCell(doc, 1, i + 2, 2, pair.Value.SvrSerie);
                        WordHelper.SetCell(doc, 1, i + 2, 3, StringParser.GetWithPaddingZeros(pair.Value.SvrNumber.ToString(), 6));
                        if (pair.Value.GrzSerie != null)
                        {
                            if (pair.Value.GrzNumber != null)
                            {
                                j++;
                                WordHelper.AddRowTable(doc, 1);
                                WordHelper.SetCell(doc, 1, i + 3, 1, "Государственный регистрационный знак тип 3");
                                WordHelper.SetCell(doc, 1, i + 3, 2, pair.Value.GrzSerie);
                                WordHelper.SetCell(doc, 1, i + 3, 3, StringParser.GetWithPaddingZeros(pair.Value.GrzNumber.ToString(), 4));
                                WordHelper.SetCell(doc, 1, i + 3, 4, pair.Value.GrzCode.ToString());
                            }
                        }
                        WordHelper.AddRowTable(doc, 1);
                        WordHelper.SetCell(doc, 1, i + 3 + j, 1, "Паспорт самоходной машины");

                        // The passport row uses the block's own series and number only when both
                        // are set; otherwise it prints the car's DiscardPsmSerie and
                        // DiscardPsmNumber.
                        if (pair.Value.PsmSerie != null)
                        {
                            if (pair.Value.PsmNumber != null)
                            {
                                WordHelper.SetCell(doc, 1, i + 3 + j, 2, pair.Value.PsmSerie);
                                WordHelper.SetCell(doc, 1, i + 3 + j, 3, StringParser.GetWithPaddingZeros(pair.Value.PsmNumber.ToString(), 6));
                            }
                            else
                            {
                                WordHelper.SetCell(doc, 1, i + 3 + j, 2, pair.Value.Car.DiscardPsmSerie);
                                WordHelper.SetCell(doc, 1, i + 3 + j, 3, StringParser.GetWithPaddingZeros(pair.Value.Car.DiscardPsmNumber.ToString(), 6));
                            }
                        }
                        else
                        {
                            WordHelper.SetCell(doc, 1, i + 3 + j, 2, pair.Value.Car.DiscardPsmSerie);
                            WordHelper.SetCell(doc, 1, i + 3 + j, 3, StringParser.GetWithPaddingZeros(pair.Value.Car.DiscardPsmNumber.ToString(), 6));
                        }
                    }

                    // Adds the empty row that separates this block from the next.
                    WordHelper.AddRowTable(doc, 1);

                    // Borders run from the column headings to the last document row across columns
                    // 1 to 4, leaving the caption and separator unframed.
                    WordHelper.SetBorder(doc, 1, i + 1, 1, i + 3 + j, 4);
                    // A block holds caption, headings, two documents, an optional plate and a
                    // separator, so it takes 5 + j rows. A first vehicle with a plate uses rows 1
                    // to 6, and the next caption lands on row 7.
                    i = i + 5 + j;
                }
            }
            catch (Exception ex)
            {
                // In service mode the error is rethrown with the full message chain folded into
                // its text. Otherwise it is shown to the user and the method returns normally, so
                // the caller cannot tell that it failed.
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
