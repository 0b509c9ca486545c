using System;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The report form of the lists of applications.
    /// Stands in until src/WinForms/EPGUReportWinForm.cs is built (it needs the lists of every
    /// kind of application): then this file goes. It says which report would be made.
    /// </summary>
    public class EPGUReportWinForm : AbstractWinForm
    {
        private readonly Core.Data.Consts.ReportType _reportType;

        public EPGUReportWinForm(Core.Data.Consts.ReportType reportType)
        {
            _reportType = reportType;
            Text = "Отчёты";
        }

        public bool Execute()
        {
            MessageBox.Show("Здесь программа сформировала бы отчёт " + _reportType, Text);
            return false;
        }
    }
}
