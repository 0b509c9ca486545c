using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data.Consts;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Stand-in for the report form (src/WinForms/EPGUReportWinForm.cs, brought in by the reports
    /// part): drop this file when that part lands.
    /// </summary>
    public class EPGUReportWinForm
    {
        private readonly ReportType _reportType;

        public EPGUReportWinForm(ReportType reportType)
        {
            _reportType = reportType;
        }

        public static String LastReport { get; private set; }

        public void Execute()
        {
            LastReport = _reportType.ToString();
            MessageBox.Show("Отчёт " + LastReport + " строит часть отчётов модуля.", "Отчёт");
        }
    }
}
