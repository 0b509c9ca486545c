/*
 * Fills the reports menu with eight register items. Each click builds a new EPGUReportWinForm for
 * one ReportType and calls its parameterless Execute, unlike the list items elsewhere, which
 * execute as a page.
 */
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.Start
{
    public partial class MainWinForm
    {
        /// <summary>
        /// The registers of the kinds, as each kind's list prints them.
        /// </summary>
        partial void AddReportItems()
        {
            // The menu is fetched once and kept, so the eight items share one lookup instead of
            // searching the strip eight times.
            var reports = Menu("Отчёты");
            AddItem(reports, "Реестр: регистрация машин", () => new EPGUReportWinForm(ReportType.EPGUCarRegistration).Execute());
            AddItem(reports, "Реестр: технический осмотр", () => new EPGUReportWinForm(ReportType.EPGUCheckupRegistration).Execute());
            AddItem(reports, "Реестр: выдача удостоверений", () => new EPGUReportWinForm(ReportType.EPGUCertificateIssue).Execute());
            AddItem(reports, "Реестр: лицензии на обучение", () => new EPGUReportWinForm(ReportType.EPGUEducantionCertificateReg).Execute());
            AddItem(reports, "Реестр: техническая экспертиза", () => new EPGUReportWinForm(ReportType.EPGUTechnicalExamination).Execute());
            AddItem(reports, "Реестр: претензионная комиссия", () => new EPGUReportWinForm(ReportType.EPGUPretentionComission).Execute());
            AddItem(reports, "Реестр: выдача бланков изготовителям", () => new EPGUReportWinForm(ReportType.EPGUIssueBlankToManufacturer).Execute());
            AddItem(reports, "Реестр: аттракционы", () => new EPGUReportWinForm(ReportType.EPGUAttractionPersonReg).Execute());
        }
    }
}
