/*
 * Builds the printable reports of the ЕПГУ module by filling Excel report templates through
 * ExcelHelper. Each public method gets rows, either from an EPGUReportDAO or EPGUStatementViewDAO
 * query or from a list the caller passes in. It then opens the workbook application, remembers its
 * ReferenceStyle, loads a named template with GetXlc and writes title cells. Table reports build a
 * two-dimensional object array and write it in one SetCellValues call from a fixed start row,
 * while form-style reports write single aggregates into fixed template cells. Every normal path
 * ends by restoring ReferenceStyle and calling ReleaseExcel; the class keeps no state and reads
 * the shared Current and ClientOptionManager settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using Microsoft.Office.Interop.Excel;

namespace IS.GTNExpert.UI.EPGU
{
    /// <summary>
    /// Менеджер печати для модуля ЕПГУ
    /// </summary>
    public static class EPGUReportManager
    {
        /// <summary>
        /// Печать отчёта Сведения об обработанных заявлениях по видам услуг
        /// </summary>
        public static void PrintReportEpguStatementByType(
            int? inspectorateCode, DateTime? beginDate, DateTime? endDate, bool handAdd, bool fromPortal)
        {
            const string reportText = "Отчет об обработанных заявлениях";

            // The DAO is built over a fresh unit of work for this one query. The nullable dates
            // and both flags go to the query unchanged, together with Current.RegionCode; the
            // null-to-today substitution further down affects only the printed title.
            var repDAO = new EPGUReportDAO(new DAL.Common.UnitOfWork());
            var dataCollection = repDAO.ReportEpguStatementByType(
                inspectorateCode, beginDate, endDate, handAdd, fromPortal, Current.RegionCode);

            // The four handles start as null objects. excelApp and template are later handed
            // together to ReleaseExcel, and refStyle holds the application's reference style so
            // that it can be put back once the template work is done.
            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            // ReferenceStyle is read only when OpenWorkbook returned an application object; if it
            // returned null, refStyle stays null and the restore step near the end of the method
            // is skipped.
            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            // Region 50 gets its own template, and the same region test picks the six-column
            // layout below; other regions get the nine-column template and layout. The two tests
            // must stay in step, or values land under the wrong headers. GetXlc receives excelApp
            // by reference, so it may leave a different handle in that variable.
            template = ExcelHelper.GetXlc(Current.RegionCode == 50
                ? ReportTemplateConsts.EpguStatementByType50
                : ReportTemplateConsts.EpguStatementByType, ref excelApp);
            // With OpenOffice templates configured and no template loaded, the method returns
            // before writing any cell. That exit also comes before the ReferenceStyle restore and
            // the ReleaseExcel call at the end.
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            // Only the first worksheet of the template is filled; all row and column numbers below
            // are 1-based sheet positions.
            sheet = ExcelHelper.GetSheet(template, 1);

            // Row 1, column 1 gets the title with the period. A missing begin or end date is
            // printed as today's date, although the query above received the null itself.
            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            // Row 2 carries the name of the inspectorate the user is currently working in, not one
            // derived from the inspectorateCode argument.
            ExcelHelper.SetCell(sheet, 2, 1, Current.Inspectorate.Name);

            if (Current.RegionCode == 50)
            {
                const int columnCount = 6;
                // One object row per record, filled completely before a single bulk write; array
                // row i ends up on sheet row 6 + i.
                var cells = new object[dataCollection.Count, columnCount];
                for (var i = 0; i < dataCollection.Count; i++)
                {
                    var rep = dataCollection[i];

                    // The average is split into whole days and leftover hours: days = value / 24
                    // and hours = value − days·24. For an integral average of 50 that gives 2 and
                    // 2, printed as "2 дн 2 ч "; 24 prints "1 дн " and 5 prints "5 ч ". A null
                    // average counts as zero.
                    var doneDays = rep.DoneDaysAvg.GetValueOrDefault() / 24;
                    var doneHours = rep.DoneDaysAvg.GetValueOrDefault() - (doneDays * 24);

                    cells[i, 0] = rep.Name;
                    cells[i, 1] = rep.TotalStatements;
                    // The region-50 layout has no separate new and processing columns; both counts
                    // are added into one with nulls taken as zero, so 3 new and 4 in processing
                    // show as 7.
                    cells[i, 2] = rep.NewStatements.GetValueOrDefault() + rep.ProcessingStatements.GetValueOrDefault();
                    cells[i, 3] = rep.DoneStatements;
                    cells[i, 4] = rep.RejectedStatements;
                    // Each part is appended only when positive, so a zero or null average yields
                    // an empty string, which the check below turns into " - ".
                    cells[i, 5] = (doneDays > 0 ? string.Format("{0} дн ", doneDays) : string.Empty)
                                  + (doneHours > 0 ? string.Format("{0} ч ", doneHours) : string.Empty);

                    if (cells[i, 5] == null || cells[i, 5] == string.Empty)
                        cells[i, 5] = " - ";
                }
                // Rows start at sheet row 6 and end at Count + 6 − 1, so 3 records fill rows 6 to
                // 8. With no records the end row is 5, one above the start row.
                ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
                // The table range is the same rectangle that SetCellValues just filled; the final
                // true flag is passed here and in the other region-50-style layouts, while the
                // inspectorate reports pass false.
                ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, true);
                // SetSummRow gets the first data row, the number of data rows, the column count
                // and the column pair 2 and 5. The nine-column branch passes 2 and 6 instead, so
                // these pairs must change with the column layout.
                ExcelHelper.SetSummRow(sheet, 6, dataCollection.Count, columnCount, 2, 5);
            }
            else
            {
                // The general layout keeps new, processing, done and rejected counts in separate
                // columns and adds both time averages plus the missed count, nine columns in all.
                const int columnCount = 9;
                var cells = new object[dataCollection.Count, columnCount];
                for (var i = 0; i < dataCollection.Count; i++)
                {
                    var rep = dataCollection[i];

                    // Processing and completion averages are each split into days and hours
                    // exactly as in the region-50 branch; with a processing average of 30 the cell
                    // reads "1 дн 6 ч ".
                    var procDays = rep.ProcDaysAvg.GetValueOrDefault() / 24;
                    var procHours = rep.ProcDaysAvg.GetValueOrDefault() - (procDays * 24);
                    var doneDays = rep.DoneDaysAvg.GetValueOrDefault() / 24;
                    var doneHours = rep.DoneDaysAvg.GetValueOrDefault() - (doneDays * 24);

                    cells[i, 0] = rep.Name;
                    cells[i, 1] = rep.TotalStatements;
                    // Here the new and processing counts are written as stored, nulls included,
                    // unlike the summed column of the region-50 layout.
                    cells[i, 2] = rep.NewStatements;
                    cells[i, 3] = rep.ProcessingStatements;
                    cells[i, 4] = rep.DoneStatements;
                    cells[i, 5] = rep.RejectedStatements;
                    cells[i, 6] = (procDays > 0 ? string.Format("{0} дн ", procDays) : string.Empty)
                                  + (procHours > 0 ? string.Format("{0} ч ", procHours) : string.Empty);
                    cells[i, 7] = (doneDays > 0 ? string.Format("{0} дн ", doneDays) : string.Empty)
                                  + (doneHours > 0 ? string.Format("{0} ч ", doneHours) : string.Empty);
                    // CountMissed fills the ninth column; it has no counterpart in the six-column
                    // region-50 layout.
                    cells[i, 8] = rep.CountMissed;

                    // An empty time string means both parts were zero; " - " is written so the
                    // cell shows a dash instead of staying blank. The same applies to the
                    // completion column next.
                    if (cells[i, 6] == null || cells[i, 6] == string.Empty)
                        cells[i, 6] = " - ";
                    if (cells[i, 7] == null || cells[i, 7] == string.Empty)
                        cells[i, 7] = " - ";
                }
                ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
                ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, true);
                // Column pair 2 and 6 matches this nine-column layout; see the region-50 call for
                // the other pair.
                ExcelHelper.SetSummRow(sheet, 6, dataCollection.Count, columnCount, 2, 6);
            }

            // Puts back the reference style read right after opening, only when that read
            // happened. Because GetXlc got excelApp by reference, the cast applies to whatever
            // handle it left there.
            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            // Releases the application and template handles; the normal path of the method ends
            // here.
            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Печать отчёта Сведения об обработанных заявлениях по инспекциям
        /// </summary>
        public static void PrintReportEpguStatementByInspectorate(int? inspectorateCode,
            DateTime? beginDate, DateTime? endDate, bool handAdd, bool fromPortal, bool chRegistration,
            bool chCertificate, bool chCertificateEdit, long? servicegroupId, string servicegroupText,
            string inspectorName)
        {
            // The title gains the service-group text in quotes only when servicegroupId has a
            // value; servicegroupText alone, without an id, never appears.
            var reportText =
                "Отчет об обработанных заявлениях по инспекциям" +
                (servicegroupId.HasValue ? " по виду услуги \"" + servicegroupText + "\"" : "");

            var repDAO = new EPGUReportDAO(new DAL.Common.UnitOfWork());
            // All three service-kind flags and the optional service group are passed straight to
            // the query; the inspectorName argument only affects the printed header.
            var dataCollection = repDAO.ReportEpguStatementByInspectorate(inspectorateCode,
                beginDate, endDate, handAdd, fromPortal, chRegistration, chCertificate, chCertificateEdit,
                servicegroupId);

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementByInspectorate, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            // A null inspector name is written as an empty string, so row 2 is set on every call.
            if (inspectorName == null)
                inspectorName = String.Empty;
            ExcelHelper.SetCell(sheet, 2, 1, inspectorName);

            // The foreach keeps its own array row index i, advanced at the end of each pass. The
            // cast in the foreach header requires each element to be an EpguReportView.
            var i = 0;
            const int columnCount = 10;
            var cells = new object[dataCollection.Count, columnCount];
            foreach (EpguReportView rep in dataCollection)
            {
                var procDays = rep.ProcDaysAvg.GetValueOrDefault() / 24;
                var procHours = rep.ProcDaysAvg.GetValueOrDefault() - (procDays*24);
                var doneDays = rep.DoneDaysAvg.GetValueOrDefault()/24;
                var doneHours = rep.DoneDaysAvg.GetValueOrDefault() - (doneDays*24);

                // This layout puts the inspectorate Code first, which shifts every later column
                // one place right compared with the by-type report; the summary column pair
                // changes to 3 and 7 accordingly.
                cells[i, 0] = rep.Code;
                cells[i, 1] = rep.Name;
                cells[i, 2] = rep.TotalStatements;
                cells[i, 3] = rep.NewStatements;
                cells[i, 4] = rep.ProcessingStatements;
                cells[i, 5] = rep.DoneStatements;
                cells[i, 6] = rep.RejectedStatements;
                // Processing and completion times use the same days-and-hours split as the by-type
                // report and receive " - " when both parts are zero.
                cells[i, 7] = (procDays > 0 ? string.Format("{0} дн ", procDays) : string.Empty)
                             + (procHours > 0 ? string.Format("{0} ч ", procHours) : string.Empty);
                cells[i, 8] = (doneDays > 0 ? string.Format("{0} дн ", doneDays) : string.Empty)
                              + (doneHours > 0 ? string.Format("{0} ч ", doneHours) : string.Empty);
                cells[i, 9] = rep.CountMissed;

                if (cells[i, 7] == null || cells[i, 7] == string.Empty)
                    cells[i, 7] = " - ";
                if (cells[i, 8] == null || cells[i, 8] == string.Empty)
                    cells[i, 8] = " - ";

                i += 1;
            }
            ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
            // Unlike the by-type report, the last flag here is false.
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, false);
            // SetSummRow gets columns 3 and 7 for this ten-column layout.
            ExcelHelper.SetSummRow(sheet, 6, dataCollection.Count, columnCount, 3, 7);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Moscow variant: the caller supplies rows already loaded, so no DAO runs here, and the
        /// header name comes only from the argument rather than from Current.
        /// </summary>
        public static void PrintReportEpguStatementByInspectorateMoscow(List<EpguReportView> dataCollection,
            DateTime? beginDate, DateTime? endDate, long? servicegroupId, string servicegroupText, string inspectorName)
        {
            var reportText =
                "Отчет об обработанных заявлениях по инспекциям" +
                (servicegroupId.HasValue ? " по виду услуги \"" + servicegroupText + "\"" : "");

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementByInspectorateMoscow, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            if (inspectorName == null)
                inspectorName = String.Empty;
            ExcelHelper.SetCell(sheet, 2, 1, inspectorName);

            // Eight columns: code, name, the five status counts and CountMissed; this layout has
            // no time averages.
            const int columnCount = 8;
            var cells = new object[dataCollection.Count, columnCount];
            for (var i = 0; i < dataCollection.Count; i++)
            {
                var rep = dataCollection[i];

                cells[i, 0] = rep.Code;
                cells[i, 1] = rep.Name;
                cells[i, 2] = rep.TotalStatements;
                cells[i, 3] = rep.NewStatements;
                cells[i, 4] = rep.ProcessingStatements;
                cells[i, 5] = rep.DoneStatements;
                cells[i, 6] = rep.RejectedStatements;
                cells[i, 7] = rep.CountMissed;
            }
            ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, false);
            // Columns 3 and 7 are passed to SetSummRow, as in the ten-column inspectorate report.
            ExcelHelper.SetSummRow(sheet, 6, dataCollection.Count, columnCount, 3, 7);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Same flow as the Moscow inspectorate report, with an InspectorName column added after
        /// the inspectorate name.
        /// </summary>
        public static void PrintReportEpguStatementByInspectorMoscow(List<EpguReportView> dataCollection,
            DateTime? beginDate, DateTime? endDate, long? servicegroupId, string servicegroupText, string inspectorName)
        {
            var reportText =
                "Отчет об обработанных заявлениях по инспекторам" +
                (servicegroupId.HasValue ? " по виду услуги \"" + servicegroupText + "\"" : "");

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementByInspectorMoscow, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            if (inspectorName == null)
                inspectorName = String.Empty;
            ExcelHelper.SetCell(sheet, 2, 1, inspectorName);

            const int columnCount = 9;
            var cells = new object[dataCollection.Count, columnCount];
            for (var i = 0; i < dataCollection.Count; i++)
            {
                var rep = dataCollection[i];

                cells[i, 0] = rep.Code;
                cells[i, 1] = rep.Name;
                // The inspector column sits between the inspectorate and the counts, pushing the
                // counts one column right.
                cells[i, 2] = rep.InspectorName;
                cells[i, 3] = rep.TotalStatements;
                cells[i, 4] = rep.NewStatements;
                cells[i, 5] = rep.ProcessingStatements;
                cells[i, 6] = rep.DoneStatements;
                cells[i, 7] = rep.RejectedStatements;
                cells[i, 8] = rep.CountMissed;
            }
            ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, false);
            // Because of the extra inspector column, SetSummRow gets 4 and 8 instead of 3 and 7.
            ExcelHelper.SetSummRow(sheet, 6, dataCollection.Count, columnCount, 4, 8);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Same flow as the other Moscow reports; rows are identified by ServiceTypeName and a
        /// running number instead of a code.
        /// </summary>
        public static void PrintReportEpguStatementByTypeMoscow(List<EpguReportView> dataCollection,
            DateTime? beginDate, DateTime? endDate, long? servicegroupId, string servicegroupText, string inspectorName)
        {
            var reportText =
                "Отчет об обработанных заявлениях по видам услуг" +
                (servicegroupId.HasValue ? " по виду услуги \"" + servicegroupText + "\"" : "");

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementByTypeMoscow, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            if (inspectorName == null)
                inspectorName = String.Empty;
            ExcelHelper.SetCell(sheet, 2, 1, inspectorName);

            const int columnCount = 8;
            var cells = new object[dataCollection.Count, columnCount];
            for (var i = 0; i < dataCollection.Count; i++)
            {
                var rep = dataCollection[i];

                // The first column is a running number, not a code from the data: the first record
                // gets 1, the fifth gets 5.
                cells[i, 0] = i + 1;
                cells[i, 1] = rep.ServiceTypeName;
                cells[i, 2] = rep.TotalStatements;
                cells[i, 3] = rep.NewStatements;
                cells[i, 4] = rep.ProcessingStatements;
                cells[i, 5] = rep.DoneStatements;
                cells[i, 6] = rep.RejectedStatements;
                cells[i, 7] = rep.CountMissed;
            }
            ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, false);
            ExcelHelper.SetSummRow(sheet, 6, dataCollection.Count, columnCount, 3, 7);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Prints status counts grouped by service type, merging the type number and name cells
        /// over each group's rows; it takes EpguReportStatusView rows and writes no summary row.
        /// </summary>
        public static void PrintReportEpguStatementByStatusMoscow(List<EpguReportStatusView> dataCollection,
            DateTime? beginDate, DateTime? endDate, long? servicegroupId, string servicegroupText, string inspectorName)
        {
            var reportText =
                "Отчет о заявлениях по статусам" +
                (servicegroupId.HasValue ? " по виду услуги \"" + servicegroupText + "\"" : "");

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementByStatusMoscow, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            if (inspectorName == null)
                inspectorName = String.Empty;
            ExcelHelper.SetCell(sheet, 2, 1, inspectorName);

            // Seven columns: group number, service type, status name and four counts.
            const int columnCount = 7;
            var cells = new object[dataCollection.Count, columnCount];
            // exCode numbers groups of consecutive records with the same ServiceTypeName, and exSN
            // holds the last name seen. A name that reappears after a different one starts a new
            // group with a new number, so records must arrive sorted by service type.
            var exCode = 0;
            var exSN = string.Empty;
            for (var i = 0; i < dataCollection.Count; i++)
            {
                var rep = dataCollection[i];

                // Only the first row of each group gets the number and name, leaving columns 0 and
                // 1 null on the others. Equals is called on ServiceTypeName, so it must not be
                // null. Names A, A, B give numbers 1, blank, 2.
                if (!rep.ServiceTypeName.Equals(exSN))
                {
                    exSN = rep.ServiceTypeName;
                    exCode += 1;

                    cells[i, 0] = exCode;
                    cells[i, 1] = rep.ServiceTypeName;
                }

                // The status and count columns are filled on every row, whether or not it starts a
                // group.
                cells[i, 2] = rep.StatusName;
                cells[i, 3] = rep.TotalStatements;
                cells[i, 4] = rep.DailyStatements;
                cells[i, 5] = rep.TomorrowStatements;
                cells[i, 6] = rep.OverdueStatements;
            }

            // Values are written before the merges below, so each merged block already holds the
            // number and name in its first row.
            ExcelHelper.SetCellValues(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, cells);
            
            // pepguName is the current group's name, posCount the array index of its first row and
            // posEnd its last; sheet rows are these indexes plus 6.
            string pepguName = string.Empty;
            int posCount=0;
            int posEnd = 0;
            for (var i = 0; i < dataCollection.Count; i++)
            {
                EpguReportStatusView rep = dataCollection[i];

                // The first record starts the first group.
                if (string.IsNullOrEmpty(pepguName))
                {
                    pepguName = rep.ServiceTypeName;
                }

                // On a change of name the finished group spans posCount to i − 1; columns 1 and 2
                // of those sheet rows are merged and the new group starts at i. With names A, A, B
                // the change at i = 2 merges rows 6 to 7 and sets posCount to 2.
                if (!rep.ServiceTypeName.Equals(pepguName))
                {
                    pepguName = rep.ServiceTypeName;
                    posEnd = i - 1;
                    ExcelHelper.MergeCells(sheet, 1, posCount + 6, 1, posEnd + 6, true);
                    ExcelHelper.MergeCells(sheet, 2, posCount + 6, 2, posEnd + 6, true);

                    posCount = i;
                }
            }

            // The loop closes a group only when the next one starts, so the last group is merged
            // here, rows 8 to 8 in the A, A, B example. The Count check skips merging for an empty
            // list.
            if (dataCollection.Count > 0)
            {
                ExcelHelper.MergeCells(sheet, 1, posCount + 6, 1, dataCollection.Count - 1 + 6, true);
            }
            if (dataCollection.Count > 0)
            {
                ExcelHelper.MergeCells(sheet, 2, posCount + 6, 2, dataCollection.Count - 1 + 6, true);
            }

            // Table formatting runs after the merges and covers the whole data block.
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, dataCollection.Count + 6 - 1, columnCount, false, false);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }
        
        #region Акт об осуществлении операции по подготовке, регистрации либо приостановлению заявлений

        /// <summary>
        /// Печать отчёта Сведения об операциях по заявлениям ЕПГУ
        /// </summary>
        /// <param name="inspectorate_Id"> Родительская инспекция (филиал) </param>
        /// <param name="beginDate"> Начало периода операций </param>
        /// <param name="endDate"> Окончание периода операций </param>
        public static void PrintReportOperationStatement(long? inspectorate_Id, DateTime? beginDate,
            DateTime? endDate)
        {
            // Lists operations on statements for the parent inspectorate in a 14-column table.
            const string reportText = "Сведения об операциях по заявлениям";

            var repDAO = new EPGUReportDAO(new DAL.Common.UnitOfWork());
            // The query passes the nullable id and both dates as given; this method always uses
            // ReportOperationStatement50 and the matching template, whatever the current region.
            var data = repDAO.ReportOperationStatement50(inspectorate_Id, beginDate, endDate);

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguOperationStatement50, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            // Row 2 shows the current inspectorate's name, not a name looked up from
            // inspectorate_Id.
            ExcelHelper.SetCell(sheet, 2, 1, Current.Inspectorate.Name);
            
            const int columnCount = 14;
            var cells = new object[data.Count, columnCount];
            for (var i = 0; i < data.Count; i++)
            {
                var rep = data[i];

                // Both ids are written as text through ToString, so they land in the sheet as
                // strings rather than numbers.
                cells[i, 0] = rep.Operation_Id.ToString();
                cells[i, 1] = rep.OperationTypeName;
                // HasOperation is printed as "*" when true and "-" when false.
                cells[i, 2] = rep.HasOperation ? "*" : "-";
                cells[i, 3] = rep.OperationDate;
                cells[i, 4] = rep.Note;
                cells[i, 5] = rep.Name;
                cells[i, 6] = rep.PersonNumber;
                cells[i, 7] = rep.InspectorName;
                cells[i, 8] = rep.Inspectorate_Id.ToString();
                cells[i, 9] = rep.CustomClaimNumber;
                cells[i, 10] = rep.StatementDate;
                cells[i, 11] = rep.FullName;
                cells[i, 12] = rep.ServiceCodeName;
                cells[i, 13] = rep.Information;
            }

            ExcelHelper.SetCellValues(sheet, 6, 1, data.Count + 6 - 1, columnCount, cells);
            // This table gets no summary row; only formatting follows the bulk write.
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, data.Count + 6 - 1, columnCount, false, true);
            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        #endregion

        #region Сведения о количестве межведомственных запросов

        /// <summary>
        /// Печать отчёта Сведения о количестве межведомственных запросов
        /// </summary>
        /// <param name="inspectorate_Id"> Родительская инспекция (филиал) </param>
        /// <param name="beginDate"> Начало периода операций </param>
        /// <param name="endDate"> Окончание периода операций </param>
        public static void PrintReportEpguSmevQuestion(long? inspectorate_Id, DateTime? beginDate, DateTime? endDate, string inspectorateName)
        {
            const string reportText = "Сведения о количестве межведомственных запросов";

            var repDAO = new EPGUReportDAO(new DAL.Common.UnitOfWork());
            // The header name comes from the inspectorateName argument, not from Current.
            var data = repDAO.ReportEpguSmevQuestion(inspectorate_Id, beginDate, endDate);

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguSmevQuestionReport, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, String.Format("{0} от {1:dd.MM.yyyy} до {2:dd.MM.yyyy}",
                reportText, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));
            ExcelHelper.SetCell(sheet, 2, 1, inspectorateName);

            const int columnCount = 9;
            var cells = new object[data.Count, columnCount];
            // localCode numbers rows inside one ServiceGroup and restarts at 1 whenever the group
            // differs from the previous row's. exCode starts at −1 so the first row always starts
            // a group. Groups 1, 1, 2 give labels "1.1", "1.2" and "2.1"; rows of one group must
            // be adjacent.
            var localCode = 1;
            var exCode = -1L;
            for (var i = 0; i < data.Count; i++)
            {
                var rep = data[i];

                if (rep.ServiceGroup != exCode)
                {
                    localCode = 1;
                }
                else
                {
                    localCode += 1;
                }

                cells[i, 0] = string.Format("{0}.{1}",rep.ServiceGroup, localCode);
                cells[i, 1] = rep.ServiceCodeName;
                cells[i, 2] = rep.StatementCount;
                cells[i, 3] = rep.FnsCount;
                cells[i, 4] = rep.MvdCount;
                cells[i, 5] = rep.ObrCount;
                cells[i, 6] = rep.AccCount;
                cells[i, 7] = rep.GisgmpCount;
                // The last column totals FnsCount, MvdCount, GisgmpCount, AccCount and ObrCount,
                // so 2, 1, 0, 0 and 3 give 6.
                cells[i, 8] = rep.FnsCount + rep.MvdCount + rep.GisgmpCount + rep.AccCount + rep.ObrCount;

                // The group is remembered after the row is written so that the next row can
                // compare against it.
                exCode = rep.ServiceGroup;
            }

            ExcelHelper.SetCellValues(sheet, 6, 1, data.Count + 6 - 1, columnCount, cells);
            ExcelHelper.MakeTableAtRange(sheet, 6, 1, data.Count + 6 - 1, columnCount, false, true);
            // Columns 3 and 9 are passed to SetSummRow for this nine-column layout.
            ExcelHelper.SetSummRow(sheet, 6, data.Count, columnCount, 3, 9);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        #endregion

        #region ФОРМА 262-ОГУ (РФ за исключением Республики Татарстан)

        /// <summary>
        /// Печать ФОРМЫ 262-ОГУ (РФ за исключением Республики Татарстан)
        /// </summary>
        public static void PrintReportEpguStatement76(int? inspectorateCode, 
            DateTime? beginDate, DateTime? endDate)
        {
            // Form 262 is filled cell by cell: the query returns per-service, per-supply-method
            // rows, and FillRow76 sums them into fixed template blocks.
            var repDAO = new EPGUReportDAO(new DAL.Common.UnitOfWork());
            var data = repDAO.ReportEpguStatement76(inspectorateCode, beginDate, endDate);

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguStatementReport76, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            // The heading goes to row 3, column 2 and joins the current inspectorate name with the
            // period; null dates print as today.
            ExcelHelper.SetCell(sheet, 3, 2, String.Format("{0}, с {1:dd.MM.yyyy} по {2:dd.MM.yyyy}",
                Current.Inspectorate.Name, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));

            // Each call fills one block of the form from the given code or codes and first sheet
            // row. FillRow76 writes at fixed offsets below that row, so these start rows must
            // match the template. Blocks sit 14 rows apart except where one is skipped, for
            // example 136 to 164.
            FillRow76(sheet, "EducationLicense", 38, data);                // Лицензия на медицинскую деятельность
            FillRow76(sheet, "EducationLicenseAttestation", 52, data);     // Обращение для получения лицензии, в граждански сб., документы на аттестацию
            FillRow76(sheet, "CarRegistrationArmy", 80, data);             // Регистрация автомототранспортного средства, принадлежащих Вооруженным Силам
            // Several service codes can share one block; their records are pooled before summing,
            // so this block shows combined totals for CarRegistrationNew, CarRegistrationMain and
            // CarRegistrationLeasing.
            FillRow76(sheet, new List<string>{"CarRegistrationNew",        // Регистрация транспортного средства
                                              "CarRegistrationMain",
                                              "CarRegistrationLeasing"}, 94, data); 
            FillRow76(sheet, "CarRegistrationJudgement", 108, data);       // Регистрация транспортного средства по решению суда
            // Four codes are pooled into the block at row 122.
            FillRow76(sheet, new List<string>{"CarRegistrationUsed",       // Прочие гос услуги, связанные с регистрацией АТС
                                              "CarRegistrationUsedDuplicate",
                                              "CarDeregistration",
                                              "CarRegistrationEdit"}, 122, data); 
            FillRow76(sheet, new List<string>{"CarCheckupPhysical",        // Прохождение технического осмотра
                                              "CarCheckupJuridical",
                                              "CarCheckup"}, 136, data); 
            // From here on each block again uses a single service code.
            FillRow76(sheet, "CertificateIssueNew", 164, data); // Получение заключения о профессиональной пригодности
            FillRow76(sheet, "TimeResolutionIssue", 178, data); // Получение временного разрешения на право управления
            FillRow76(sheet, new List<string>{"TempCertificateIssue",      // Получение временного свидидетельства 
                                              "TempCertificateChange"}, 192, data); 
            FillRow76(sheet, "CertificateIssueNational", 206, data); // Получение международного водительского удостоверения
            FillRow76(sheet, "CertificateIssueChange", 220, data); // Заявление о переоформлении водительского удостоверения по истечении его срока действия
            FillRow76(sheet, "CertificateIssueSelfEducation", 234, data); // Получение водительского удостоверении лицами, обучавшиеся самостоятельно 
            FillRow76(sheet, "CertificateExam", 248, data); // Сдача экзамена на водительское удостоверение 
            FillRow76(sheet, "CertificateReturn", 262, data); // Возврат водительского удостоверения 
            FillRow76(sheet, "TechnicalEstimation", 276, data); // Техническая оценка
            FillRow76(sheet, "PretentionComission", 290, data); // Претензионная комиссия ГАИ
            // The start row jumps from 304 to 332 here; the rows in between are not written.
            FillRow76(sheet, "IssueBlankToManufacturer", 304, data); // Выдача бланка паспорта транспортного средства предприятию-изготовителю
            FillRow76(sheet, "AttractionCheckup", 332, data); // Прохождение государственного технического осмотра при выпуске в обращение или ввозе из иностранного государства
            FillRow76(sheet, "AttractionDeregistration", 346, data); // Снятие с учёта тракторов, самоходных дорожно-строительных машин и прицепов к ним
            FillRow76(sheet, "AttractionRegistration", 360, data); // Первичная государственная регистрация тракторов, самоходных дорожно-строительных машин и прицепов к ним при выпуске из производства (сборки), ввоза на территорию РФ
            FillRow76(sheet, "AttractionRegistrationGrzDuplicate", 374, data); // Выдача дубликата государственного регистрационного знака, взамен утраченного, вышедшего из строя, на самоходную машину или прицеп к ней
            FillRow76(sheet, "AttractionRegistrationInfo", 388, data); // Информирование по вопросу выдачи свидетельства о регистрации
            FillRow76(sheet, "AttractionRegistrationRenew", 402, data); // Выдача дубликата свидетельства о регистрации
            FillRow76(sheet, "AttractionRegistrationSvrDuplicate", 416, data); // Выдача дубликата свидетельства о регистрации самоходной машины и прицепа к ней
            FillRow76(sheet, "AttractionRequestInfo", 430, data); // Предоставление сведений о государственной регистрации и наличии не зарегистрированных в установленном порядке тракторов, самоходных дорожно-строительных машин и прицепов к ним
            FillRow76(sheet, "AttractionTempRegistration", 444, data); // Изготовление номерного знака на паномочном месте ТО

            // Restores the reference style only when it was read at open time.
            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <param name="sheet"> лист отчета - объект Excel</param>
        /// <param name="serviceCode"> код услуги</param>
        /// <param name="startRow"> строка таблицы, с которой начинается заполнение</param>
        /// <param name="dataCollection"> набор данных</param>
        private static void FillRow76(object sheet, string serviceCode, int startRow, List<EPGUStatementReport76View> dataCollection)
        {
            // Wraps the single code in a one-item list so that both overloads share the same
            // filling logic.
            FillRow76(sheet, new List<string>{serviceCode}, startRow, dataCollection);
        }

        /// <param name="sheet"> лист отчета - объект Excel</param>
        /// <param name="serviceCode"> коды услуги</param>
        /// <param name="startRow"> строка таблицы, с которой начинается заполнение</param>
        /// <param name="dataCollection"> набор данных</param>
        private static void FillRow76(object sheet, List<string> serviceCode, int startRow, List<EPGUStatementReport76View> dataCollection)
        {
            // rows is reassigned for each supply method; each selection is materialised with
            // ToList before its six sums are taken.
            List<EPGUStatementReport76View> rows = null;

            // Each block selects the records whose ServiceCode is in the list and whose
            // LicenseSupplyMethod equals one constant, then writes six sums into columns 6, 7, 9,
            // 10, 11 and 12; column 8 is left alone. The sum of an empty selection is 0, so every
            // cell still gets a value.
            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.Personal).ToList();
            // The Personal method goes on startRow itself; for a block starting at 94 that is row
            // 94.
            ExcelHelper.SetObjCell(sheet, startRow, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.MFC).ToList();
            // MFC goes one row below the start, row 95 for a block starting at 94.
            ExcelHelper.SetObjCell(sheet, startRow+1, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+1, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+1, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+1, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+1, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+1, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            // ElectroEpgu goes to startRow + 3 (row 97 for start 94); offset +2 is never written
            // by this method.
            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.ElectroEpgu).ToList();
            ExcelHelper.SetObjCell(sheet, startRow+3, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+3, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+3, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+3, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+3, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+3, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.ElectroSite).ToList();
            // ElectroSite is written at startRow + 4.
            ExcelHelper.SetObjCell(sheet, startRow+4, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+4, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+4, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+4, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+4, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+4, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.ElectroNotEpgu).ToList();
            // ElectroNotEpgu is written at startRow + 5.
            ExcelHelper.SetObjCell(sheet, startRow+5, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+5, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+5, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+5, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+5, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+5, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.ElectroInfomat).ToList();
            // ElectroInfomat is written at startRow + 6.
            ExcelHelper.SetObjCell(sheet, startRow+6, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+6, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+6, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+6, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+6, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+6, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            // Row startRow + 7 always receives zeros in all six columns; no data is selected for
            // it.
            ExcelHelper.SetObjCell(sheet, startRow+7, 6, 0);
            ExcelHelper.SetObjCell(sheet, startRow+7, 7, 0);
            ExcelHelper.SetObjCell(sheet, startRow+7, 9, 0);
            ExcelHelper.SetObjCell(sheet, startRow+7, 10, 0);
            ExcelHelper.SetObjCell(sheet, startRow+7, 11, 0);
            ExcelHelper.SetObjCell(sheet, startRow+7, 12, 0);
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.ElectroRecord).ToList();
            // ElectroRecord is written at startRow + 8.
            ExcelHelper.SetObjCell(sheet, startRow+8, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+8, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+8, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+8, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+8, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+8, 12, rows.Sum(x => x.RejectedStatementsJuridical));


            // This row ignores the supply method and sums the with-request counters over all
            // records of the codes, so it can overlap the per-method rows above.
            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)).ToList();
            ExcelHelper.SetObjCell(sheet, startRow+9, 6, rows.Sum(x => x.CountHasSMEVQuestionPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+9, 7, rows.Sum(x => x.CountHasSMEVQuestionJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+9, 9, rows.Sum(x => x.DoneStatementsPhysicalWithSMEVQuestion));
            ExcelHelper.SetObjCell(sheet, startRow+9, 10, rows.Sum(x => x.DoneStatementsJuridicalWithSMEVQuestion));
            ExcelHelper.SetObjCell(sheet, startRow+9, 11, rows.Sum(x => x.RejectedStatementsPhysicalWithSMEVQuestion));
            ExcelHelper.SetObjCell(sheet, startRow+9, 12, rows.Sum(x => x.RejectedStatementsJuridicalWithSMEVQuestion));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.Email).ToList();
            // Email is written at startRow + 10.
            ExcelHelper.SetObjCell(sheet, startRow+10, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+10, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+10, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+10, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+10, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+10, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.Post).ToList();
            // Post is written at startRow + 11.
            ExcelHelper.SetObjCell(sheet, startRow+11, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+11, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+11, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+11, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+11, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+11, 12, rows.Sum(x => x.RejectedStatementsJuridical));
            

            rows = dataCollection.Where(x => serviceCode.Contains(x.ServiceCode)
                                          && x.LicenseSupplyMethod == EPGULicenseSupplyMethodConsts.Other).ToList();
            // Other closes the block at startRow + 12, row 106 for a block starting at 94.
            ExcelHelper.SetObjCell(sheet, startRow+12, 6, rows.Sum(x => x.PhysicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+12, 7, rows.Sum(x => x.JuridicalCount));
            ExcelHelper.SetObjCell(sheet, startRow+12, 9, rows.Sum(x => x.DoneStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+12, 10, rows.Sum(x => x.DoneStatementsJuridical));
            ExcelHelper.SetObjCell(sheet, startRow+12, 11, rows.Sum(x => x.RejectedStatementsPhysical));
            ExcelHelper.SetObjCell(sheet, startRow+12, 12, rows.Sum(x => x.RejectedStatementsJuridical));
        }

        #endregion

        #region Сведения о количестве межведомственных запросов 76

        /// <summary>
        /// Печать отчёта Сведения о количестве межведомственных запросов 76
        /// </summary>
        /// <param name="inspectorate_Id"> Родительская инспекция (филиал) </param>
        /// <param name="beginDate"> Начало периода операций </param>
        /// <param name="endDate"> Окончание периода операций </param>
        public static void PrintReportEpguSmevQuestion76(long? inspectorate_Id,
            DateTime? beginDate, DateTime? endDate)
        {
            // Uses the same ReportEpguSmevQuestion query as the table report above, but writes
            // per-service totals into fixed template cells.
            var repDAO = new EPGUReportDAO(new DAL.Common.UnitOfWork());
            var data = repDAO.ReportEpguSmevQuestion(inspectorate_Id, beginDate, endDate);

            object excelApp = null;
            object sheet = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguSmevQuestionReport76, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            // The heading goes to row 3, column 2 with the current inspectorate name and the
            // period; null dates print as today.
            ExcelHelper.SetCell(sheet, 3, 2, String.Format("{0} с {1:dd.MM.yyyy} по {2:dd.MM.yyyy}",
                Current.Inspectorate.Name, beginDate ?? DateTime.Today, endDate ?? DateTime.Today));

            // count is reused for every service row; each value is written before the next
            // assignment replaces it.
            int count = 0;

            // получение лицензии для осуществления медецинской деятельности (Лицензия на медицинскую деятельность)
            count = data.Where(x => x.ServiceCode == "EducationLicense").Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            // Each service row gets the five request counters summed over its records, written
            // twice, to column 5 and column 8. Rows 12 and 18 are not written by this method.
            ExcelHelper.SetObjCell(sheet, 10, 5, count);
            ExcelHelper.SetObjCell(sheet, 10, 8, count);

            // Обращение для получения лицензии, в граждански сб., документы на аттестацию
            count = data.Where(x => x.ServiceCode == "EducationLicenseAttestation").Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 11, 5, count);
            ExcelHelper.SetObjCell(sheet, 11, 8, count);

            // Регистрация автомототранспортного средства, принадлежащих Вооруженным Силам
            count = data.Where(x => x.ServiceCode == "CarRegistrationArmy").Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 13, 5, count);
            ExcelHelper.SetObjCell(sheet, 13, 8, count);

            // Регистрация транспортного средства
            count = data.Where(x => x.ServiceCode == "CarRegistrationNew").Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 14, 5, count);
            ExcelHelper.SetObjCell(sheet, 14, 8, count);

            // Регистрация транспортного средства по решению суда
            count = data.Where(x => x.ServiceCode == "CarRegistrationJudgement").Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 15, 5, count);
            ExcelHelper.SetObjCell(sheet, 15, 8, count);

            // Прочие гос услуги, связанные с регистрацией АТС
            count = data.Where(x => x.ServiceCode == "CarRegistrationUsed"
                || x.ServiceCode == "CarRegistrationUsedDuplicate"
                || x.ServiceCode == "CarDeregistration")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            // The three codes are pooled into row 16; a code missing from the data just
            // contributes nothing.
            ExcelHelper.SetObjCell(sheet, 16, 5, count);
            ExcelHelper.SetObjCell(sheet, 16, 8, count);

            // Прохождение технического осмотра
            count = data.Where(x => x.ServiceCode == "CarCheckupPhysical" 
                || x.ServiceCode == "CarCheckupJuridical")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            // Row 17 pools the two checkup codes.
            ExcelHelper.SetObjCell(sheet, 17, 5, count);
            ExcelHelper.SetObjCell(sheet, 17, 8, count);

            // Получение заключения о профессиональной пригодности
            count = data.Where(x => x.ServiceCode == "CertificateIssueNew")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 19, 5, count);
            ExcelHelper.SetObjCell(sheet, 19, 8, count);

            // Получение временного разрешения на право управления
            count = data.Where(x => x.ServiceCode == "TimeResolutionIssue")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 20, 5, count);
            ExcelHelper.SetObjCell(sheet, 20, 8, count);

            // Получение временного свидидетельства
            count = data.Where(x => x.ServiceCode == "TempCertificateIssue")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 21, 5, count);
            ExcelHelper.SetObjCell(sheet, 21, 8, count);

            // Получение международного водительского удостоверения
            count = data.Where(x => x.ServiceCode == "CertificateIssueNational")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 22, 5, count);
            ExcelHelper.SetObjCell(sheet, 22, 8, count);

            // Заявление о переоформлении водительского удостоверения по истечении его срока действия
            count = data.Where(x => x.ServiceCode == "CertificateIssueChange")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 23, 5, count);
            ExcelHelper.SetObjCell(sheet, 23, 8, count);

            // Получение водительского удостоверении лицами, обучавшиеся самостоятельно 
            count = data.Where(x => x.ServiceCode == "CertificateIssueSelfEducation")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 24, 5, count);
            ExcelHelper.SetObjCell(sheet, 24, 8, count);

            // Техническая оценка
            count = data.Where(x => x.ServiceCode == "TechnicalEstimation")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 25, 5, count);
            ExcelHelper.SetObjCell(sheet, 25, 8, count);

            // Претензионная комиссия ГАИ
            count = data.Where(x => x.ServiceCode == "PretentionComission")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 26, 5, count);
            ExcelHelper.SetObjCell(sheet, 26, 8, count);

            // Выдача бланка паспорта транспортного средства предприятию-изготовителю
            count = data.Where(x => x.ServiceCode == "IssueBlankToManufacturer")
                .Sum(x => x.AccCount + x.FnsCount + x.MvdCount + x.ObrCount + x.GisgmpCount);
            ExcelHelper.SetObjCell(sheet, 27, 5, count);
            ExcelHelper.SetObjCell(sheet, 27, 8, count);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        #endregion

        #region Автотракторные услуги (Госуслуги)

        /// <summary>
        /// Реестр выполненных услуг "Регистрация ТС"
        /// </summary>
        /// <param name="list">Организации</param>
        /// <param name="beginDate">Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintCarRegister(List<EPGUCarRegistrationStatementReportView> list, 
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Registers of completed services: each takes rows already prepared by the caller and
            // writes a multi-line text table starting at sheet row 11.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguCarRegister76;

            object excelApp = null;
            object template = null;
            object sheet = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            // This check uses the templatesType argument rather than ClientOptionManager, and
            // instead of returning it calls NotLoadTemplateInOpenOffice with
            // ExcelHelper.IsService; execution then goes on to GetSheet.
            if (templatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(ExcelHelper.IsService);
            }
            sheet = ExcelHelper.GetSheet(template, 1);

            // Rows 1 and 2 of column 1 get the inspectorate name and an empty line; rows 6 and 7
            // of column 3 get the period. A null date formats as empty text.
            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", string.Empty));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            // Nine columns; with n records the data fill rows 11 to n + 10.
            const int CNT_COLUMNS = 9;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                // One cell holds the statement date and, on a new line, the service name.
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate) + Environment.NewLine + item.ServiceCodeName;
                // Phone and e-mail are appended only when not blank, each with its own label, so a
                // missing phone leaves no dangling separator.
                cells[i, 2] = item.PersonName + ", " + item.PersonAddress
                    + (!string.IsNullOrWhiteSpace(item.Phone) ? ", тел. " + item.Phone : string.Empty)
                    + (!string.IsNullOrWhiteSpace(item.Email) ? ", эл.почта " + item.Email : string.Empty);
                // When the registration plate Grz is blank, the factory number is shown with the
                // "Зав.№ " prefix instead.
                cells[i, 3] = item.CarName + ", " + item.Mark + ", " + Environment.NewLine + 
                    (string.IsNullOrWhiteSpace(item.Grz) ? "Зав.№ " + item.WorkNumber : item.Grz);
                cells[i, 4] = item.InspectorName1;
                // A block for each external query is added only when its query date is set; a
                // missing response date formats as empty text after the slash. InspectorName3 ends
                // the cell in every case.
                cells[i, 5] = (!item.FnsQueryDate.HasValue ? string.Empty :
                    "ФНС" + Environment.NewLine + string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.FnsQueryDate, item.FnsResponseDate) + Environment.NewLine)
                    + (!item.AccQueryDate.HasValue ? string.Empty :
                    "Росаккредитация" + Environment.NewLine + string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.AccQueryDate, item.AccResponseDate) + Environment.NewLine)
                    + (!item.GisgmpQueryDate.HasValue ? string.Empty :
                    "ГИС ГМП" + Environment.NewLine + string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.GisgmpQueryDate, item.GisgmpResponseDate) + Environment.NewLine)
                    + item.InspectorName3;
                cells[i, 6] = string.Format("{0:dd.MM.yyyy}", item.DateRevisionNumbers) + Environment.NewLine + item.InspectorName4;
                // RejectDate decides which of columns 7 and 8 gets text: without it the issue
                // details go to column 7 and column 8 stays empty, with it the reverse.
                if (!item.RejectDate.HasValue)
                {
                    // Each issued document line is included only when that value is not null; the
                    // operation date appears twice, as operation date and as issue date.
                    cells[i, 7] = item.OperationType + Environment.NewLine
                        + string.Format("{0:dd.MM.yyyy}", item.OperationDate) + Environment.NewLine
                        + "Выданы: "
                        + (item.CurrentPsm != null ? "ПСМ " + item.CurrentPsm + Environment.NewLine : string.Empty)
                        + (item.CurrentSvr != null ? "СВОР " + item.CurrentSvr + Environment.NewLine : string.Empty)
                        + (item.CurrentGrz != null ? "ГРЗ " + item.CurrentGrz + Environment.NewLine : string.Empty)
                        + (item.TransitNumber != null ? "Транзит " + item.TransitNumber + Environment.NewLine : string.Empty)
                        + (item.Aggregates != null ? "Св.НА " + item.Aggregates + Environment.NewLine : string.Empty)
                        + "Дата выдачи:" + Environment.NewLine + string.Format("{0:dd.MM.yyyy}", item.OperationDate) + Environment.NewLine + 
                        item.InspectorName6;
                    cells[i, 8] = string.Empty;
                }
                else
                {
                    cells[i, 7] = string.Empty;
                    // The refusal cell holds the date, the reason and InspectorName7 on separate
                    // lines.
                    cells[i, 8] = string.Format("{0:dd.MM.yyyy}", item.RejectDate) + Environment.NewLine + 
                        "Основание отказа: " + item.RejectNote + Environment.NewLine + item.InspectorName7;
                }
            }

            // The array is written in one call from row 11; the same rectangle is then formatted
            // as a table.
            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Реестр выполненных услуг "ГТО ТС"
        /// </summary>
        /// <param name="list">Запросы</param>
        /// <param name="beginDate">Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintCheckupRegister(List<EPGUCarCheckupStatementReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Checkup register: same frame as the car register, with the checkup place and time in
            // its own column.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguCarCheckupRegister76;

            object excelApp = null;
            object template = null;
            object sheet = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            // As in the car register, the template-type argument drives this check and execution
            // continues after NotLoadTemplateInOpenOffice.
            if (templatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(ExcelHelper.IsService);
            }
            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", string.Empty));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int CNT_COLUMNS = 9;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate);
                // "#" in Mark and Grz is turned into a line break so that several values stack in
                // one cell; null gives an empty cell.
                cells[i, 2] = item.Mark != null ? item.Mark.Replace("#", Environment.NewLine) : string.Empty;
                cells[i, 3] = item.Grz != null ? item.Grz.Replace("#", Environment.NewLine) : string.Empty;
                cells[i, 4] = item.PersonName;
                cells[i, 5] = item.PersonAddress
                    + (!string.IsNullOrWhiteSpace(item.Phone) ? ", тел. " + item.Phone : string.Empty)
                    + (!string.IsNullOrWhiteSpace(item.Email) ? ", эл.почта " + item.Email : string.Empty);
                cells[i, 6] = item.InspectorName1;
                // The checkup date is printed with hours and minutes, unlike the other dates in
                // these registers.
                cells[i, 7] = item.CheckupAddress + Environment.NewLine +
                    string.Format("{0:dd.MM.yyyy HH:mm}", item.CheckupDate) + Environment.NewLine +
                    item.InspectorName4;
                // Only the FNS and GIS GMP query blocks appear in this register, each only when
                // its query date is set.
                var qInfo =
                    (!item.FnsQueryDate.HasValue ? string.Empty :
                        "ФНС" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.FnsQueryDate, item.FnsResponseDate) +
                        Environment.NewLine)
                    + (!item.GisgmpQueryDate.HasValue ? string.Empty :
                        "ГИС ГМП" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.GisgmpQueryDate, item.GisgmpResponseDate) +
                        Environment.NewLine);
                // The result text starts with the query info either way; without RejectDate it
                // shows the Note with "#" as line breaks, otherwise the refusal date and reason.
                if (!item.RejectDate.HasValue)
                {
                    cells[i, 8] = qInfo + Environment.NewLine +
                        "Результат:" + Environment.NewLine +
                        (item.Note == null ? string.Empty : item.Note.Replace("#", Environment.NewLine)) + Environment.NewLine +
                        item.InspectorName6;
                }
                else
                {
                    cells[i, 8] = qInfo + Environment.NewLine +
                        "Отказ" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy}", item.RejectDate) + Environment.NewLine +
                        "Основание отказа: " + item.RejectNote + Environment.NewLine + item.InspectorName7;
                }
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Реестр выполненных услуг "Водительские удостоверения"
        /// </summary>
        /// <param name="list">Запросы</param>
        /// <param name="beginDate">Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintCertificateRegister(List<EPGUCertificateIssueStatementReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Driver certificate register: seven columns, with query info and issue details merged
            // into one column.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguCertificateRegister76;

            object excelApp = null;
            object template = null;
            object sheet = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            if (templatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(ExcelHelper.IsService);
            }
            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", string.Empty));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int CNT_COLUMNS = 7;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate);
                cells[i, 2] = item.PersonName + ", " + item.PersonAddress
                    + (!string.IsNullOrWhiteSpace(item.Phone) ? ", тел. " + item.Phone : string.Empty)
                    + (!string.IsNullOrWhiteSpace(item.Email) ? ", эл.почта " + item.Email : string.Empty);
                cells[i, 3] = item.InspectorName1;
                cells[i, 4] = item.ServiceCodeName;
                // Up to four query blocks, FNS, МВД, GIS GMP and Рособрнадзор, each present only
                // when its query date is set.
                var qInfo =
                    (!item.FnsQueryDate.HasValue ? string.Empty :
                        "ФНС" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.FnsQueryDate, item.FnsResponseDate) +
                        Environment.NewLine)
                    + (!item.MvdQueryDate.HasValue ? string.Empty :
                        "МВД" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.MvdQueryDate, item.MvdResponseDate) +
                        Environment.NewLine)
                    + (!item.GisgmpQueryDate.HasValue ? string.Empty :
                        "ГИС ГМП" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.GisgmpQueryDate, item.GisgmpResponseDate) +
                        Environment.NewLine)
                    + (!item.ObrQueryDate.HasValue ? string.Empty :
                        "Рособрнадзор" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.ObrQueryDate, item.ObrResponseDate) +
                        Environment.NewLine);
                // Column 5 always holds the query info and InspectorName3, and InspectorName6 ends
                // it. The issue part, series number and issue date, is inserted only when there is
                // no RejectDate.
                cells[i, 5] = qInfo + item.InspectorName3 + Environment.NewLine +
                    (!item.RejectDate.HasValue ? Environment.NewLine + "Выдать: " +
                    (item.SerieNumber != null ? item.SerieNumber : string.Empty) + Environment.NewLine +
                    "Дата выдачи:" + Environment.NewLine + string.Format("{0:dd.MM.yyyy}", item.OperationDate) : string.Empty) +
                    Environment.NewLine + item.InspectorName6;
                // Column 6 is filled only for refused statements, with date, reason and
                // InspectorName7.
                if (!item.RejectDate.HasValue)
                {
                    cells[i, 6] = string.Empty;
                }
                else
                {
                    cells[i, 6] = string.Format("{0:dd.MM.yyyy}", item.RejectDate) + Environment.NewLine +
                        "Основание отказа: " + item.RejectNote + Environment.NewLine + item.InspectorName7;
                }
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Реестр выполненных услуг "Медицинская лицензия"
        /// </summary>
        /// <param name="list">Лицензии</param>
        /// <param name="beginDate">Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintEducationRegister(List<EPGUEducationLicenseStatementReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Medical licence register: eleven columns, three of them period ranges for the
            // processing stages.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguEducationLicenseRegister76;

            object excelApp = null;
            object template = null;
            object sheet = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            if (templatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(ExcelHelper.IsService);
            }
            sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", ""));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int CNT_COLUMNS = 11;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate);
                cells[i, 2] = item.PersonName + ", " + item.PersonAddress
                    + (!string.IsNullOrWhiteSpace(item.Phone) ? ", тел. " + item.Phone : string.Empty)
                    + (!string.IsNullOrWhiteSpace(item.Email) ? ", эл.почта " + item.Email : string.Empty);
                cells[i, 3] = item.InspectorName;
                // Supply and issue methods are printed with their labels as stored, without
                // translation.
                cells[i, 4] = "Способ подачи: " + item.LicenseSupplyMethod + Environment.NewLine +
                    "Способ получения: " + item.LicenseIssueMethod;
                cells[i, 5] =
                    (!item.FnsQueryDate.HasValue ? "" :
                        "ФНС" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.FnsQueryDate, item.FnsResponseDate) +
                        Environment.NewLine)
                    + (!item.GisgmpQueryDate.HasValue ? "" :
                        "ГИС ГМП" + Environment.NewLine +
                        string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.GisgmpQueryDate, item.GisgmpResponseDate) +
                        Environment.NewLine);
                // Each stage is printed as "с … по …"; a null date formats as empty text, so an
                // unset stage shows just the two labels.
                cells[i, 6] = string.Format("с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", item.DocAnalisBeginDate, item.DocAnalisEndDate);
                cells[i, 7] = string.Format("с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", item.InspectionBeginDate, item.InspectionEndDate);
                cells[i, 8] = string.Format("с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", item.FinalBeginDate, item.FinalEndDate);

                // As in the other registers, RejectDate chooses between the issue column 9 and the
                // refusal column 10.
                if (!item.RejectDate.HasValue)
                {
                    cells[i, 9] = "Выдано: " + Environment.NewLine +
                        (item.SerieNumber != null ? item.SerieNumber + Environment.NewLine : string.Empty) +
                        "Дата выдачи:" + Environment.NewLine + string.Format("{0:dd.MM.yyyy}", item.OperationDate);
                    cells[i, 10] = string.Empty;
                }
                else
                {
                    cells[i, 9] = string.Empty;
                    cells[i, 10] = string.Format("{0:dd.MM.yyyy}", item.RejectDate) + Environment.NewLine +
                        "Основание отказа: " + item.RejectNote;
                }
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Реестр выполненных услуг "Техническая оценка"
        /// </summary>
        /// <param name="list">Коллекция заявок на техническую оценку</param>
        /// <param name="beginDate"> Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintTechnicalEstimationRegister(List<EPGUTechnicalEstimationReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Technical estimation register: the sheet handle is declared at its first use, and no
            // refusal branch exists.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguTechnicalEstimationRegister76;

            object excelApp = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            // The template-type argument drives this check; execution continues after
            // NotLoadTemplateInOpenOffice.
            if (templatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                PrintHelper.NotLoadTemplateInOpenOffice(ExcelHelper.IsService);
            }
            object sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", ""));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int CNT_COLUMNS = 9;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate);
                cells[i, 2] = item.Mark;
                cells[i, 3] = item.Grz;
                cells[i, 4] = item.PersonName;
                // Phone and e-mail always get their labels, with "-" when null or empty; a
                // whitespace-only value is printed as is.
                cells[i, 5] = item.PersonAddress + ", тел.:" + (!string.IsNullOrEmpty(item.Phone) ? item.Phone : "-") + ", эл. почта:" + (!string.IsNullOrEmpty(item.Email) ? item.Email : "-");
                cells[i, 6] = item.InspectorName;
                // The estimation date and time come first only when set; InspectorName follows,
                // the same value as the inspector column.
                cells[i, 7] = (item.TechnicalEstimationDate.HasValue ? string.Format("{0:dd.MM.yyyy HH:mm}", item.TechnicalEstimationDate) + Environment.NewLine : "")
                    + item.InspectorName;
                cells[i, 8] = item.Note;
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Реестр выполненных услуг "Претензионная комиссия"
        /// </summary>
        /// <param name="list">Коллекция заявок на претензионную комиссию</param>
        /// <param name="beginDate">Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintPretentionComissionRegister(List<EPGUPretentionComissionReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Claims commission register: same frame as the technical estimation register, with
            // the commission place and time.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguPretentionComissionRegister76;

            object excelApp = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            // This method decides from ClientOptionManager.TemplatesType and returns early, unlike
            // the registers above that use their templatesType argument.
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }
            object sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", ""));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int CNT_COLUMNS = 9;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate);
                cells[i, 2] = item.Mark;
                cells[i, 3] = item.Grz;
                cells[i, 4] = item.PersonName;
                cells[i, 5] = item.PersonAddress + ", тел.:" + (!string.IsNullOrEmpty(item.Phone) ? item.Phone : "-") + ", эл. почта:" + (!string.IsNullOrEmpty(item.Email) ? item.Email : "-");
                cells[i, 6] = item.InspectorName;
                // Place and date lines are each added only when present; InspectorName always ends
                // the cell.
                cells[i, 7] = (!string.IsNullOrEmpty(item.PretentionComissionPlace) ? item.PretentionComissionPlace + Environment.NewLine : "") 
                    + (item.PretentionComissionDate.HasValue ? string.Format("{0:dd.MM.yyyy HH:mm}", item.PretentionComissionDate) + Environment.NewLine : "")
                    + item.InspectorName;
                cells[i, 8] = item.Note;
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Реестр выполненных услуг "Выдача бланка паспорта транспортного средства предприятию-изготовителю"
        /// </summary>
        /// <param name="list">Коллекция заявок на выдачу бланка</param>
        /// <param name="beginDate">Дата начала периода отчета</param>
        /// <param name="endDate">Дата окончания периода отчета</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintIssueBlankToManufacturerRegister(List<EPGUIssueBlankToManufacturerReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Register of blank issues to manufacturers: six columns, with a fixed-text decision
            // sentence in the last one.
            string REPORT_TEMPLATE = ReportTemplateConsts.EpguIssueBlankToManufacturerRegister76;

            object excelApp = null;
            object template = null;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(REPORT_TEMPLATE, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }
            object sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", ""));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int CNT_COLUMNS = 6;
            var cells = new object[list.Count, CNT_COLUMNS];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate);
                cells[i, 2] = item.PersonName + ", " + item.PersonAddress + ", тел.:" + (!string.IsNullOrEmpty(item.Phone) ? item.Phone : "-")
                        + ", эл. почта:" + (!string.IsNullOrEmpty(item.Email) ? item.Email : "-");
                // The authorised party's address is appended only when not empty.
                cells[i, 3] = item.EmpoweredName + (!string.IsNullOrEmpty(item.EmpoweredAddress) ? ", " + item.EmpoweredAddress : "");
                cells[i, 4] = item.InspectorName;
                // When IssueDate is set, the sentence gets IssueNumber and the date; otherwise
                // both are left as underscore blanks to fill by hand.
                cells[i, 5] = "выдать бланк паспорта самоходной машины и других видов техники " + item.IssueNumbersString + " в количестве " 
                    + (item.IssueDate.HasValue ? item.IssueNumber.ToString() : "___") + " шт., " 
                    + (item.IssueDate.HasValue ? string.Format("{0:dd.MM.yyyy}", item.IssueDate) : "____________");
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, CNT_COLUMNS, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }
        
        /// <summary>
        /// Выводит отчет о прохождении государственного технического 
        /// осмотра при выпуске в обращение или ввозе из иностранного государства
        /// </summary>
        /// <param name="list">Отчет по заявлениям</param>
        /// <param name="beginDate">Дата начала периода обработки заявлений</param>
        /// <param name="endDate">Дата окончания периода обработки заявлений</param>
        /// <param name="inspectorateName">Наименование инспекции</param>
        /// <param name="templatesType">Тип шаблона</param>
        public static void PrintAttractionRegister(List<EPGUAttractionStatementReportView> list,
            DateTime? beginDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            // Register for technical inspection at release or import: nine columns, with no
            // refusal branch.
            string reportTemplate = ReportTemplateConsts.EpguAttraction76;

            object excelApp = null;
            object template;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(reportTemplate, ref excelApp);
            // The check uses ClientOptionManager and returns early when no OpenOffice template was
            // loaded.
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            var sheet = ExcelHelper.GetSheet(template, 1);

            ExcelHelper.SetCell(sheet, 1, 1, string.Format("{0}", inspectorateName));
            ExcelHelper.SetCell(sheet, 2, 1, string.Format("{0}", ""));
            ExcelHelper.SetCell(sheet, 6, 3, string.Format("{0:dd.MM.yyyy}", beginDate));
            ExcelHelper.SetCell(sheet, 7, 3, string.Format("{0:dd.MM.yyyy}", endDate));

            const int columnCount = 9;
            var cells = new object[list.Count, columnCount];

            for (var i = 0; i < list.Count; i++)
            {
                var item = list[i];

                cells[i, 0] = item.PguId;
                cells[i, 1] = string.Format("{0:dd.MM.yyyy}", item.StatementDate) + Environment.NewLine + item.ServiceCodeName;
                cells[i, 2] = item.PersonName + ", " + item.PersonAddress
                              + (!string.IsNullOrWhiteSpace(item.Phone) ? ", тел. " + item.Phone : string.Empty)
                              + (!string.IsNullOrWhiteSpace(item.Email) ? ", эл.почта " + item.Email : string.Empty);
                // When Grz is blank, the factory number with the "Зав.№ " prefix replaces it.
                cells[i, 3] = item.AttractionMark + ", " + Environment.NewLine +
                              (string.IsNullOrWhiteSpace(item.Grz) ? "Зав.№ " + item.WorkNumber : item.Grz);
                cells[i, 4] = item.InspectorName1;
                // Only the FNS query block is shown, and only when its query date is set.
                cells[i, 5] = (!item.FnsQueryDate.HasValue ? string.Empty :
                    "ФНС" + Environment.NewLine + string.Format("{0:dd.MM.yyyy} / {1:dd.MM.yyyy}", item.FnsQueryDate, item.FnsResponseDate) + Environment.NewLine);
                cells[i, 6] = string.Format("{0:dd.MM.yyyy}", item.DateRevisionNumbers) + Environment.NewLine + item.InspectorName4;
                // The issue column is always filled; the plate and registration certificate lines
                // each appear only when not null.
                cells[i, 7] = item.OperationType + Environment.NewLine
                              + string.Format("{0:dd.MM.yyyy}", item.OperationDate) + Environment.NewLine
                              + "Выданы: "
                              + (item.CurrentGrz != null ? "ГРЗ " + item.CurrentGrz + Environment.NewLine : string.Empty)
                              + (item.CurrentSvr != null ? "СВР " + item.CurrentSvr + Environment.NewLine : string.Empty)
                              + "Дата выдачи:" + Environment.NewLine + string.Format("{0:dd.MM.yyyy}", item.OperationDate)
                              + Environment.NewLine +
                              item.InspectorName6;
                // The refusal column is always written empty.
                cells[i, 8] = string.Empty;
            }

            ExcelHelper.SetCellValues(sheet, 11, 1, list.Count + 11 - 1, columnCount, cells);

            ExcelHelper.MakeTableAtRange(sheet, 11, 1, list.Count + 11 - 1, columnCount, false, true);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        #endregion
        
        #region Госавтоинспекция (п. 19)

        #region Форма 1 ГУ (п. 19)

        /// <summary>
        /// Выводит отчёт Сведения о количественных показателях по оказанию государственных услуг в сфере миграции (форма 1-ГУ)
        /// </summary>
        /// <param name="report">Форма 1-ГУ</param>
        /// <param name="serviceName">имя заявления</param>
        public static void PrintOneGU(ReportOneGUREgion48View report, string serviceName)
        {
            // Form 1-ГУ is filled in one column of the second sheet; rowStart advances by fixed
            // steps between writes, so every later row depends on all earlier steps.
            var rowStart = 11;  // начальная строка
            var column = 83;     // колонка СВЕДЕНИЯ об обращени заявителей о предоставлении государственных услуг за отчетный период 

            object excelApp = null;
            object template;
            object sheet;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(ReportTemplateConsts.OneGU, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            // The second worksheet is used here, unlike the other reports, which fill sheet 1.
            sheet = ExcelHelper.GetSheet(template, 2);

            // Row 5, column 1 gets the service name.
            ExcelHelper.SetCell(sheet, 5, 1, serviceName);                            // наименование госуслуги

            // Поступило заявлений
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsPhysicalIsManually.ToString());  // физ лиц методом ручного ввода данных
            // Starting at 11, the steps give rows 11, 14, 16, 18, 20, 22, 24, 26, 29, 31, 34, 37,
            // 40 and 43 for the fourteen received-statement cells; changing one step shifts every
            // cell after it.
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsPhysicalIsMFC.ToString());       // физ лиц через МФЦ
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsPhysicalIsEPGU.ToString());      // физ лиц через ЕПГУ
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsPhysicalIsRPGU.ToString());      // физ лиц через РПГУ
            rowStart += 2;
            // These rows are always written as "0"; no report field feeds them.
            ExcelHelper.SetCell(sheet, rowStart, column, "0");                                        // физ лиц через другие способы
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, "0");                                        // юр лиц методом ручного ввода данных
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, "0");                                        // юр лиц через МФЦ
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsManually.ToString());            // физ лиц методом ручного ввода данных
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsMFC.ToString());                 // физ лиц через МФЦ
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsEPGU.ToString());                // юр лиц через ЕПГУ
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsRPGU.ToString());                // юр лиц через РПГУ
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, "0");                                        // юр лиц через другие способы
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, "0");                                        // юр лиц методом ручного ввода данных
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, "0");                                        // юр лиц через МФЦ 

            // totalPositive1 adds the four physical-person positive counts; totalPositive3 adds
            // the four overall positive counts by channel.
            var totalPositive1 = report.CountIsPhysicalIsPositiveIsEPGU + report.CountIsPhysicalIsPositiveIsManually 
                + report.CountIsPhysicalIsPositiveIsMFC + report.CountIsPhysicalIsPositiveIsRPGU;
            var totalPositive3 = report.CountIsPositiveIsManually + report.CountIsPositiveIsMFC
                + report.CountIsPositiveIsEPGU + report.CountIsPositiveIsRPGU;
          
            // Рассмотрено заявлений по существу

            rowStart += 2;
            // Continuing from row 43, the positives land on rows 45 and 47, the stopped counts on
            // 50 and 53, and the negatives on 56 and 58.
            ExcelHelper.SetCell(sheet, rowStart, column, totalPositive1.ToString());   // положительно
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, totalPositive3.ToString());  // положительно

            // Приостановлена предоставление госуслуги по
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountPhysicalStopped.ToString());     // заявлениям, поступивших от физ  лиц
            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountJuricalStopped.ToString());      // заявлениям, поступивших от юр лиц
           
            // Рассмотрено заявлений по существу

            rowStart += 3;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsNegativePhysical.ToString());     // отрицательно
            rowStart += 2;
            ExcelHelper.SetCell(sheet, rowStart, column, report.CountIsNegativeJurical.ToString());      // отрицательно

            // Restores the saved reference style before releasing the application and template.
            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        /// <summary>
        /// Печать отчёта Сведения о количественных показателях по оказанию государственных услуг
        /// Регион Новосибирск 54 (форма 1-ГУ)
        /// </summary>
        /// <param name="beginDate">Начало периода</param>
        /// <param name="endDate">Окончание периода</param>
        /// <param name="serviceName">Имя услуги</param>
        /// <param name="serviceGroupId">Код группы услуги</param>
        /// <param name="serviceId">Код услуги</param>
        public static void PrintOneGUNovosib(DateTime? beginDate,
            DateTime? endDate, string serviceName, long serviceGroupId, long? serviceId)
        {
            // The Novosibirsk form has the same cells as form 1-ГУ, but in consecutive rows of
            // column 4 on sheet 1, so rowStart++ moves one row per write.
            var rowStart = 4;  // начальная строка
            var column = 4;     // колонка СВЕДЕНИЯ об обращени заявителей о предоставлении государственных услуг за отчетный период 

            // The data come from EPGUStatementViewDAO.ReportOneGU, with the nullable dates, the
            // service group and the optional service id passed through.
            var repDao = new EPGUStatementViewDAO(new DAL.Common.UnitOfWork());

            var report = repDao.ReportOneGU(beginDate, endDate, serviceGroupId, serviceId);

            object excelApp = null;
            object template;
            object sheet;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(ReportTemplateConsts.OneGUNovosib, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);

            // Row 1 carries the service name.
            ExcelHelper.SetCell(sheet, 1, 1, serviceName);      // наименование госуслуги
            // Поступило заявлений

            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsPhysicalIsManually.ToString());  // физ лиц методом ручного ввода данных
            // The fourteen received-statement cells occupy rows 4 to 17.
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsPhysicalIsMFC.ToString());       // физ лиц через МФЦ
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsPhysicalIsEPGU.ToString());      // физ лиц через ЕПГУ
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsPhysicalIsRPGU.ToString());      // физ лиц через РПГУ
            ExcelHelper.SetCell(sheet, rowStart++, column, "0");                                        // физ лиц через другие способы
            ExcelHelper.SetCell(sheet, rowStart++, column, "0");                                        // юр лиц методом ручного ввода данных
            ExcelHelper.SetCell(sheet, rowStart++, column, "0");                                        // юр лиц через МФЦ
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsManually.ToString());          // физ лиц методом ручного ввода данных
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsMFC.ToString());               // физ лиц через МФЦ
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsEPGU.ToString());              // юр лиц через ЕПГУ
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsRPGU.ToString());              // юр лиц через РПГУ
            ExcelHelper.SetCell(sheet, rowStart++, column, "0");                                        // юр лиц через другие способы
            ExcelHelper.SetCell(sheet, rowStart++, column, "0");                                        // юр лиц методом ручного ввода данных
            ExcelHelper.SetCell(sheet, rowStart++, column, "0");                                        // юр лиц через МФЦ

            var totalPositive1 = report.CountIsPhysicalIsPositiveIsEPGU + report.CountIsPhysicalIsPositiveIsManually
                + report.CountIsPhysicalIsPositiveIsMFC + report.CountIsPhysicalIsPositiveIsRPGU;
            var totalPositive3 = report.CountIsPositiveIsManually + report.CountIsPositiveIsMFC
                + report.CountIsPositiveIsEPGU + report.CountIsPositiveIsRPGU;

            // Рассмотрено заявлений по существу

            ExcelHelper.SetCell(sheet, rowStart++, column, totalPositive1.ToString());   // положительно
            // The two positive totals take rows 18 and 19, the stopped counts 20 and 21, and the
            // negatives 22 and 23.
            ExcelHelper.SetCell(sheet, rowStart++, column, totalPositive3.ToString());  // положительно

            // Приостановлена предоставление госуслуги по

            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountPhysicalStopped.ToString());     // заявлениям, поступивших от физ  лиц
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountJuricalStopped.ToString());      // заявлениям, поступивших от юр лиц

            // Рассмотрено заявлений по существу

            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsNegativePhysical.ToString());     // отрицательно
            ExcelHelper.SetCell(sheet, rowStart++, column, report.CountIsNegativeJurical.ToString());      // отрицательно

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        #endregion Форма 1 ГУ

        #region Отчет по отказам ГИБДД

        /// <summary>
        /// Показать отчет по отказам ГИБДД
        /// </summary>
        /// <param name="beginDate">Начало периода</param>
        /// <param name="endDate">Конец периода</param>
        /// <param name="printRegistration">Включать регистрацию ТС в отчет</param>
        /// <param name="printCertificate">Включать лицензии водителей в отчет</param>
        public static void PrintGuApplicationsDecline(
            DateTime beginDate, DateTime endDate, bool printRegistration, bool printCertificate)
        {

            // The decline report gets four lists from one query and fills one sheet per list.
            var repDao = new EPGUStatementViewDAO(new DAL.Common.UnitOfWork());

            var report = repDao.GetEpguStatementDeclineReport(beginDate, endDate, printRegistration, printCertificate);

            object excelApp = null;
            object template;
            object sheet;
            object refStyle = null;

            excelApp = ExcelHelper.OpenWorkbook();
            if (excelApp != null)
            {
                refStyle = ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle;
            }

            template = ExcelHelper.GetXlc(ReportTemplateConsts.EpguApplicationsDeclinesTemplate, ref excelApp);
            if (ClientOptionManager.TemplatesType == PrintHelper.PrintType.OpenOffice && template == null)
            {
                return;
            }

            sheet = ExcelHelper.GetSheet(template, 1);
            // Sheet order is fixed: certificate service declines, certificate document declines,
            // car service declines, car document declines; the template's sheets must follow the
            // same order.
            FillGuApplicationDeclineSheet(report.CertificateServiceDeclines, sheet);

            sheet = ExcelHelper.GetSheet(template, 2);
            FillGuApplicationDeclineSheet(report.CertificateDocumentDeclines, sheet);

            sheet = ExcelHelper.GetSheet(template, 3);
            FillGuApplicationDeclineSheet(report.CarServiceDeclines, sheet);

            sheet = ExcelHelper.GetSheet(template, 4);
            FillGuApplicationDeclineSheet(report.CarDocumentDeclines, sheet);

            if (refStyle != null)
                ((Microsoft.Office.Interop.Excel.Application)excelApp).ReferenceStyle = (XlReferenceStyle)refStyle;

            ExcelHelper.ReleaseExcel(excelApp, template);
        }

        public static void PrintGuApplicationsDeclineMoscow(
            DateTime beginDate, DateTime endDate)
        {
        }

        #endregion Отчет по отказам ГИБДД

        #region вспомогательные методы

        /// <summary>
        /// Writes one row per decline entry, count in column 1 and note in column 2, starting at
        /// row 2; an empty list leaves the sheet as the template had it.
        /// </summary>
        private static void FillGuApplicationDeclineSheet(List<EPGUStatementViewDAO.EpguStatementCount> data,
            object sheet)
        {
            // Row 1 is left for the template's header; data start directly below it.
            var rowStart = 2;

            foreach (var rep in data)
            {
                // The count is written as text through ToString.
                ExcelHelper.SetCell(sheet, rowStart, 1, rep.Count.ToString());
                ExcelHelper.SetCell(sheet, rowStart, 2, rep.Note);
                
                rowStart += 1;
            }
        }

        #endregion вспомогательные методы
       
        #endregion Госавтоинспекция (п. 19)
    }
}
