/*
 * Fills a Word registry template for one statement by replacing named placeholders with inspector
 * and statement data, then building a three-row table with the applicant's name, a header row and
 * the certificate series and number. Errors are rethrown or shown depending on
 * WordHelper.IsService. The Word objects are released in every case.
 */
using System;
using System.Collections.Generic;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.DAL.SMEV;
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUBlankWordManager
    {
        /// <summary>
        /// The series comes from Item1 and the number from Item2. The date parameter is not read
        /// here.
        /// </summary>
        public static void PrintReestrDocumentCertificate(EPGUCertificateIssueStatement statement, Tuple<string, string> serieNumber, Inspector inspector, DateTime date)
        {
            // These are declared outside the try so that finally can release them, even when they
            // are still null because opening failed.
            object wrdDoc1 = null;
            object wrdApp1 = null;
            try
            {

                wrdDoc1 = WordHelper.OpenWorkbook();
                // GetDoc can replace wrdDoc1 through ref. Its return value is the first argument
                // to every later WordHelper call.
                wrdApp1 = WordHelper.GetDoc(PrintTypeConsts.PrintReestrFromStatement, ref wrdDoc1);

                WordHelper.SetTemplate(wrdApp1, wrdDoc1, "INSPECTOR", inspector.InitialsName);
                WordHelper.SetTemplate(wrdApp1, wrdDoc1, "INSPECTOR_D", inspector.Post);
                WordHelper.SetTemplate(wrdApp1, wrdDoc1, "NUMBER", statement.PguId);
                // PERSON gets a single space and DATE an empty string, so both placeholders are
                // blanked.
                WordHelper.SetTemplate(wrdApp1, wrdDoc1, "PERSON", " ");
                WordHelper.SetTemplate(wrdApp1, wrdDoc1, "DATE", string.Empty);
                // For example, surname Ivanov, first name Ivan and no middle name give "1) Ivanov
                // Ivan " with a trailing space.
                var fio = string.Format("1) {0} {1} {2}", statement.PhysicalSurname, statement.PhysicalFirstname, statement.PhysicalMiddlename);
                WordHelper.AddRowTable(wrdApp1, 1);
                // Each row is appended before it is written. Here cells 1 to 4 of row 1 are merged
                // so the name spans the table.
                WordHelper.MergeCells(wrdApp1, 1, 1, 1, 1, 4);
                WordHelper.SetCell(wrdApp1, 1, 1, 1, fio);
                WordHelper.AddRowTable(wrdApp1, 1);
                WordHelper.SetCell(wrdApp1, 1, 2, 1, "Наименование");
                WordHelper.SetCell(wrdApp1, 1, 2, 2, "Серия");
                WordHelper.SetCell(wrdApp1, 1, 2, 3, "Номер");
                WordHelper.SetCell(wrdApp1, 1, 2, 4, "Код");
                WordHelper.AddRowTable(wrdApp1, 1);
                // The fourth cell, under "Код", stays empty.
                WordHelper.SetCell(wrdApp1, 1, 3, 1, "Удостоверение тракториста-машиниста (тракториста)");
                WordHelper.SetCell(wrdApp1, 1, 3, 2, serieNumber.Item1);
                WordHelper.SetCell(wrdApp1, 1, 3, 3, serieNumber.Item2);
                // Borders cover rows 2 to 3 and columns 1 to 4, so the merged name row has none.
                WordHelper.SetBorder(wrdApp1, 1, 2, 1, 3, 4);
            }
            catch (Exception exc)
            {
                if (WordHelper.IsService)
                {
                    // In service mode the caller receives the full message chain. Otherwise the
                    // user sees the error and the method returns normally.
                    throw new Exception("Ошибка при заполнении документа." + Environment.NewLine + exc.GetFullMessage());
                }
                MdiManager.ShowMessage("Ошибка при заполнении документа.", exc);
            }
            finally
            {
                WordHelper.ReleaseWord(wrdDoc1, wrdApp1);
            }
        }

        /// <summary>
        /// The initializer calls Add for each entry, so a constant that equals another key throws
        /// when the class is first initialized.
        /// </summary>
        static Dictionary<long, string> dictSubjectStatement = new Dictionary<long, string>()
        {
            {1, "Зарегистрировать аттракцион" },
            {95, "Возобновить государственную регистрацию аттракциона" },
            {PlatformOperationTypeConsts.AttractionDeregistrationOperation, "Прекратить государственную регистрацию аттракциона" },
            {94, "Произвести временную государственную регистрацию по месту пребывания ранее зарегистрированного аттракциона" },
            {PlatformOperationTypeConsts.AttractionChangeOperation, "Выдать дубликат свидетельства о государственной регистрации аттракциона, выдать государственный регистрационный знак на аттракцион взамен утраченного или пришедшего в негодность" },
            {PlatformOperationTypeConsts.IssueCertificateActionsOnAttraction, "Выдать справку о совершенных регистрационных действиях в отношении аттракциона" },
        };                        
     }
}
